/*
 * Holds a flat record that joins an STK_ROMANEIO_ITEM_RELACAO row to the TBC_PFJ fields reached
 * through STK_ROMANEIO_NF_LISTA: several text fields, three nullable numeric ids, and
 * EspecieVolumes from the list itself. Each public property reads its backing field. Each setter
 * runs the same sequence: compare with the stored value, call ValidateProperty, call
 * RaiseDataMemberChanging, assign, then call RaiseDataMemberChanged. Assigning a value equal to
 * the stored one therefore triggers neither validation nor notifications. The attributes on each
 * property supply the data-contract name, the XML attribute mapping, the display label and order,
 * a maximum string length where one applies, and the EdmKey path under which the field is
 * published.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// Class generated to model a publication hierarchy of the entity STK_ROMANEIO_ITEM_RELACAO
    /// </summary>    
    public partial class StkRomaneioNotasRelacionadasParentComposition : Beltaro.Data.Entity
    {

        #region Primitive Properties

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorBairro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")]
        public string EmissorBairro
        {
            // EmissorBairro has display Order 1 and a 60-character limit. Its FilterDataKey is its
            // EdmKey path with STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM placed in front, and
            // every property in this class follows that same pattern between its two keys.
            get
            {
                return this._EmissorBairro;
            }
            // The setter body is identical in every property here except for the name literal and
            // the backing field, so a change to the sequence in one setter leaves the others
            // unchanged unless each is edited the same way.
            set
            {
                // String inequality in C# compares contents, so assigning an equal string returns
                // at once with no validation and no events. Null and the empty string are
                // different values, so replacing null with "" runs the whole sequence.
                if (this._EmissorBairro != value)
                {
                    // Validation comes before any notification or assignment. If ValidateProperty
                    // throws, neither event is raised and _EmissorBairro keeps its previous value.
                    this.ValidateProperty("EmissorBairro", value);
                    // This runs while the field still holds the old value, so a handler that reads
                    // EmissorBairro at this point sees the value that is about to be replaced.
                    this.RaiseDataMemberChanging("EmissorBairro");
                    this._EmissorBairro = value;
                    // This runs only after the assignment, so a handler reading the property here
                    // gets the new value. The literal is plain text and does not follow a rename
                    // of the property.
                    this.RaiseDataMemberChanged("EmissorBairro");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorCep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
        public string EmissorCep
        {
            // EmissorCep is limited to 10 characters and has display Order 2, the same order
            // number that EmissorDescUf carries.
            get
            {
                return this._EmissorCep;
            }
            set
            {
                // No normalisation happens before the comparison. For example, if "12345-678" is
                // stored and "12345678" is assigned, the strings differ, so validation and both
                // events run even though only the dash is different.
                if (this._EmissorCep != value)
                {
                    // ValidateProperty receives the incoming value together with the property
                    // name, not the stored one, so any check it makes sees the candidate before it
                    // replaces the current value.
                    this.ValidateProperty("EmissorCep", value);
                    this.RaiseDataMemberChanging("EmissorCep");
                    this._EmissorCep = value;
                    // After a real change, this event is raised once per assignment; repeating the
                    // same assignment afterwards raises nothing, because the comparison above
                    // stops it.
                    this.RaiseDataMemberChanged("EmissorCep");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorComplemento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Complemento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
        public string EmissorComplemento
        {
            // EmissorComplemento has display Order 5, a 60-character limit, and an empty
            // ConnectedField, so no other property is tied to it in these attributes.
            get
            {
                return this._EmissorComplemento;
            }
            set
            {
                // For a null stored value and a null assignment, the comparison is false and the
                // setter does nothing at all.
                if (this._EmissorComplemento != value)
                {
                    this.ValidateProperty("EmissorComplemento", value);
                    this.RaiseDataMemberChanging("EmissorComplemento");
                    // The assignment sits between the two notifications. Moving it before
                    // RaiseDataMemberChanging would make changing-handlers see the new value
                    // instead of the old one.
                    this._EmissorComplemento = value;
                    this.RaiseDataMemberChanged("EmissorComplemento");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorDddFixo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "DDD", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPointAttribute("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
        public string EmissorDddFixo
        {
            // EmissorDddFixo is limited to 5 characters and lists no connected field of its own.
            // EmissorFoneFixo names this property in its ConnectedField, which links the two only
            // in metadata.
            get
            {
                return this._EmissorDddFixo;
            }
            set
            {
                // Writing EmissorDddFixo does not touch EmissorFoneFixo or raise anything for it;
                // each setter writes and notifies only for its own name.
                if (this._EmissorDddFixo != value)
                {
                    // The name passed here must be the same text as the one passed to both Raise
                    // calls below, because all three calls identify the member only by this
                    // literal.
                    this.ValidateProperty("EmissorDddFixo", value);
                    this.RaiseDataMemberChanging("EmissorDddFixo");
                    this._EmissorDddFixo = value;
                    this.RaiseDataMemberChanged("EmissorDddFixo");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorDescMunicipio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string EmissorDescMunicipio
        {
            // EmissorDescMunicipio is displayed as "Cidade" with Order 3, which EmissorIdUf also
            // uses. Its path goes one step beyond TBC_PFJ through GEO_MUNICIPIO, and EmissorDescUf
            // names it as its ConnectedField.
            get
            {
                return this._EmissorDescMunicipio;
            }
            set
            {
                // Setting this description does not update EmissorIdMunicipio. The text and the id
                // are independent fields, so keeping them consistent is left to whatever assigns
                // them.
                if (this._EmissorDescMunicipio != value)
                {
                    this.ValidateProperty("EmissorDescMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorDescMunicipio");
                    this._EmissorDescMunicipio = value;
                    // Only the "EmissorDescMunicipio" member is announced; nothing is raised for
                    // EmissorDescUf even though EmissorDescUf refers to this property.
                    this.RaiseDataMemberChanged("EmissorDescMunicipio");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorDescPais", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS")]
        public string EmissorDescPais
        {
            // EmissorDescPais reads through GEO_PAIS, has display Order 4 (shared with
            // EmissorIdMunicipio), and allows 60 characters.
            get
            {
                return this._EmissorDescPais;
            }
            set
            {
                // The comparison is case-sensitive: "Brasil" and "BRASIL" count as different, so
                // switching between them runs validation and both events.
                if (this._EmissorDescPais != value)
                {
                    this.ValidateProperty("EmissorDescPais", value);
                    this.RaiseDataMemberChanging("EmissorDescPais");
                    this._EmissorDescPais = value;
                    // The changed event fires only for this property name, and EmissorIdPais keeps
                    // whatever value it held before.
                    this.RaiseDataMemberChanged("EmissorDescPais");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorDescUf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Estado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDescMunicipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string EmissorDescUf
        {
            // EmissorDescUf is displayed as "Estado" with Order 2 and reads through
            // GEO_UNIDADE_FEDERACAO. Its FunctionalPoint string names EmissorDescMunicipio as
            // ConnectedField.
            get
            {
                return this._EmissorDescUf;
            }
            set
            {
                // The connected-field link plays no part in this comparison. Only the stored
                // _EmissorDescUf is checked against the incoming value.
                if (this._EmissorDescUf != value)
                {
                    this.ValidateProperty("EmissorDescUf", value);
                    this.RaiseDataMemberChanging("EmissorDescUf");
                    this._EmissorDescUf = value;
                    // A handler that reacts to this event by setting another property starts that
                    // property's own compare-validate-notify sequence independently.
                    this.RaiseDataMemberChanged("EmissorDescUf");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorFoneFixo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPointAttribute("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
        public string EmissorFoneFixo
        {
            // EmissorFoneFixo allows 20 characters, has display Order 14, and names EmissorDddFixo
            // as its ConnectedField, so the two values are stored separately.
            get
            {
                return this._EmissorFoneFixo;
            }
            set
            {
                // Example: with null stored, assigning "5555-0000" is unequal and runs the full
                // sequence. Assigning null back afterwards is unequal again, so the events fire
                // once more with null as the new value.
                if (this._EmissorFoneFixo != value)
                {
                    this.ValidateProperty("EmissorFoneFixo", value);
                    this.RaiseDataMemberChanging("EmissorFoneFixo");
                    this._EmissorFoneFixo = value;
                    // A null or empty phone number produces this event just like any other change,
                    // because only equality with the previous value is tested.
                    this.RaiseDataMemberChanged("EmissorFoneFixo");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorIdMunicipio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Municipio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public int? EmissorIdMunicipio
        {
            // EmissorIdMunicipio is an int? rendered as LookUpTextBox with Precision[0:0]. It
            // carries no BeltaroStringLengthAttribute because it is not a string.
            get
            {
                return this._EmissorIdMunicipio;
            }
            set
            {
                // The comparison on int? is lifted. Null against null is equal and nothing
                // happens; null against 10 is unequal; 10 against 10 is equal; 10 against 12 is
                // unequal, so the sequence runs.
                if (this._EmissorIdMunicipio != value)
                {
                    this.ValidateProperty("EmissorIdMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorIdMunicipio");
                    // Null is a legal stored value here, matching IsNull[true] in the
                    // FunctionalPoint string. Clearing the id is an ordinary assignment that
                    // raises both events.
                    this._EmissorIdMunicipio = value;
                    this.RaiseDataMemberChanged("EmissorIdMunicipio");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorIdPais", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public short? EmissorIdPais
        {
            // EmissorIdPais is a short?, so any non-null value must lie between -32768 and 32767.
            // Its FunctionalPoint string declares Precision[5:0] and display Order 7.
            get
            {
                return this._EmissorIdPais;
            }
            set
            {
                // Assigning a value of the same short? type compares by value, so setting the same
                // number twice raises events only the first time.
                if (this._EmissorIdPais != value)
                {
                    this.ValidateProperty("EmissorIdPais", value);
                    this.RaiseDataMemberChanging("EmissorIdPais");
                    this._EmissorIdPais = value;
                    // Listeners are told about the id change only. EmissorDescPais is neither
                    // recalculated nor announced.
                    this.RaiseDataMemberChanged("EmissorIdPais");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorIdUf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPointAttribute("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? EmissorIdUf
        {
            // EmissorIdUf is a short? rendered as LookUpTextBox, with display Order 3 and
            // Precision[5:0], the same shape as EmissorIdPais.
            get
            {
                return this._EmissorIdUf;
            }
            set
            {
                // Going from a number to null counts as a change. For example, 35 to null passes
                // this test and runs validation and both notifications.
                if (this._EmissorIdUf != value)
                {
                    this.ValidateProperty("EmissorIdUf", value);
                    this.RaiseDataMemberChanging("EmissorIdUf");
                    this._EmissorIdUf = value;
                    // As in every setter here, this call is skipped entirely when the comparison
                    // found no change, so listeners never receive a changed event without a real
                    // change.
                    this.RaiseDataMemberChanged("EmissorIdUf");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorLogradouro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public string EmissorLogradouro
        {
            // EmissorLogradouro has display Order 23 and a 60-character limit. EmissorNumero names
            // it as its ConnectedField, while this property names none.
            get
            {
                return this._EmissorLogradouro;
            }
            set
            {
                // Leading or trailing spaces make strings unequal, so " Rua A" replacing "Rua A"
                // runs the whole sequence; nothing here trims the value.
                if (this._EmissorLogradouro != value)
                {
                    this.ValidateProperty("EmissorLogradouro", value);
                    this.RaiseDataMemberChanging("EmissorLogradouro");
                    this._EmissorLogradouro = value;
                    // The changed event for this property is raised without touching
                    // EmissorNumero, even though that property refers to this one in metadata.
                    this.RaiseDataMemberChanged("EmissorLogradouro");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmissorNumero", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorLogradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        public string EmissorNumero
        {
            // EmissorNumero is typed string with a 60-character limit and display Order 28, so
            // values that are not purely digits fit its type.
            get
            {
                return this._EmissorNumero;
            }
            set
            {
                // The string comparison is exact, so "10" and "010" are different values and
                // switching between them triggers validation and events.
                if (this._EmissorNumero != value)
                {
                    this.ValidateProperty("EmissorNumero", value);
                    this.RaiseDataMemberChanging("EmissorNumero");
                    this._EmissorNumero = value;
                    // This is the last step of the setter; if a handler of this event throws, the
                    // new value has already been stored.
                    this.RaiseDataMemberChanged("EmissorNumero");
                }
            }
        }

        /// <summary>
        /// 
        ///    Publication Field Mapped to STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EspecieVolumes", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true, AllowInitialValue = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            // EspecieVolumes is the only property whose EdmKey ends at STK_ROMANEIO_NF_LISTA
            // instead of going through TBC_PFJ. Its FunctionalPoint string is the only one here
            // with IsEditable[true], and it shares display Order 1 with EmissorBairro.
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                // Like the other setters, this one compares before validating, so reassigning the
                // current species does nothing.
                if (this._EspecieVolumes != value)
                {
                    // Validation sees the incoming text under the name "EspecieVolumes". If it
                    // throws, the stored species stays as it was and no event is raised.
                    this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    // After this call both notifications have fired in order, changing with the
                    // old value and then changed with the new one, which ends the sequence shared
                    // by every setter in the class.
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }

        #endregion

    }

}
