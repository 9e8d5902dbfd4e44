/*
 * Exposes nullable identifier properties that each mirror a key reached by walking from
 * LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT through LNF_NOTA_FISCAL_ITEM_ENTRADA and
 * LNF_NOTA_FISCAL_ENTRADA to a related row such as GEO_PAIS, LCF_REGIME_TRIBUTARIO, TRANSPORTADORA
 * or GEO_UNIDADE_FEDERACAO. Each property wraps its own backing field, and every setter runs the
 * same sequence: skip if unchanged, validate, raise the changing notification, store, raise the
 * changed notification. The attribute stacks carry path, serialization and display metadata for
 * framework code to read; none of these getters or setters reads them. No two properties share a
 * field, so setting one never alters another.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #region Using

    using System;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    #endregion Using

    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Beltaro.Data.Entity
    {
        #region Properties
        /// <summary>
        /// FilterDataKey spells the full path from this record's own table down to the country key,
        /// while EdmKey below repeats the same path without its first two segments, starting at
        /// LNF_NOTA_FISCAL_ENTRADA. Keep the two in step if a path changes. ExcludedAsFilter is
        /// true and OrderBySequence is -1 on every property here, and the same settings repeat on
        /// each property below.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "5:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPaisDestinatario", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais1", Description = "", Order=6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdPaisDestinatario
        {
            // The getter returns the backing field unchanged, with no lookup or lazy load, so it
            // stays null until something assigns it.
            get
            {
                return _IdPaisDestinatario;
            }
            set
            {
                // Nullable inequality is lifted. If the field is null and value is 55, the test is
                // true and the body runs. If both are null, or both hold 55, the test is false and
                // no validation or notification occurs, so assigning the same value again is
                // silent.
                if (_IdPaisDestinatario != value)
                {
                    // Validation runs before either notification and before the field is written,
                    // so it always sees the old value still in place and receives the incoming one
                    // as an argument.
                    this.ValidateProperty("IdPaisDestinatario", value);
                    // The changing notification fires while the field still holds the old value,
                    // so listeners can read the value before the change through the getter.
                    this.RaiseDataMemberChanging("IdPaisDestinatario");
                    // The assignment sits between the two notifications, so the changed
                    // notification below always sees the new value.
                    _IdPaisDestinatario = value;
                    // The property name strings passed to all three calls must match the property
                    // name exactly. Renaming the property without updating them leaves validation
                    // and notifications keyed to the old name.
                    this.RaiseDataMemberChanged("IdPaisDestinatario");
                }
            }
        }
    
        /// <summary>
        /// This block matches the one above except that its paths go through EMISSOR instead of
        /// DESTINATARIO. Both carry the display name "Id Pais1" and Order 6, so their labels and
        /// positions do not tell them apart.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "5:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPaisEmissor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais1", Description = "", Order=6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdPaisEmissor
        {
            get
            {
                return _IdPaisEmissor;
            }
            set
            {
                // Same guard as the other setters: a change from 10 to null passes the test and
                // notifies, while null to null is skipped.
                if (_IdPaisEmissor != value)
                {
                    this.ValidateProperty("IdPaisEmissor", value);
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    _IdPaisEmissor = value;
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }
    
        /// <summary>
        /// The filial country key is reached through two hops, TBC_FILIAL then TBC_PFJ, before
        /// GEO_PAIS, so its path is one segment longer than the DESTINATARIO and EMISSOR variants
        /// above.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "5:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPaisFilial", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais", Description = "", Order=6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdPaisFilial
        {
            // Returns whatever was last stored through the setter or set on the field directly;
            // the getter does no conversion.
            get
            {
                return _IdPaisFilial;
            }
            set
            {
                if (_IdPaisFilial != value)
                {
                    this.ValidateProperty("IdPaisFilial", value);
                    this.RaiseDataMemberChanging("IdPaisFilial");
                    _IdPaisFilial = value;
                    this.RaiseDataMemberChanged("IdPaisFilial");
                }
            }
        }
    
        /// <summary>
        /// This property is int rather than short, and its Precision is "10:0" where the country
        /// keys use "5:0". IsEditable is true here, unlike the country and regime properties.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = true,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPfjDest", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Destinatário", Description = "", Order=15, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<int> IdPfjDest
        {
            // Reads the backing field directly; no notification accompanies a read.
            get
            {
                return _IdPfjDest;
            }
            set
            {
                // An int? comparison behaves like the short? ones: 0 and null are different
                // values, so going from null to 0 still validates and notifies.
                if (_IdPfjDest != value)
                {
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    _IdPfjDest = value;
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }
    
        /// <summary>
        /// Mirrors IdPfjDest with the EMISSOR path. Both use Order 15 with different display names,
        /// "Emissor" versus "Destinatário".
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = true,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPfjEmiss", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Emissor", Description = "", Order=15, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<int> IdPfjEmiss
        {
            get
            {
                return _IdPfjEmiss;
            }
            set
            {
                // An unchanged value leaves the body skipped, so no changing or changed
                // notification is raised for a repeated assignment.
                if (_IdPfjEmiss != value)
                {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    _IdPfjEmiss = value;
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }
    
        /// <summary>
        /// This key is declared short while its Precision reads "10:0". The attribute describes the
        /// field's metadata only, and the setter applies no range check of its own beyond what
        /// ValidateProperty does.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario1", Description = "", Order=4, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdRegimeTributarioDestinatario
        {
            get
            {
                return _IdRegimeTributarioDestinatario;
            }
            set
            {
                if (_IdRegimeTributarioDestinatario != value)
                {
                    // The name passed here, "IdRegimeTributarioDestinatario", also appears in the
                    // DataMemberAttribute above, so the validation name and the serialized name
                    // are the same string.
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    _IdRegimeTributarioDestinatario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }
    
        /// <summary>
        /// This block matches the DESTINATARIO regime block with EMISSOR in both paths. It has the
        /// display name "Id Regime Tributario" rather than the "1" suffix.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario", Description = "", Order=4, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdRegimeTributarioEmissor
        {
            get
            {
                return _IdRegimeTributarioEmissor;
            }
            set
            {
                if (_IdRegimeTributarioEmissor != value)
                {
                    // A new value reaches validation only after the inequality test, so validation
                    // runs only on real changes and never on repeated values.
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    _IdRegimeTributarioEmissor = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }
    
        /// <summary>
        /// As with the filial country key, the regime key is reached through TBC_FILIAL and
        /// TBC_PFJ. This block and the EMISSOR one share both the display name "Id Regime
        /// Tributario" and Order 4.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario", Description = "", Order=4, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdRegimeTributarioFilial
        {
            get
            {
                return _IdRegimeTributarioFilial;
            }
            set
            {
                if (_IdRegimeTributarioFilial != value)
                {
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    _IdRegimeTributarioFilial = value;
                    // The changed notification is the last step; at this point the field already
                    // holds the new value that listeners read.
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
    
        /// <summary>
        /// The carrier key is a single hop from LNF_NOTA_FISCAL_ENTRADA to TRANSPORTADORA, giving
        /// it the shortest path here, with Order 2 and IsEditable true.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "10:0",
            IsEditable = true,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTransportadora", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Transportadora", Description = "", Order=2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<int> IdTransportadora
        {
            get
            {
                return _IdTransportadora;
            }
            set
            {
                // Both int? and an unchanged assignment are handled by the same lifted comparison;
                // for example, 7 to 7 is skipped, and 7 to 8 validates, notifies, stores and
                // notifies again.
                if (_IdTransportadora != value)
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    _IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
    
        /// <summary>
        /// The federal unit key uses short with Precision "5:0", like the country keys, and its
        /// path runs through DESTINATARIO to GEO_UNIDADE_FEDERACAO.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint( 
            Precision = "5:0",
            IsEditable = false,
            CustomMediaTable = "",
            IsAutomaticSequency = false,
            IsNull = true,
            DomainName = "",
            KpiName = "",
            KpiRelatedAttribute = "",
            DefaultValue = "",
            DataFormatString = "",
            OrderByOrientation = "Ascending",
            OrderBySequence = (int)-1,
            AggregationFunction = "None",
            ObjectClass = "LookUpTextBox",
            ConnectedField = "",
            Mask = "",
            MaskType = "",
            ExcludedAsFilter = true,
            FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF",
            IsMeasure = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdUfDestinatario", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf1", Description = "", Order=3, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Nullable<short> IdUfDestinatario
        {
            get
            {
                return _IdUfDestinatario;
            }
            set
            {
                // The same guard as every other setter: moving from null to 35 runs the full
                // sequence, while 35 to 35 does nothing.
                if (_IdUfDestinatario != value)
                {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    _IdUfDestinatario = value;
                    // With EmitDefaultValue true on the DataMemberAttribute, a
                    // DataContractSerializer writes this member even when it is null, so a null
                    // federal unit still appears in serialized output.
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }
        #endregion
    }
}
