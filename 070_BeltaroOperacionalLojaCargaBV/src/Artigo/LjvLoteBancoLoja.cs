/*
 * Holds one row of the LJV_LOTE_BANCO_LOJA table as a `Beltaro.Data.Entity` with change-tracked
 * properties. Every setter does the same steps in order: it compares against the backing field,
 * validates the incoming value, raises a changing notification, assigns the field, then raises a
 * changed notification. `CreateMetaDataMaps` tells the data layer which property feeds which
 * column, and it marks `IdLoteBancoLoja` as the table key. `EntityUniqueKey` is separate from the
 * column data. It is the `[Key]` used by the publication view and is generated the first time it
 * is read. The entity has no child collections, so the detail-related overrides only deal with the
 * entity itself.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Xsl;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;

    using Beltaro.Tools;
    using Beltaro.Data;
    using Operacional.BM;
    using System.Resources;


    /// <summary>
    /// Exported to composition as a plain object, with the full type name as `ImplementationName`
    /// metadata, so a container can find it by that string. The publication view names
    /// `EntityUniqueKey` as its primary key and is marked not updatable. The functional metadata
    /// lists only the LJV_LOTE_BANCO_LOJA entity, keyed by `IdLoteBancoLoja`.
    /// </summary>
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja") ]
    [BeltaroPublicationView(PrimaryKeys = "LjvLoteBancoLoja.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Serializable()]
    
    public class LjvLoteBancoLoja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Flattens the entity graph for callers that process entities one by one. There are no
        /// detail entities here, so the result is a one-element list.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller can add to or clear the result without
            // touching this entity.
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>();
    
            // The entity itself is the only member, because `CompositionHierarchy` names just
            // `LjvLoteBancoLoja`.
            entities.Add(this);
    
            return entities;
        }
        /// <summary>
        /// Left empty on purpose: no detail collections exist to clear, so calling it is a no-op.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>
        /// Backing fields are read and written directly by the getters and setters. Until a setter
        /// runs they hold the language defaults: `DateTime.MinValue`, null for the nullable keys,
        /// zero for the numbers, and null for `_Tabela`, even though its column is declared not
        /// null.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        /// <summary>
        /// Three optional Guid filter slots, stored in FILTRO_CHAVE_GUID1 to 3. Null means the slot
        /// carries no value.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        /// <summary>
        /// Three optional numeric filter slots, stored in FILTRO_CHAVE_INT1 to 3 as 64-bit values.
        /// Null means unused.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;
        private System.Nullable<long> _FiltroChaveInt2;
        private System.Nullable<long> _FiltroChaveInt3;
        private long _IdLoteBancoLoja;
        /// <summary>
        /// A byte, so only 0 to 255 fit, in line with the three-digit precision in its metadata.
        /// Larger values cannot be assigned without an explicit cast, which would wrap them.
        /// </summary>
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        private string _Tabela;
        
        /// <summary>
        /// Required in the data contract: with `IsRequired = true`, the `DataContractSerializer`
        /// rejects a payload that omits this member. The `d` format string displays the date part
        /// only, although the full date and time are stored.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro
        {
            get { return this._DataHoraRegistro; }
            set
            {
                // The inequality check means assigning the current value again does nothing: there
                // is no validation and no notification. For example, setting the same date twice
                // raises events only the first time.
                if (this._DataHoraRegistro != value)
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. If it throws, the assignment and both notifications are skipped and the
                    // entity keeps its previous state.
                    ValidateProperty("DataHoraRegistro", value);
                    // The changing notification fires before the field is written, so its
                    // listeners still read the old value. The changed notification after the
                    // assignment sees the new one.
                    RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    RaiseDataMemberChanged("DataHoraRegistro");
                }
             }
        }
        
        /// <summary>
        /// Unlike the required members, this one may be absent in a serialized payload. Setting
        /// `AutoGenerateField = false` keeps the three Guid slots out of automatically generated UI
        /// fields, while the numeric slots stay in.
        /// </summary>
        [DataMemberAttribute(Name = "FiltroChaveGuid1", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
            get { return this._FiltroChaveGuid1; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, so nothing fires.
                // Null against any Guid counts as a change, so clearing or filling the slot raises
                // both notifications.
                if (this._FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                }
             }
        }
        
        [DataMemberAttribute(Name = "FiltroChaveGuid2", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2
        {
            get { return this._FiltroChaveGuid2; }
            set
            {
                // Same guarded sequence as the first Guid slot: no events when the value is
                // unchanged, and validation runs before the field is written.
                if (this._FiltroChaveGuid2 != value)
                {
                    ValidateProperty("FiltroChaveGuid2", value);
                    RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid2");
                }
             }
        }
        
        [DataMemberAttribute(Name = "FiltroChaveGuid3", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3
        {
            get { return this._FiltroChaveGuid3; }
            set
            {
                // The third Guid slot follows the same order. Keeping validate, changing, assign,
                // changed in this order lets listeners compare old and new values.
                if (this._FiltroChaveGuid3 != value)
                {
                    ValidateProperty("FiltroChaveGuid3", value);
                    RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid3");
                }
             }
        }
        
        /// <summary>
        /// The numeric filter slots are optional in the contract, and their `AutoGenerateField =
        /// true` makes them appear in automatically generated UI fields.
        /// </summary>
        [DataMemberAttribute(Name = "FiltroChaveInt1", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1
        {
            get { return this._FiltroChaveInt1; }
            set
            {
                // Nullable long comparison: going from 5 to null, or from null to 0, is a change.
                // Null to null is not.
                if (this._FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                }
             }
        }
        
        [DataMemberAttribute(Name = "FiltroChaveInt2", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2
        {
            get { return this._FiltroChaveInt2; }
            set
            {
                // Same guarded assignment for the second numeric slot. Only a real change triggers
                // validation and notifications.
                if (this._FiltroChaveInt2 != value)
                {
                    ValidateProperty("FiltroChaveInt2", value);
                    RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    RaiseDataMemberChanged("FiltroChaveInt2");
                }
             }
        }
        
        [DataMemberAttribute(Name = "FiltroChaveInt3", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3
        {
            get { return this._FiltroChaveInt3; }
            set
            {
                // Same guarded assignment for the third numeric slot.
                if (this._FiltroChaveInt3 != value)
                {
                    ValidateProperty("FiltroChaveInt3", value);
                    RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    RaiseDataMemberChanged("FiltroChaveInt3");
                }
             }
        }
        
        /// <summary>
        /// Required and not nullable, so a new instance reports 0 until a value is set. It is the
        /// column flagged `IsKey` in the metadata map, but not the `[Key]` of this class, which is
        /// `EntityUniqueKey`.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Lote Banco Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja
        {
            get { return this._IdLoteBancoLoja; }
            set
            {
                // Changing this value goes through the same validation and notifications as any
                // other column. Nothing in this class prevents editing the table key after the
                // entity has been loaded.
                if (this._IdLoteBancoLoja != value)
                {
                    ValidateProperty("IdLoteBancoLoja", value);
                    RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    RaiseDataMemberChanged("IdLoteBancoLoja");
                }
             }
        }
        
        [DataMemberAttribute(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get { return this._LxTipoOperacao; }
            set
            {
                // A byte comparison. Any value from 0 to 255 other than the current one passes the
                // check and reaches validation.
                if (this._LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
             }
        }
        
        /// <summary>
        /// A 32-bit batch number stored in NUMERO_LOTE. It is required in the data contract and
        /// cannot be null.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
            get { return this._NumeroLote; }
            set
            {
                // Same guarded assignment. Writing the number the entity already holds raises no
                // events.
                if (this._NumeroLote != value)
                {
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                }
             }
        }
        
        /// <summary>
        /// The column holds at most 100 characters, the same limit set by BeltaroStringLength and
        /// by the precision in the functional metadata; the three must be changed together.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "Tabela", EmitDefaultValue = true), XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela
        {
            get { return this._Tabela; }
            set
            {
                // String inequality compares by content, not by reference. Changing null to an
                // empty string, or any change in letter case, counts as a change and runs
                // validation.
                if (this._Tabela != value)
                {
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
             }
        }
        
        /// <summary>
        /// Holds the view key, and its default value until something is assigned or the getter
        /// generates one. No column map entry refers to it, so it is not stored in
        /// LJV_LOTE_BANCO_LOJA.
        /// </summary>
        private System.Guid _entityUniqueKey;
            
        [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true), XmlAttribute()]
        [Key()]
        [EditableAttribute(true)]
        public Guid EntityUniqueKey
        {
            // A key is created lazily on first read when the `IsNullOrEmpty` extension reports the
            // field as empty. It is written straight to the field, so neither `ValidateProperty`
            // nor the change notifications run. Two fresh instances therefore end up with
            // different keys the first time each is read.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid(); return this._entityUniqueKey; }
            set
            {
                // The comparison uses the raw field, not the getter. Assigning a key before any
                // read stores it without first generating a random one.
                if (this._entityUniqueKey != value)
                {
                    // An explicit assignment runs validation and both notifications, unlike the
                    // silent generation in the getter.
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }


        /// <summary>
        /// Builds the column mapping used by the data layer. It starts from the base class list and
        /// either reuses the entry for this entity set or creates it, then appends one property map
        /// per column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any maps the base class contributes. Only this
            // entity set is added to or extended below.
            var entityMetaDataMaps = base.CreateMetaDataMaps();
            // The entity set is matched by the exact qualified name. `FirstOrDefault` returns null
            // when no entry matches, which the next branch handles.
            var entityMetaDataMap = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();

            // When the base has no entry, a new one is created with `CheckExistence = false` and
            // typed as `LJV_LOTE_BANCO_LOJA`. It is added to the list so that the returned result
            // contains it.
            if (entityMetaDataMap == null)
            {
                entityMetaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
                entityMetaDataMaps.Add(entityMetaDataMap);
            }
            // `Source` is a property name and `Target` a column name, both held as plain strings.
            // Renaming a property or column without editing these strings compiles fine but breaks
            // the mapping. `EdmKey` matches the `EdmKey` in the property's publication attribute.
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The numeric filter slots map one-to-one onto FILTRO_CHAVE_INT1 to 3. All of them are
            // updatable, non-key and non-foreign-key columns.
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // `DataHoraRegistro` maps to DATA_HORA_REGISTRO with the same flags as the filter
            // slots, so it is written on update like any other column.
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The Guid filter slots map onto FILTRO_CHAVE_GUID1 to 3. The number suffixes must
            // stay aligned between property and column.
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // This is the only entry with `IsKey = true`, which makes ID_LOTE_BANCO_LOJA the
            // column that identifies the row. `TargetKeyName` is given as an empty string, and
            // this entry alone sets it.
            entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target="ID_LOTE_BANCO_LOJA", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The same list from the base call is returned, now holding this entity's map with its
            // eleven column entries appended.
            return entityMetaDataMaps;
        }
    }
}
