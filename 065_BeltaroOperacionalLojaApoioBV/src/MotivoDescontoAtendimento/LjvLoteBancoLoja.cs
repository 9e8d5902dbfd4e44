/*
 * Represents one row of LJV_LOTE_BANCO_LOJA as an entity that can be sent to clients. The row
 * holds a registration date and time, three nullable Guid filter keys and three nullable long
 * filter keys. It also holds the long IdLoteBancoLoja key, a byte LxTipoOperacao, an int
 * NumeroLote and a Tabela string. Every data property uses the same setter: assigning the value
 * already held does nothing, and any other value is validated, announced as changing, written,
 * then announced as changed. TemporaryIdLoteBancoLoja shadows the key and seeds itself from it
 * when read. CreateMetaDataMaps tells the persistence layer which property feeds which column, and
 * GetFlatEntities hands only this instance to the save.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento
{   
    /// <summary>
    /// The attributes publish the class as a view keyed on LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA
    /// and name IdLoteBancoLoja as the temporary key, which matches TemporaryIdLoteBancoLoja below.
    /// They list this class alone in its composition hierarchy, so the flattening and reset methods
    /// have no children to handle. The Export registers the class as object, with an
    /// ImplementationName metadata value equal to its full type name, so composition can find it by
    /// that name.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {

        /// <summary>
        /// Creates a new instance of <see cref="LjvLoteBancoLoja" /> class.
        /// </summary>
        public LjvLoteBancoLoja()
        {
        }


        /// <summary>
        /// Flatten the last version of the entity to be used on Save 
        /// <see cref="EntityContext.Persist" />.
        /// It must invoke <see cref="EntityContext.GetFlatList" /> to flatten the instance returned by this method
        /// </summary>
        /// <returns>
        /// A flat list containing all entities that must be persisted
        /// </returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {

            // The list holds only this instance, because the class has no detail collections.
            // Nothing else needs flattening for the save, and ResetDetails has nothing to clear.
            var flatList = new System.Collections.Generic.List<object>() {

                this
            };
            return flatList;
        }

        /// <summary>
        /// Used only by the modeler on Save 
        /// <see cref="EntityContext.Persist" />.
        /// </summary>
        public virtual void ResetDetails() {

            }

        /// <summary>
        /// Backing store for DataHoraRegistro. As a non-nullable DateTime it holds
        /// DateTime.MinValue on a new instance until assigned, even though the data member is
        /// marked required.
        /// </summary>
        private System.DateTime _DataHoraRegistro;

        /// <summary>
        /// Gets or sets the <c>DataHoraRegistro</c> value.
        /// </summary>
        [DataMember(IsRequired=true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro
        {
            get 
            {
                   return _DataHoraRegistro;
            }
            set
            {
                // Only a real change goes further, so assigning the value already held raises no
                // notices and skips validation. DateTime equality compares ticks, so two values
                // one tick apart count as a change.
                if (_DataHoraRegistro != value)
                {
                    // Validation runs before anything is raised or written. If it throws, the
                    // field keeps its old value and no notice goes out.
                    ValidateProperty("DataHoraRegistro", value);
                    // The changing notice is raised while the field still holds the old value, and
                    // the changed notice only after assignment. Keep this order so listeners on
                    // each side see the value they expect.
                    RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
                    RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }

        /// <summary>
        /// Backing store for the first nullable Guid filter key, where null means no value. All
        /// three Guid keys use the same setter pattern as DataHoraRegistro.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveGuid1</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
            get 
            {
                   return _FiltroChaveGuid1;
            }
            set
            {
                // The lifted != on Guid? treats two nulls as equal and treats null against any
                // Guid as different. Clearing a set value therefore raises the notices, while
                // clearing a value that is already null does not.
                if (_FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }

        /// <summary>
        /// Second Guid filter key, mapped to FILTRO_CHAVE_GUID2. As with the first, its Display
        /// attribute keeps it out of generated fields (AutoGenerateField false).
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid2;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveGuid2</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2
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
                }
            }
        }

        /// <summary>
        /// Third Guid filter key, mapped to FILTRO_CHAVE_GUID3. It is also excluded from generated
        /// fields, unlike the three long keys that follow.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid3;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveGuid3</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3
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
                }
            }
        }

        /// <summary>
        /// First nullable long filter key. Unlike the Guid keys it appears in generated fields, and
        /// its functional point gives the column a precision of 24 digits.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveInt1</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1
        {
            get 
            {
                   return _FiltroChaveInt1;
            }
            set
            {
                // Same lifted comparison as the Guid keys: 5 to 5 does nothing, while 5 to null or
                // null to 5 raises both notices.
                if (_FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }

        /// <summary>
        /// Second long filter key, mapped to FILTRO_CHAVE_INT2. It is nullable, so a new instance
        /// holds null here.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt2;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveInt2</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2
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
                }
            }
        }

        /// <summary>
        /// Third long filter key, mapped to FILTRO_CHAVE_INT3, with the same nullable behaviour as
        /// the other two.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt3;

        ///<summary>
        /// Gets or sets the <c>FiltroChaveInt3</c> value.
        ///</summary>
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3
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
                }
            }
        }

        /// <summary>
        /// Primary key field, marked [Key] and flagged as an automatic sequence in its functional
        /// point. A new instance holds 0 here until a value is assigned or read from the row.
        /// </summary>
        private long _IdLoteBancoLoja;

        /// <summary>
        /// Gets or sets the <c>IdLoteBancoLoja</c> value.
        /// </summary>
        [DataMember(IsRequired=true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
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
                // Changing the key goes through the same validate-and-notify path as any other
                // property. TemporaryIdLoteBancoLoja is not updated here; it is only seeded from
                // this field when its own getter finds it empty.
                if (_IdLoteBancoLoja != value)
                {
                    ValidateProperty("IdLoteBancoLoja", value);
                    RaiseDataMemberChanging("IdLoteBancoLoja");
                    _IdLoteBancoLoja = value;
                    RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }

        /// <summary>
        /// As a byte, this field only holds 0 to 255. Assigning a wider integer needs an explicit
        /// cast, which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        private byte _LxTipoOperacao;

        /// <summary>
        /// Gets or sets the <c>LxTipoOperacao</c> value.
        /// </summary>
        [DataMember(IsRequired=true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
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
                }
            }
        }

        /// <summary>
        /// Batch number stored as a 32-bit int. It is required and holds 0 on a new instance.
        /// </summary>
        private int _NumeroLote;

        /// <summary>
        /// Gets or sets the <c>NumeroLote</c> value.
        /// </summary>
        [DataMember(IsRequired=true, Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute]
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
                }
            }
        }

        /// <summary>
        /// Required table name, limited to 100 characters by BeltaroStringLength to match the
        /// column precision. A new instance holds null until assigned.
        /// </summary>
        private string _Tabela;

        ///<summary>
        /// Gets or sets the <c>Tabela</c> value.
        ///</summary>
        [DataMember(IsRequired=true, Name = "Tabela", EmitDefaultValue = true)]
        [XmlAttribute]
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
                // The string != compares content, not reference, so assigning an equal string is
                // ignored. Null and the empty string are different values, so switching between
                // them raises the notices.
                if (_Tabela != value)
                {
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
            }
        }

        /// <summary>
        /// Backing store for the temporary key. It is read through the getter below, which may
        /// write to it.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;

        /// <summary>
        /// Gets or sets the <c>IdLoteBancoLoja(Tmp)</c> value.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdLoteBancoLoja
        {
            get 
            {
                    // When the extension reports the stored value as empty, the getter copies the
                    // current _IdLoteBancoLoja into it, so reading this property can change state.
                    // Once a value the extension accepts as non-empty is stored, later changes to
                    // IdLoteBancoLoja are no longer copied.
                    if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty())
                        this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                   return _TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Plain assignment: unlike the data properties, this setter runs no validation and
                // raises no change notices. An explicit value stops the getter's copy for as long
                // as the extension does not report it empty.
                if (_TemporaryIdLoteBancoLoja != value)
                {
                    _TemporaryIdLoteBancoLoja = value;
                }
            }
        }
        /// <summary>
        /// Creates metadata maps needed to persist the local cached value on remote datasource.
        /// </summary>
        /// <returns>
        /// A collection of Beltaro.Data.EdmEntityMetaData that contains mapped sources/targets that will be used by <see cref="Beltaro.Data.EntityContextSaveLocalCacheOptions"/>
        /// </returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {

            // Starts from the maps built by the base class and extends that same list.
            var mapResult = base.CreateMetaDataMaps();
            // Looks for an existing entry for the qualified set
            // BeltaroOperacional.LJV_LOTE_BANCO_LOJA. FirstOrDefault yields null when the base
            // produced none.
            var entityMap = (from e in mapResult
            where e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
            select e).FirstOrDefault();
            // When no entry exists, a new one is built for the LJV_LOTE_BANCO_LOJA type with
            // CheckExistence off and appended. This guarantees the property maps below always have
            // an entry to go into.
            if (entityMap == null) {
                    entityMap = new EdmEntityMetaData {

                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
                    };
                    mapResult.Add(entityMap);
            }
             // Each property map pairs a property name (Source) with a column (Target) under the
             // same EdmKey used in that property's publication attribute. These names are plain
             // strings, so renaming a property or column requires updating the matching map by
             // hand. Every non-key map is updatable and is not a foreign key.
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
                 Source = "Tabela",
                 Target = "TABELA",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
                 Source = "NumeroLote",
                 Target = "NUMERO_LOTE",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
                 Source = "LxTipoOperacao",
                 Target = "LX_TIPO_OPERACAO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
                 Source = "FiltroChaveInt1",
                 Target = "FILTRO_CHAVE_INT1",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
                 Source = "FiltroChaveInt2",
                 Target = "FILTRO_CHAVE_INT2",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
                 Source = "FiltroChaveInt3",
                 Target = "FILTRO_CHAVE_INT3",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             // The maps are added in their own sequence rather than in property declaration order.
             // Nothing in this method depends on that sequence.
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
                 Source = "DataHoraRegistro",
                 Target = "DATA_HORA_REGISTRO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
                 Source = "FiltroChaveGuid1",
                 Target = "FILTRO_CHAVE_GUID1",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
                 Source = "FiltroChaveGuid2",
                 Target = "FILTRO_CHAVE_GUID2",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

                 EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
                 Source = "FiltroChaveGuid3",
                 Target = "FILTRO_CHAVE_GUID3",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                 RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
             });
             // Only this map sets IsKey, tying IdLoteBancoLoja to ID_LOTE_BANCO_LOJA as the row
             // key. TargetKeyName is given as an empty string.
             entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {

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


            // Returns the base list with the entry added or extended. If the base already held an
            // entry for this set, the eleven maps are appended to it instead of replacing the maps
            // it had.
            return mapResult;
        }
    }
}
