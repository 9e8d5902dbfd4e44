/*
 * Defines a serializable, MEF-exported entity that exposes the view LJV_LOTE_BANCO_LOJA as flat
 * properties: a key, a batch number, a table name, an operation type, a registration timestamp,
 * and three nullable integer and three nullable Guid filter keys. Every mapped property setter
 * follows one pattern: skip equal values, call ValidateProperty, raise the changing notification,
 * store the value, then raise the changed notification. TemporaryIdLoteBancoLoja is outside that
 * pattern; its getter fills itself from the real key. CreateMetaDataMaps adds this class's entries
 * to the map list built by the base class, linking each property to its column by a shared EdmKey
 * so the data layer can move values between them.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;

    using Beltaro.Tools;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    
    

    /// <summary>
    /// The PrimaryKeys column, the [Key] property IdLoteBancoLoja and the only map entry with IsKey
    /// true all name ID_LOTE_BANCO_LOJA, and TemporaryKeyName in FunctionalPoint names the same
    /// property that TemporaryIdLoteBancoLoja shadows, so renaming the key means changing all of
    /// these together. The ImplementationName metadata is a plain string holding the full class
    /// name; it is not derived from the type, so moving or renaming the class leaves it pointing at
    /// a name that no longer exists.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(
        PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
        IsUpdatable = false,
        EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja: Entity     {
        /// <summary>
        /// Returns a new list holding only this instance, in line with the empty EntityRelations
        /// and a CompositionHierarchy that names only this class; callers get their own list on
        /// every call and may modify it without affecting the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> e = new List<object>() { this };
            return e;
        }

        /// <summary>
        /// Has no body because this class holds no detail collections to clear; a subclass that
        /// adds details can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for a required, non-nullable timestamp (IsNull false); until it is
        /// assigned it holds default(DateTime), and that value is what gets serialized and mapped
        /// if nothing sets it.
        /// </summary>
        private DateTime _DataHoraRegistro;
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public DateTime DataHoraRegistro
        {
            get
            {
                return _DataHoraRegistro;
            }
            set
            {
                // Because of the inequality check, assigning the current value again skips
                // validation and both notifications; listeners therefore hear only real changes.
                if (_DataHoraRegistro != value)
                {
                    // Validation runs before anything is stored, so if ValidateProperty throws,
                    // the field keeps its old value and no changing or changed notification is
                    // raised.
                    ValidateProperty("DataHoraRegistro", value);
                    // The changing notification goes out while the old value is still in the
                    // field, and the changed notification comes only after the assignment; keeping
                    // this order lets listeners see the value before and after the change.
                    RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
                    RaiseDataMemberChanged("DataHoraRegistro");
                };
            }
        }
        /// <summary>
        /// Optional filter key: nullable, not marked IsRequired, and with AutoGenerateField false,
        /// so generated screens that honor DataAnnotations leave it out, unlike the integer filter
        /// keys.
        /// </summary>
        private Guid? _FiltroChaveGuid1;
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public Guid? FiltroChaveGuid1
        {
            get
            {
                return _FiltroChaveGuid1;
            }
            set
            {
                // Lifted comparison on Guid?: two nulls are equal and trigger nothing, while null
                // against any Guid counts as a change, so clearing a set value still validates and
                // notifies.
                if (_FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                };
            }
        }
        /// <summary>
        /// Second nullable Guid filter key; it follows the same hidden-from-generated-UI, optional
        /// pattern as FiltroChaveGuid1 and maps to FILTRO_CHAVE_GUID2.
        /// </summary>
        private Guid? _FiltroChaveGuid2;
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public Guid? FiltroChaveGuid2
        {
            get
            {
                return _FiltroChaveGuid2;
            }
            set
            {
                if (_FiltroChaveGuid2 != value)
                {
                    ValidateProperty("FiltroChaveGuid2", value);
                    RaiseDataMemberChanging("FiltroChaveGuid2");
                    _FiltroChaveGuid2 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid2");
                };
            }
        }
        /// <summary>
        /// Third nullable Guid filter key, mapped to FILTRO_CHAVE_GUID3 with the same optional,
        /// hidden setup as the other two Guid keys.
        /// </summary>
        private Guid? _FiltroChaveGuid3;
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public Guid? FiltroChaveGuid3
        {
            get
            {
                return _FiltroChaveGuid3;
            }
            set
            {
                if (_FiltroChaveGuid3 != value)
                {
                    ValidateProperty("FiltroChaveGuid3", value);
                    RaiseDataMemberChanging("FiltroChaveGuid3");
                    _FiltroChaveGuid3 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid3");
                };
            }
        }
        /// <summary>
        /// Nullable 64-bit filter key with AutoGenerateField true, so, unlike the Guid filter keys,
        /// generated screens show it; null means no value and is kept apart from zero.
        /// </summary>
        private Int64? _FiltroChaveInt1;
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public Int64? FiltroChaveInt1
        {
            get
            {
                return _FiltroChaveInt1;
            }
            set
            {
                // For Int64? the lifted inequality treats null and 0 as different, so changing
                // from null to 0 counts as a real change and raises both notifications.
                if (_FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                };
            }
        }
        /// <summary>
        /// Second nullable 64-bit filter key, shown in generated screens and mapped to
        /// FILTRO_CHAVE_INT2.
        /// </summary>
        private Int64? _FiltroChaveInt2;
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public Int64? FiltroChaveInt2
        {
            get
            {
                return _FiltroChaveInt2;
            }
            set
            {
                if (_FiltroChaveInt2 != value)
                {
                    ValidateProperty("FiltroChaveInt2", value);
                    RaiseDataMemberChanging("FiltroChaveInt2");
                    _FiltroChaveInt2 = value;
                    RaiseDataMemberChanged("FiltroChaveInt2");
                };
            }
        }
        /// <summary>
        /// Third nullable 64-bit filter key, mapped to FILTRO_CHAVE_INT3 like the other two integer
        /// filter keys.
        /// </summary>
        private Int64? _FiltroChaveInt3;
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public Int64? FiltroChaveInt3
        {
            get
            {
                return _FiltroChaveInt3;
            }
            set
            {
                if (_FiltroChaveInt3 != value)
                {
                    ValidateProperty("FiltroChaveInt3", value);
                    RaiseDataMemberChanging("FiltroChaveInt3");
                    _FiltroChaveInt3 = value;
                    RaiseDataMemberChanged("FiltroChaveInt3");
                };
            }
        }
        /// <summary>
        /// Primary key backing field; FunctionalPoint marks the column IsAutomaticSequency true,
        /// and a new instance starts at 0 until a value is assigned or loaded.
        /// </summary>
        private long _IdLoteBancoLoja;
        [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja
        {
            get
            {
                return _IdLoteBancoLoja;
            }
            set
            {
                // Changing the key after TemporaryIdLoteBancoLoja has already copied it does not
                // update that copy; the two can then differ.
                if (_IdLoteBancoLoja != value)
                {
                    ValidateProperty("IdLoteBancoLoja", value);
                    RaiseDataMemberChanging("IdLoteBancoLoja");
                    _IdLoteBancoLoja = value;
                    RaiseDataMemberChanged("IdLoteBancoLoja");
                };
            }
        }
        /// <summary>
        /// Operation type stored as a byte, so only 0 through 255 fit; a wider value must be
        /// narrowed explicitly before it reaches this property.
        /// </summary>
        private byte _LxTipoOperacao;
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                };
            }
        }
        /// <summary>
        /// Required batch number as a 32-bit int; non-nullable, so an unset batch reads as 0 rather
        /// than null.
        /// </summary>
        private int _NumeroLote;
        [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
            get
            {
                return _NumeroLote;
            }
            set
            {
                if (_NumeroLote != value)
                {
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                };
            }
        }
        /// <summary>
        /// Table name is required and limited to 100 characters by BeltaroStringLength, matching
        /// its Precision of 100.
        /// </summary>
        private string _Tabela;
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela
        {
            get
            {
                return _Tabela;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance does nothing, while null and the empty string count as different
                // values.
                if (_Tabela != value)
                {
                    // The 100-character limit from BeltaroStringLength is checked through
                    // ValidateProperty, so the length rule can act here before the value is
                    // stored.
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                };
            }
        }
        private long _TemporaryIdLoteBancoLoja;
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // Reading the property can write state: when IsNullOrEmpty reports the stored
                // value as empty, the current IdLoteBancoLoja is copied in and kept. After that,
                // later key changes are not picked up unless the stored value is again reported
                // empty.
                if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
                return _TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Unlike the mapped properties, this setter runs no ValidateProperty call and
                // raises no change notifications, so bindings that listen for those events do not
                // see updates to the temporary key.
                if (_TemporaryIdLoteBancoLoja != value)
                {
                    _TemporaryIdLoteBancoLoja = value;
                };
            }
        }

        /// <summary>
        /// Builds the mapping from this view's properties to columns of
        /// BeltaroOperacional.LJV_LOTE_BANCO_LOJA on top of whatever the base class already
        /// produced.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so entries built there are kept, and this method
            // only adds to them.
            List<EdmEntityMetaData> edmMaps = base.CreateMetaDataMaps();
            // Finds this view's entity set by its qualified name; if several entries share that
            // name, FirstOrDefault takes the first and the rest are left as they are.
            EdmEntityMetaData metaData = edmMaps
                    .Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA")
                    .FirstOrDefault();
            // When the base list has no entry for this entity set, a new one is built with
            // CheckExistence false and the LJV_LOTE_BANCO_LOJA EDM type, so the property maps
            // below always have a target.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData()
                               {
                                   CheckExistence = false,
                                   EdmEntityType = typeof(LJV_LOTE_BANCO_LOJA),
                                   QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
                               };
                // Added to the list that is returned, so a newly created entry reaches the caller
                // together with the entries from the base class.
                edmMaps.Add(metaData);
            }
            // Each map links a property (Source) to a column (Target) under the same EdmKey used
            // in that property's FilterDataKey and BeltaroPublicationField; renaming either side
            // without the other breaks the link.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
                                               Source = "Tabela",
                                               Target = "TABELA",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the batch number to NUMERO_LOTE; like the other non-key entries it is marked
            // neither key nor foreign key and is left updatable.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
                                               Source = "NumeroLote",
                                               Target = "NUMERO_LOTE",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the byte operation type to LX_TIPO_OPERACAO; the column must accept values that
            // fit in a byte.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
                                               Source = "LxTipoOperacao",
                                               Target = "LX_TIPO_OPERACAO",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the first nullable integer filter key to FILTRO_CHAVE_INT1; a null property
            // value corresponds to an empty column value.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
                                               Source = "FiltroChaveInt1",
                                               Target = "FILTRO_CHAVE_INT1",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the second nullable integer filter key to FILTRO_CHAVE_INT2.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
                                               Source = "FiltroChaveInt2",
                                               Target = "FILTRO_CHAVE_INT2",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the third nullable integer filter key to FILTRO_CHAVE_INT3.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
                                               Source = "FiltroChaveInt3",
                                               Target = "FILTRO_CHAVE_INT3",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the required timestamp to DATA_HORA_REGISTRO; since the property cannot be
            // null, an unset value reaches the column as default(DateTime).
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
                                               Source = "DataHoraRegistro",
                                               Target = "DATA_HORA_REGISTRO",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the first nullable Guid filter key to FILTRO_CHAVE_GUID1.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
                                               Source = "FiltroChaveGuid1",
                                               Target = "FILTRO_CHAVE_GUID1",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the second nullable Guid filter key to FILTRO_CHAVE_GUID2.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
                                               Source = "FiltroChaveGuid2",
                                               Target = "FILTRO_CHAVE_GUID2",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });
            // Maps the third nullable Guid filter key to FILTRO_CHAVE_GUID3; after this, every
            // mapped property except the key has its entry.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                           {
                                               EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
                                               Source = "FiltroChaveGuid3",
                                               Target = "FILTRO_CHAVE_GUID3",
                                               NoUpdatable = false,
                                               IsKey = false,
                                               IsFK = false,
                                               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                                               RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
                                           });

            // The key entry is the only one here with IsKey true, and it is the only one that sets
            // TargetKeyName, to the empty string. Its EdmKey matches the PrimaryKeys value on the
            // class, which lets the data layer find a row by this column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
                Source = "IdLoteBancoLoja",
                Target = "ID_LOTE_BANCO_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
            });
            // Returns the full list: the base class's entries plus this view's entry holding ten
            // property maps, one for each mapped property.
            return edmMaps;
        }
    }
    }
