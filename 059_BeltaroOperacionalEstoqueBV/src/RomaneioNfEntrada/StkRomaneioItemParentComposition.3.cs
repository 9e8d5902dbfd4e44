/*
 * Holds bindable values: two typed entry fields (a quantity and an SKU text) plus descriptive
 * address data, whose EdmKey paths run along chains of related tables. Every property uses the
 * same setter pipeline. It compares the incoming value with the backing field, validates it,
 * raises the changing notification, stores it, then raises the changed notification. Nothing
 * happens when the value is unchanged. Attributes on each property carry the serialization name,
 * display label and order, a maximum string length where declared, and a FilterDataKey path that
 * repeats the EdmKey path with a leading STK_ROMANEIO_ITEM segment.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    #region Using Directives
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    #endregion Using Directives
    
    public partial class StkRomaneioItemParentComposition : Entity
    {
        #region Code Source
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Unlike the Emissor properties, this state description's EdmKey runs through
        /// STK_ROMANEIO.TBC_FILIAL rather than STK_ROMANEIO_NF_LISTA, so it comes from a different
        /// chain of records. ConnectedField names DescMunicipio. BeltaroStringLength(60) matches
        /// the Precision[60:0] in the FunctionalPoint string.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DescMunicipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "DescUf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Estado", AutoGenerateField = true, Description = "", GroupName = "", Order = 2, ResourceType = null)]
        public string DescUf
        {
            // The getter returns the stored field directly, so reading a property never validates
            // or raises notifications.
            get 
            {
                return _DescUf;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere does nothing. Null and an empty string count as different, so
                // replacing null with an empty string still runs validation and both
                // notifications.
                if (this._DescUf != value)
                {
                    // Validation sees the incoming value while _DescUf still holds the old one.
                    // The changing event also comes before the write and the changed event after
                    // it, so listeners observe the old state, then the new. Reordering these calls
                    // would let listeners see a value that validation had not yet examined.
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// EdmKey and FilterDataKey hold a bare 0 instead of a table path. DefaultValue[0],
        /// ObjectClass[NumericTextBox] and IsEditable[true] set this up as a typed entry number. No
        /// BeltaroStringLength applies to it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "DigitacaoQtde")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Quantidade", AutoGenerateField = true, Description = "", GroupName = "", Order = 0, ResourceType = null)]
        public Nullable<Int64> DigitacaoQtde
        {
            get 
            {
                return _DigitacaoQtde;
            }
            set
            {
                // The nullable comparison checks value and presence separately, because
                // GetValueOrDefault alone treats null and 0 as equal. For example, going from null
                // to 0 gives 0 != 0, which is false, but false != true is true, so the setter
                // proceeds. Going from 5 to 5 is false on both tests, so nothing runs.
                if (this._DigitacaoQtde.GetValueOrDefault() != value.GetValueOrDefault() || this._DigitacaoQtde.HasValue != value.HasValue)
                {
                    // The property name is passed as a string literal to validation and to both
                    // notifications. It must match DigitacaoQtde exactly, and renaming the
                    // property does not update these strings.
                    this.ValidateProperty("DigitacaoQtde", value);
                    this.RaiseDataMemberChanging("DigitacaoQtde");
                    this._DigitacaoQtde = value;
                    this.RaiseDataMemberChanged("DigitacaoQtde");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// There is no BeltaroStringLength attribute here, unlike the address fields, so no length
        /// limit is declared on this property.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "DigitacaoSKU")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Produto (SKU)", AutoGenerateField = true, Description = "", GroupName = "", Order = 0, ResourceType = null)]
        public string DigitacaoSKU
        {
            get 
            {
                return _DigitacaoSKU;
            }
            set
            {
                // Uses the same content-based string equality as the other text properties. With
                // no length attribute here, any limit on this value comes only from what
                // ValidateProperty checks.
                if (this._DigitacaoSKU != value)
                {
                    this.ValidateProperty("DigitacaoSKU", value);
                    this.RaiseDataMemberChanging("DigitacaoSKU");
                    this._DigitacaoSKU = value;
                    this.RaiseDataMemberChanged("DigitacaoSKU");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// This and the following Emissor address properties share the EdmKey root
        /// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ. When editing either path, keep FilterDataKey
        /// in step with EdmKey, since it is that path with STK_ROMANEIO_ITEM in front. The
        /// FunctionalPoint string marks IsEditable[false] and ExcludedAsFilter[true].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "EmissorBairro")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Bairro", AutoGenerateField = true, Description = "", GroupName = "", Order = 1, ResourceType = null)]
        public string EmissorBairro
        {
            get 
            {
                return _EmissorBairro;
            }
            set
            {
                // BeltaroStringLength declares 60 characters. Any check of a longer value happens
                // in ValidateProperty, which runs before either notification.
                if (this._EmissorBairro != value)
                {
                    this.ValidateProperty("EmissorBairro", value);
                    this.RaiseDataMemberChanging("EmissorBairro");
                    this._EmissorBairro = value;
                    this.RaiseDataMemberChanged("EmissorBairro");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// BeltaroStringLength(10) and Precision[10:0] agree on ten characters. Because the value
        /// is held as a string, leading zeros and punctuation are kept exactly as assigned.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [DataMember(Name = "EmissorCep")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cep", AutoGenerateField = true, Description = "", GroupName = "", Order = 2, ResourceType = null)]
        public string EmissorCep
        {
            get 
            {
                return _EmissorCep;
            }
            set
            {
                // Assigning the same text again is a no-op. Assigning a different one goes through
                // validation before the changing notification, the same as every other property
                // here.
                if (this._EmissorCep != value)
                {
                    this.ValidateProperty("EmissorCep", value);
                    this.RaiseDataMemberChanging("EmissorCep");
                    this._EmissorCep = value;
                    this.RaiseDataMemberChanged("EmissorCep");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Same 60-character limit as EmissorBairro. It has no ConnectedField, so it is not paired
        /// with any other property.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "EmissorComplemento")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Complemento", AutoGenerateField = true, Description = "", GroupName = "", Order = 5, ResourceType = null)]
        public string EmissorComplemento
        {
            get 
            {
                return _EmissorComplemento;
            }
            set
            {
                if (this._EmissorComplemento != value)
                {
                    this.ValidateProperty("EmissorComplemento", value);
                    this.RaiseDataMemberChanging("EmissorComplemento");
                    this._EmissorComplemento = value;
                    this.RaiseDataMemberChanged("EmissorComplemento");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Limited to 5 characters. EmissorFoneFixo names this property in its ConnectedField
        /// string, so renaming it means updating that string as well.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [DataMember(Name = "EmissorDddFixo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "DDD", AutoGenerateField = true, Description = "", GroupName = "", Order = 9, ResourceType = null)]
        public string EmissorDddFixo
        {
            get 
            {
                return _EmissorDddFixo;
            }
            set
            {
                if (this._EmissorDddFixo != value)
                {
                    this.ValidateProperty("EmissorDddFixo", value);
                    this.RaiseDataMemberChanging("EmissorDddFixo");
                    this._EmissorDddFixo = value;
                    this.RaiseDataMemberChanged("EmissorDddFixo");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// EdmKey reaches the city description through the GEO_MUNICIPIO link of TBC_PFJ.
        /// EmissorDescUf lists this property as its ConnectedField, and EmissorIdMunicipio reads
        /// the identifier from the same GEO_MUNICIPIO link.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "EmissorDescMunicipio")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cidade", AutoGenerateField = true, Description = "", GroupName = "", Order = 3, ResourceType = null)]
        public string EmissorDescMunicipio
        {
            get 
            {
                return _EmissorDescMunicipio;
            }
            set
            {
                if (this._EmissorDescMunicipio != value)
                {
                    this.ValidateProperty("EmissorDescMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorDescMunicipio");
                    this._EmissorDescMunicipio = value;
                    this.RaiseDataMemberChanged("EmissorDescMunicipio");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Country description via GEO_PAIS. Its identifier counterpart is EmissorIdPais. Setting
        /// one does not update the other, because each setter writes only its own field and raises
        /// only its own notifications.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "EmissorDescPais")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "País", AutoGenerateField = true, Description = "", GroupName = "", Order = 4, ResourceType = null)]
        public string EmissorDescPais
        {
            get 
            {
                return _EmissorDescPais;
            }
            set
            {
                if (this._EmissorDescPais != value)
                {
                    this.ValidateProperty("EmissorDescPais", value);
                    this.RaiseDataMemberChanging("EmissorDescPais");
                    this._EmissorDescPais = value;
                    this.RaiseDataMemberChanged("EmissorDescPais");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Reads the same GEO_UNIDADE_FEDERACAO.DESC_UF column as DescUf, but through
        /// STK_ROMANEIO_NF_LISTA instead of TBC_FILIAL, so the two values come from different
        /// records. ConnectedField points at EmissorDescMunicipio, mirroring how DescUf links to
        /// DescMunicipio.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDescMunicipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DataMember(Name = "EmissorDescUf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Estado", AutoGenerateField = true, Description = "", GroupName = "", Order = 2, ResourceType = null)]
        public string EmissorDescUf
        {
            get 
            {
                return _EmissorDescUf;
            }
            set
            {
                if (this._EmissorDescUf != value)
                {
                    this.ValidateProperty("EmissorDescUf", value);
                    this.RaiseDataMemberChanging("EmissorDescUf");
                    this._EmissorDescUf = value;
                    this.RaiseDataMemberChanged("EmissorDescUf");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Up to 20 characters, with display Order 14. ConnectedField[EmissorDddFixo] pairs it with
        /// that property, which still holds its own value and has its own setter and notifications.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "EmissorFoneFixo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Telefone", AutoGenerateField = true, Description = "", GroupName = "", Order = 14, ResourceType = null)]
        public string EmissorFoneFixo
        {
            get 
            {
                return _EmissorFoneFixo;
            }
            set
            {
                if (this._EmissorFoneFixo != value)
                {
                    this.ValidateProperty("EmissorFoneFixo", value);
                    this.RaiseDataMemberChanging("EmissorFoneFixo");
                    this._EmissorFoneFixo = value;
                    this.RaiseDataMemberChanged("EmissorFoneFixo");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Int32 identifier with ObjectClass[LookUpTextBox] and Precision[0:0]. As a numeric value
        /// it carries no BeltaroStringLength.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [DataMember(Name = "EmissorIdMunicipio")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Municipio", AutoGenerateField = true, Description = "", GroupName = "", Order = 4, ResourceType = null)]
        public Nullable<Int32> EmissorIdMunicipio
        {
            get 
            {
                return _EmissorIdMunicipio;
            }
            set
            {
                // Uses the same null-aware test as DigitacaoQtde. Going from 12 to null gives 12
                // != 0, which is true, so the setter runs and stores null. Going from null to null
                // fails both tests, so nothing is raised.
                if (this._EmissorIdMunicipio.GetValueOrDefault() != value.GetValueOrDefault() || this._EmissorIdMunicipio.HasValue != value.HasValue)
                {
                    this.ValidateProperty("EmissorIdMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorIdMunicipio");
                    this._EmissorIdMunicipio = value;
                    this.RaiseDataMemberChanged("EmissorIdMunicipio");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Typed as Int16 from GEO_PAIS.ID_PAIS, so a caller holding an int must cast it explicitly
        /// before assigning.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [DataMember(Name = "EmissorIdPais")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pais", AutoGenerateField = true, Description = "", GroupName = "", Order = 7, ResourceType = null)]
        public Nullable<Int16> EmissorIdPais
        {
            get 
            {
                return _EmissorIdPais;
            }
            set
            {
                // For Int16 the GetValueOrDefault default is 0, so null versus 0 is again told
                // apart only by the HasValue test.
                if (this._EmissorIdPais.GetValueOrDefault() != value.GetValueOrDefault() || this._EmissorIdPais.HasValue != value.HasValue)
                {
                    this.ValidateProperty("EmissorIdPais", value);
                    this.RaiseDataMemberChanging("EmissorIdPais");
                    this._EmissorIdPais = value;
                    this.RaiseDataMemberChanged("EmissorIdPais");
                }
            }
        }
        #endregion Public Properties
        #endregion
        #region Properties/Members/Events
        #region Public Properties
        /// <summary>
        /// Int16 state identifier from GEO_UNIDADE_FEDERACAO.ID_UF on the issuer path. It pairs
        /// with EmissorDescUf, which reads the same link.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [DataMember(Name = "EmissorIdUf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Uf", AutoGenerateField = true, Description = "", GroupName = "", Order = 3, ResourceType = null)]
        public Nullable<Int16> EmissorIdUf
        {
            get 
            {
                return _EmissorIdUf;
            }
            set
            {
                if (this._EmissorIdUf.GetValueOrDefault() != value.GetValueOrDefault() || this._EmissorIdUf.HasValue != value.HasValue)
                {
                    this.ValidateProperty("EmissorIdUf", value);
                    this.RaiseDataMemberChanging("EmissorIdUf");
                    this._EmissorIdUf = value;
                    // Changed is raised only after _EmissorIdUf holds the new value, so a handler
                    // reading EmissorIdUf sees the update. When the comparison finds no change,
                    // neither notification fires.
                    this.RaiseDataMemberChanged("EmissorIdUf");
                }
            }
        }
        #endregion Public Properties
        #endregion

        #region Methods




        #endregion Methods
        #endregion Code Source
    }
}
