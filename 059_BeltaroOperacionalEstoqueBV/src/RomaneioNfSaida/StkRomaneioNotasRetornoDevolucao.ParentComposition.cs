/*
 * Exposes twelve nullable carrier and vehicle-plate values as properties of a partial entity
 * class, each backed by a private field. Every setter follows the same sequence: it skips equal
 * values, validates the incoming value, raises a changing notification, stores the value, then
 * raises a changed notification. Each property also carries metadata attributes: DataMember and
 * XmlAttribute shape serialization, Display sets label and order, and FunctionalPoint and
 * BeltaroPublicationField hold a settings string and a dotted data path. Each path ends at the
 * column that feeds the property.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity // Generated
    {
        #region Transportadora_IdRegimeTributario
        /// <summary>
        /// FunctionalPoint packs its settings into one string of Key[value] pairs, and
        /// BeltaroPublicationField names a dotted path. FilterDataKey starts from
        /// STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO, while EdmKey starts from
        /// STK_ROMANEIO, but both end at LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO. When you
        /// change the source column, keep the two paths aligned. EmitDefaultValue = true makes the
        /// DataContract serializer write the member even when it is null.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [DataMember(Name = "Transportadora_IdRegimeTributario", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Id Regime Tributario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public Nullable<Int16> Transportadora_IdRegimeTributario { // Generated
            // Returns the backing field directly, with no loading or computation, so the value is
            // whatever the last successful set stored.
            get { // Generated
                return _Transportadora_IdRegimeTributario; // Generated
            } // Generated
            set { // Generated
                // Comparing two Nullable<Int16> values with != treats null and null as equal, so
                // assigning null over null does nothing. Null and 0 are different, so setting 0
                // over null still runs validation and both notifications.
                if (_Transportadora_IdRegimeTributario != value) { // Generated
                    // Validation sees the candidate value before anything is stored. If
                    // ValidateProperty throws, the statements below do not run, so the field keeps
                    // its old value and no notification is raised.
                    ValidateProperty("Transportadora_IdRegimeTributario", value); // Generated
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification after assignment. Listeners rely on this
                    // order to see old and new state, so keep the assignment between the two
                    // calls.
                    RaiseDataMemberChanging("Transportadora_IdRegimeTributario"); // Generated
                    _Transportadora_IdRegimeTributario = value; // Generated
                    RaiseDataMemberChanged("Transportadora_IdRegimeTributario"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_IdUf
        /// <summary>
        /// Display Order here is 3, lower than the 5 on Transportadora_IdRegimeTributario above it.
        /// Consumers that sort by Order therefore show this field first, whatever the declaration
        /// order in the class.
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [DataMember(Name = "Transportadora_IdUf", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Id Uf Transportadora", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public Nullable<Int16> Transportadora_IdUf { // Generated
            get { // Generated
                return _Transportadora_IdUf; // Generated
            } // Generated
            set { // Generated
                // Same Nullable<Int16> comparison as Transportadora_IdRegimeTributario: null over
                // null is skipped, while null to 0 or 0 to null counts as a change.
                if (_Transportadora_IdUf != value) { // Generated
                    ValidateProperty("Transportadora_IdUf", value); // Generated
                    RaiseDataMemberChanging("Transportadora_IdUf"); // Generated
                    _Transportadora_IdUf = value; // Generated
                    RaiseDataMemberChanged("Transportadora_IdUf"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_InscrEstadual
        /// <summary>
        /// For string properties, the Precision integer part in FunctionalPoint matches the
        /// BeltaroStringLength value, here 20 and 20. Change both together if the column width
        /// changes.
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
        [BeltaroStringLength(20)] // Generated
        [DataMember(Name = "Transportadora_InscrEstadual", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Inscr Estadual Transportadora", Description = "", Order = 20, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_InscrEstadual { // Generated
            get { // Generated
                return _Transportadora_InscrEstadual; // Generated
            } // Generated
            set { // Generated
                // String != compares contents, not references, so assigning an equal string held
                // in another instance is skipped. Null and an empty string are different, so
                // switching between them still triggers validation and notifications.
                if (_Transportadora_InscrEstadual != value) { // Generated
                    ValidateProperty("Transportadora_InscrEstadual", value); // Generated
                    RaiseDataMemberChanging("Transportadora_InscrEstadual"); // Generated
                    _Transportadora_InscrEstadual = value; // Generated
                    RaiseDataMemberChanged("Transportadora_InscrEstadual"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_InscrMunicipal
        /// <summary>
        /// Declares the same width of 20 as Transportadora_InscrEstadual and follows the same
        /// FilterDataKey path, ending at INSCR_MUNICIPAL instead of INSCR_ESTADUAL.
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL")]
        [BeltaroStringLength(20)] // Generated
        [DataMember(Name = "Transportadora_InscrMunicipal", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Inscr Municipal Transportadora", Description = "", Order = 21, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_InscrMunicipal { // Generated
            get { // Generated
                return _Transportadora_InscrMunicipal; // Generated
            } // Generated
            set { // Generated
                // The equality guard keeps repeated assignments of the same text from raising the
                // changing and changed pair again. Bindings that write back an unchanged value
                // therefore produce no notifications.
                if (_Transportadora_InscrMunicipal != value) { // Generated
                    ValidateProperty("Transportadora_InscrMunicipal", value); // Generated
                    RaiseDataMemberChanging("Transportadora_InscrMunicipal"); // Generated
                    _Transportadora_InscrMunicipal = value; // Generated
                    RaiseDataMemberChanged("Transportadora_InscrMunicipal"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_Logradouro
        /// <summary>
        /// Width 60 appears both as Precision[60:0] and BeltaroStringLength(60). The Display name
        /// here has no space between its two words, unlike the other carrier labels, and that text
        /// is what a consumer of Display shows.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
        [BeltaroStringLength(60)] // Generated
        [DataMember(Name = "Transportadora_Logradouro", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "LogradouroTransportadora", Description = "", Order = 23, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_Logradouro { // Generated
            get { // Generated
                return _Transportadora_Logradouro; // Generated
            } // Generated
            set { // Generated
                if (_Transportadora_Logradouro != value) { // Generated
                    ValidateProperty("Transportadora_Logradouro", value); // Generated
                    RaiseDataMemberChanging("Transportadora_Logradouro"); // Generated
                    _Transportadora_Logradouro = value; // Generated
                    RaiseDataMemberChanged("Transportadora_Logradouro"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_Municipio
        /// <summary>
        /// Sourced from the MUNICIPIO column of TBC_PFJ, reached through TBC_TRANSPORTADORA. The
        /// width is 60, like Logradouro, NomeFantasia and Numero.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO")]
        [BeltaroStringLength(60)] // Generated
        [DataMember(Name = "Transportadora_Municipio", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Município Transportadora", Description = "", Order = 26, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_Municipio { // Generated
            get { // Generated
                return _Transportadora_Municipio; // Generated
            } // Generated
            set { // Generated
                // Same guard-validate-notify-store-notify order as every other setter in this
                // class. An assignment that fails validation leaves both this field and its
                // listeners untouched.
                if (_Transportadora_Municipio != value) { // Generated
                    ValidateProperty("Transportadora_Municipio", value); // Generated
                    RaiseDataMemberChanging("Transportadora_Municipio"); // Generated
                    _Transportadora_Municipio = value; // Generated
                    RaiseDataMemberChanged("Transportadora_Municipio"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_NomeFantasia
        /// <summary>
        /// The property name and the source column differ: both paths end at NOME_FANTASIA_APELIDO.
        /// Search by column name, not property name, when tracing this value back to its source.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [BeltaroStringLength(60)] // Generated
        [DataMember(Name = "Transportadora_NomeFantasia", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Nome Fantasia Transportadora", Description = "", Order = 27, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_NomeFantasia { // Generated
            get { // Generated
                return _Transportadora_NomeFantasia; // Generated
            } // Generated
            set { // Generated
                if (_Transportadora_NomeFantasia != value) { // Generated
                    ValidateProperty("Transportadora_NomeFantasia", value); // Generated
                    RaiseDataMemberChanging("Transportadora_NomeFantasia"); // Generated
                    _Transportadora_NomeFantasia = value; // Generated
                    RaiseDataMemberChanged("Transportadora_NomeFantasia"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_Numero
        /// <summary>
        /// Although named as a number, this is a string of up to 60 characters with no mask, so its
        /// value is kept as free text and never parsed.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO")]
        [BeltaroStringLength(60)] // Generated
        [DataMember(Name = "Transportadora_Numero", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Número Transportadora", Description = "", Order = 28, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_Numero { // Generated
            get { // Generated
                return _Transportadora_Numero; // Generated
            } // Generated
            set { // Generated
                if (_Transportadora_Numero != value) { // Generated
                    ValidateProperty("Transportadora_Numero", value); // Generated
                    RaiseDataMemberChanging("Transportadora_Numero"); // Generated
                    _Transportadora_Numero = value; // Generated
                    RaiseDataMemberChanged("Transportadora_Numero"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_RazaoSocial
        /// <summary>
        /// Among the properties with the Transportadora_ prefix, this is the only one with
        /// IsEditable[true] in FunctionalPoint. It is also the only property in this class with a
        /// non-empty ConnectedField, set to CodigoPfj. Editable(true) is set separately on every
        /// property, so the two flags must be edited independently.
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [BeltaroStringLength(120)] // Generated
        [DataMember(Name = "Transportadora_RazaoSocial", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Razao Social Nome Completo Transportadora", Description = "", Order = 32, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_RazaoSocial { // Generated
            get { // Generated
                return _Transportadora_RazaoSocial; // Generated
            } // Generated
            set { // Generated
                // Text is compared in full, so case or whitespace differences count as a change.
                // For example, changing a trailing space raises both notifications.
                if (_Transportadora_RazaoSocial != value) { // Generated
                    ValidateProperty("Transportadora_RazaoSocial", value); // Generated
                    RaiseDataMemberChanging("Transportadora_RazaoSocial"); // Generated
                    _Transportadora_RazaoSocial = value; // Generated
                    RaiseDataMemberChanged("Transportadora_RazaoSocial"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_Rntc
        /// <summary>
        /// This path stops one level earlier than its siblings, at
        /// TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA rather than at a TBC_PFJ column. The value
        /// therefore comes from the carrier row itself.
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA")]
        [BeltaroStringLength(20)] // Generated
        [DataMember(Name = "Transportadora_Rntc", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Rntc Transportadora", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_Rntc { // Generated
            get { // Generated
                return _Transportadora_Rntc; // Generated
            } // Generated
            set { // Generated
                // Same equality guard and notification order as the other setters.
                if (_Transportadora_Rntc != value) { // Generated
                    ValidateProperty("Transportadora_Rntc", value); // Generated
                    RaiseDataMemberChanging("Transportadora_Rntc"); // Generated
                    _Transportadora_Rntc = value; // Generated
                    RaiseDataMemberChanged("Transportadora_Rntc"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region Transportadora_UF
        /// <summary>
        /// A text code up to 4 characters from TBC_PFJ.UF, kept separate from the numeric
        /// Transportadora_IdUf key. It is also separate from UfPlacaVeiculo, which allows only 2
        /// characters. Its Display Order of 33 is the highest here, so it sorts last.
        /// </summary>
        [FunctionalPoint(@"Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF")]
        [BeltaroStringLength(4)] // Generated
        [DataMember(Name = "Transportadora_UF", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "Uf Transportadora", Description = "", Order = 33, AutoGenerateField = false, GroupName = "", ResourceType = null)] // Generated
        public String Transportadora_UF { // Generated
            get { // Generated
                return _Transportadora_UF; // Generated
            } // Generated
            set { // Generated
                if (_Transportadora_UF != value) { // Generated
                    ValidateProperty("Transportadora_UF", value); // Generated
                    RaiseDataMemberChanging("Transportadora_UF"); // Generated
                    _Transportadora_UF = value; // Generated
                    RaiseDataMemberChanged("Transportadora_UF"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
        #region UfPlacaVeiculo
        /// <summary>
        /// Unlike the Transportadora_ properties, this path reads UF_PLACA_VEICULO directly from
        /// STK_ROMANEIO_NF_LISTA without going through the carrier tables. It is marked
        /// IsEditable[true] and uses a lookup box. It is the only property in this class with
        /// AutoGenerateField = true, so it is the only one a UI that honors Display would generate
        /// on its own.
        /// </summary>
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        [BeltaroStringLength(2)] // Generated
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)] // Generated
        [XmlAttribute] // Generated
        [Editable(true)] // Generated
        [Display(Name = "UF Placa do Veículo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)] // Generated
        public String UfPlacaVeiculo { // Generated
            // Returns the stored plate state code as set, with no trimming or case normalization,
            // so callers see exactly the last accepted assignment.
            get { // Generated
                return _UfPlacaVeiculo; // Generated
            } // Generated
            set { // Generated
                // The value is compared as a string, so "sp" and "SP" count as different and
                // replacing one with the other raises notifications. Validation receives the value
                // exactly as given.
                if (_UfPlacaVeiculo != value) { // Generated
                    ValidateProperty("UfPlacaVeiculo", value); // Generated
                    RaiseDataMemberChanging("UfPlacaVeiculo"); // Generated
                    // Assignment happens only after validation has returned, so the field never
                    // holds a value that ValidateProperty rejected by throwing.
                    _UfPlacaVeiculo = value; // Generated
                    // Raised last, after the new value is in place, so handlers reading
                    // UfPlacaVeiculo see the updated code.
                    RaiseDataMemberChanged("UfPlacaVeiculo"); // Generated
                } // Generated
            } // Generated
        } // Generated
        #endregion
    }
}
