/*
 * Holds one row of the LJV_LOTE_BANCO_LOJA entity set as a serializable object: a timestamp, three
 * optional Guid and three optional long filter keys, an id, a byte code, a batch number and a
 * table name. Every setter except TemporaryIdLoteBancoLoja's returns at once on an equal value; on
 * a new value it calls ValidateProperty, then RaiseDataMemberChanging, stores the value, then
 * calls RaiseDataMemberChanged. CreateMetaDataMaps ties eleven of these properties to columns of
 * one entity set and marks only ID_LOTE_BANCO_LOJA as key. TemporaryIdLoteBancoLoja fills itself
 * from the id on read, and GetFlatEntities returns the object alone.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LojaHorario {

    /// <summary>
    /// With IsReference=false the data-contract serializer writes this object by value and keeps no
    /// reference ids, so an instance reached twice in a graph is written twice. The primary key
    /// named here matches the [Key] on IdLoteBancoLoja and the single IsKey map entry in
    /// CreateMetaDataMaps, so renaming the key means changing all three. The MEF export uses object
    /// as its contract, so an importer can only tell this class apart by the ImplementationName
    /// metadata string, which must follow the class if it is moved or renamed.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity {
        
        /// <summary>
        /// Value-type fields start at their defaults (DateTime.MinValue, null for the nullables, 0
        /// for the numbers) and _Tabela starts null; a new object reports these until a setter or a
        /// serializer fills them.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        /// <summary>
        /// The six filter-key fields are independent of each other, and null is a legal stored
        /// value in each, distinct from every Guid or long.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        
        private System.Nullable<long> _FiltroChaveInt1;
        
        private System.Nullable<long> _FiltroChaveInt2;
        
        private System.Nullable<long> _FiltroChaveInt3;
        
        /// <summary>
        /// TemporaryIdLoteBancoLoja also reads this field, copying it lazily, so what that property
        /// returns depends on when this field was set.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        /// <summary>
        /// The byte type limits the stored code to 0 through 255; an int converted with an
        /// unchecked cast wraps before it gets here, for example (byte)300 stores 44.
        /// </summary>
        private byte _LxTipoOperacao;
        
        private int _NumeroLote;
        
        private string _Tabela;
        
        /// <summary>
        /// Only the TemporaryIdLoteBancoLoja accessors read or write this field; it goes through
        /// neither ValidateProperty nor the change events.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        
        /// <summary>
        /// Builds a new list on each call, holding just this instance, because the class has no
        /// child-entity fields to add. Callers can change the list without touching the entity, but
        /// the item is this same object and not a copy.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatten = new System.Collections.Generic.List<object>();
            flatten.Add(this);
            return flatten;
        }
        
        /// <summary>
        /// The class holds no detail collections, and the empty body leaves every field as it was.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// IsRequired=true makes the data-contract serializer reject an incoming payload that lacks
        /// this member, and EmitDefaultValue=true writes it even while it still holds
        /// DateTime.MinValue. IdLoteBancoLoja, LxTipoOperacao, NumeroLote and Tabela carry the same
        /// pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro {
            get {
                return this._DataHoraRegistro;
            }
            set {
                // DateTime inequality compares ticks and ignores Kind, so assigning the same
                // instant again with another Kind (equal ticks) raises nothing and keeps the old
                // Kind.
                if ((this._DataHoraRegistro != value)) {
                    // Validation comes first: if it throws, the later lines never run, so the
                    // field keeps its old value and neither change event fires. Every validated
                    // setter below follows this order.
                    this.ValidateProperty("DataHoraRegistro", value);
                    // The changing notification fires while the old value is still stored and the
                    // changed one fires after the store, so the getter returns the previous value
                    // to handlers of the first and the new value to handlers of the second.
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// The filter keys leave IsRequired off, so a payload without them deserializes with the
        /// field still null. AutoGenerateField=false hides the three Guid keys from generated UI,
        /// while the three long keys set it true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1 {
            get {
                return this._FiltroChaveGuid1;
            }
            set {
                // The comparison uses lifted nullable semantics: null against null counts as equal
                // and raises nothing, while null against any Guid, or one Guid against another,
                // counts as a change and runs the full sequence.
                if ((this._FiltroChaveGuid1 != value)) {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    // Each Guid key raises its own property name, so a handler can tell which of
                    // the three changed.
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2 {
            get {
                return this._FiltroChaveGuid2;
            }
            set {
                // Same sequence as FiltroChaveGuid1; clearing the key back to null is itself a
                // change and raises both events.
                if ((this._FiltroChaveGuid2 != value)) {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3 {
            get {
                return this._FiltroChaveGuid3;
            }
            set {
                // Same comparison as the other Guid keys, so assigning a value the field already
                // holds is a no-op.
                if ((this._FiltroChaveGuid3 != value)) {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        /// <summary>
        /// The setter sets no range of its own beyond the long type, so negative numbers pass
        /// unless ValidateProperty turns them down; the Precision text in the descriptor is not
        /// read here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1 {
            get {
                return this._FiltroChaveInt1;
            }
            set {
                // For example, null to 7 is a change and raises both events, 7 to 7 raises none,
                // and 7 to null is again a change.
                if ((this._FiltroChaveInt1 != value)) {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2 {
            get {
                return this._FiltroChaveInt2;
            }
            set {
                // Same nullable comparison and call order as FiltroChaveInt1.
                if ((this._FiltroChaveInt2 != value)) {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3 {
            get {
                return this._FiltroChaveInt3;
            }
            set {
                // Same sequence again; the three long keys differ only in the name passed to
                // validation and the events.
                if ((this._FiltroChaveInt3 != value)) {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// [Key] together with the IsKey=true map entry makes this the row identity;
        /// IsAutomaticSequency[true] appears in this descriptor and in no other in the class. The
        /// value stays writable, and TemporaryIdLoteBancoLoja may already hold an earlier copy of
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja {
            get {
                return this._IdLoteBancoLoja;
            }
            set {
                // Reassigning the current id does nothing; a different id raises both events but
                // does not refresh a TemporaryIdLoteBancoLoja value that is already cached.
                if ((this._IdLoteBancoLoja != value)) {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// A byte always holds a value from 0 through 255, and this setter adds no check of its own
        /// beyond ValidateProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao {
            get {
                return this._LxTipoOperacao;
            }
            set {
                // Byte comparison is exact, so reassigning the same code raises no events.
                if ((this._LxTipoOperacao != value)) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// The int cannot be null, so a row whose batch number was never set serializes as 0,
        /// because EmitDefaultValue is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote {
            get {
                return this._NumeroLote;
            }
            set {
                // Same call order as the other validated setters.
                if ((this._NumeroLote != value)) {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Tabela is the only required member of reference type and the only one with
        /// BeltaroStringLength, so unlike the value-type members it can still hold null when
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela {
            get {
                return this._Tabela;
            }
            set {
                // String inequality here compares contents, not references, so assigning an equal
                // string raises no events. Null is a distinct value from the empty string. The
                // BeltaroStringLength(100) attribute above sets the length limit that validation
                // is expected to apply.
                if ((this._Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    // Strings are immutable, so code that keeps the old reference cannot change
                    // the stored text after this assignment.
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// This property has no Key, FunctionalPoint or publication-field attribute and no entry in
        /// CreateMetaDataMaps. It travels in serialized payloads but has no column mapping, and
        /// AutoGenerateField=false keeps it out of generated UI.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public long TemporaryIdLoteBancoLoja {
            get {
                // Reading has a side effect: whenever ObjectExtension.IsNullOrEmpty reports the
                // cached value as null or empty, the getter copies _IdLoteBancoLoja into it before
                // returning. Once a value that fails that test is cached, later id changes no
                // longer show here. For example, if 10 counts as non-empty, reading with id 10
                // caches 10, and after the id is set to 20 this property still returns 10.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdLoteBancoLoja)) {
                    this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                }
                // No change event is raised when the getter fills the field.
                return this._TemporaryIdLoteBancoLoja;
            }
            set {
                // Writes skip ValidateProperty and both change events, so listeners never see this
                // member change; the equality check only skips a redundant store.
                if ((this._TemporaryIdLoteBancoLoja != value)) {
                    this._TemporaryIdLoteBancoLoja = value;
                }
            }
        }
        
        /// <summary>
        /// Extends the list built by the base rather than replacing it: finds the entry for
        /// BeltaroOperacional.LJV_LOTE_BANCO_LOJA, creates it if absent, then appends eleven
        /// property maps to it.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            Beltaro.Data.EdmEntityMetaData metadata;
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry has this name and the first one when
            // several do. The string must match the name assigned below exactly, or a second call
            // would add a second entry.
            metadata = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(maps, (e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"))));
            if ((metadata == null)) {
                Beltaro.Data.EdmEntityMetaData meta = new Beltaro.Data.EdmEntityMetaData();
                // Only an entry created here gets CheckExistence false; an entry supplied by the
                // base keeps the setting it came with.
                meta.CheckExistence = false;
                // The EDM type named here is a separate class,
                // Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, not this one; the maps below link
                // this class's properties to its columns.
                meta.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
                meta.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
                metadata = meta;
                // Adding here puts the new entry into the same list that is returned, so callers
                // see it even though the base did not supply it.
                maps.Add(metadata);
            }
            // Source is the property name on this class and Target the column name. EdmKey repeats
            // the TABLE.COLUMN string from each property's publication attribute and
            // FilterDataKey, so renaming a property or column means editing both places.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
                        Source = "Tabela",
                        Target = "TABELA",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // Same shape as the Tabela map; every entry names the same entity set and
            // RelationPropertyName.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
                        Source = "NumeroLote",
                        Target = "NUMERO_LOTE",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // A map carries names only; the byte type of LxTipoOperacao is not recorded in it.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
                        Source = "LxTipoOperacao",
                        Target = "LX_TIPO_OPERACAO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // The maps come in a different order from the property declarations: text and batch
            // fields, the code, the long keys, the timestamp, the Guid keys, and the id last.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
                        Source = "FiltroChaveInt1",
                        Target = "FILTRO_CHAVE_INT1",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
                        Source = "FiltroChaveInt2",
                        Target = "FILTRO_CHAVE_INT2",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
                        Source = "FiltroChaveInt3",
                        Target = "FILTRO_CHAVE_INT3",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // Property and column names must match exactly for each map, here DataHoraRegistro and
            // DATA_HORA_REGISTRO.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
                        Source = "DataHoraRegistro",
                        Target = "DATA_HORA_REGISTRO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // The three Guid key maps differ only in their suffix, matching the properties one to
            // one.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
                        Source = "FiltroChaveGuid1",
                        Target = "FILTRO_CHAVE_GUID1",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
                        Source = "FiltroChaveGuid2",
                        Target = "FILTRO_CHAVE_GUID2",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
                        Source = "FiltroChaveGuid3",
                        Target = "FILTRO_CHAVE_GUID3",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // This is the only entry with IsKey=true, matching PrimaryKeys in the class attribute;
            // all eleven entries leave NoUpdatable and IsFK false.
            metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
                        Source = "IdLoteBancoLoja",
                        Target = "ID_LOTE_BANCO_LOJA",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                        RelationPropertyName = "LJV_LOTE_BANCO_LOJA",});
            // Returns the same list object the base produced, now holding this set's entry with
            // its maps appended.
            return maps;
        }
    }
}
