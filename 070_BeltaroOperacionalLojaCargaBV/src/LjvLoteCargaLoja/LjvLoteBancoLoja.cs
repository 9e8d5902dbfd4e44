/*
 * Defines a data entity for rows of LJV_LOTE_BANCO_LOJA. It has eleven private fields, each
 * exposed through a property. Each setter acts only when the new value differs from the stored
 * one, and then runs ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification, in that order. Attributes on each property carry serialization,
 * display and column-key data. CreateMetaDataMaps builds the runtime link from property names to
 * column names, and IdLoteBancoLoja is the only key. GetFlatEntities yields just the instance and
 * ResetDetails does nothing, since the class holds no child entities.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    
    
    /// <summary>
    /// Serializable and DataContract let the class go through both runtime and data-contract
    /// serialization. Export(typeof(object)) with ImplementationName metadata puts the class into a
    /// MEF catalog under the object contract, so an importer tells it apart by the full type name
    /// in the metadata rather than by contract type. The PrimaryKeys value names the same column
    /// that CreateMetaDataMaps flags as key.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.Loja.Carga.BM.BeltaroOperacionalLojaCarga")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity {
        
        /// <summary>
        /// Non-nullable, so until it is set it holds DateTime.MinValue. Because its DataMember is
        /// IsRequired, it is always written and must be present when DataContractSerializer reads
        /// it back.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        /// <summary>
        /// The three Guid filter keys are nullable and start null. Their DataMember omits
        /// IsRequired, so a payload may leave them out and they stay null.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        
        /// <summary>
        /// The three numeric filter keys are nullable long and start null; null and 0 are distinct
        /// values for them.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;
        
        private System.Nullable<long> _FiltroChaveInt2;
        
        private System.Nullable<long> _FiltroChaveInt3;
        
        /// <summary>
        /// Row key, marked [Key] on its property and IsKey in CreateMetaDataMaps; it is 0 until
        /// assigned.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        /// <summary>
        /// Stored as a byte, so the type alone limits the value to 0 to 255; this class makes no
        /// further range check.
        /// </summary>
        private byte _LxTipoOperacao;
        
        /// <summary>
        /// Plain int that starts at 0; its DataMember is required, so deserialization fails when
        /// the member is absent.
        /// </summary>
        private int _NumeroLote;
        
        /// <summary>
        /// Starts null even though its DataMember is IsRequired. IsRequired only demands that the
        /// member appear in serialized data, and with EmitDefaultValue true a null string is still
        /// written as a member.
        /// </summary>
        private string _Tabela;
        
        /// <summary>
        /// Builds a fresh list on each call holding only this instance, since there are no nested
        /// entities to flatten. A caller may change the returned list without affecting the entity.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>();
            flatEntities.Add(this);
            return flatEntities;
        }
        
        /// <summary>
        /// Empty body: the class has no detail collections or child entities to clear.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        /// <summary>
        /// XmlAttributeAttribute makes XmlSerializer write the value as an XML attribute, not an
        /// element. DisplayAttribute Order starts at 1 here and runs to 11 on Tabela, giving the
        /// field order for generated UI.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Data Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro {
            get {
                return this._DataHoraRegistro;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with another Kind and equal ticks counts as no change, so no event fires
                // and the stored Kind stays as it was.
                if ((this._DataHoraRegistro != value)) {
                    // Validation runs before any notification and while the field still holds the
                    // old value, so it sees the incoming value before any listener hears of the
                    // change.
                    this.ValidateProperty("DataHoraRegistro", value);
                    // Raised before the assignment, so a handler that reads DataHoraRegistro here
                    // still gets the old value. The changed event after the assignment sees the
                    // new one.
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField is false on all three Guid properties, so DataAnnotations-driven UI
        /// leaves them out of generated fields, unlike the numeric filter keys.
        /// </summary>
        [DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1 {
            get {
                return this._FiltroChaveGuid1;
            }
            set {
                // Nullable.Compare returns 0 when both sides are null or hold equal Guids. It
                // returns nonzero when only one side is null, since null sorts before any value.
                // So null to null is a no-op, while null to any Guid counts as a change and raises
                // both events.
                if ((Nullable.Compare(this._FiltroChaveGuid1, value) != 0)) {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        [DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2 {
            get {
                return this._FiltroChaveGuid2;
            }
            set {
                // Same comparison as FiltroChaveGuid1: replacing a value with null, or null with a
                // value, counts as a change.
                if ((Nullable.Compare(this._FiltroChaveGuid2, value) != 0)) {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        [DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3 {
            get {
                return this._FiltroChaveGuid3;
            }
            set {
                // Same null-aware comparison as the other Guid keys, followed by the same
                // validate, notify, assign, notify order.
                if ((Nullable.Compare(this._FiltroChaveGuid3, value) != 0)) {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField is true for the three numeric filter keys, so generated UI shows them
        /// while it hides the Guid keys.
        /// </summary>
        [DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1 {
            get {
                return this._FiltroChaveInt1;
            }
            set {
                // Lifted != on long? treats null versus null as equal and null versus 0 as
                // unequal. Assigning 0 to an unset key therefore raises both events and stores 0,
                // and assigning null afterwards raises them again.
                if ((this._FiltroChaveInt1 != value)) {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        [DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2 {
            get {
                return this._FiltroChaveInt2;
            }
            set {
                // Same lifted comparison as FiltroChaveInt1, so null and 0 stay distinct here too.
                if ((this._FiltroChaveInt2 != value)) {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        [DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3 {
            get {
                return this._FiltroChaveInt3;
            }
            set {
                // Same lifted comparison as the other numeric keys; an equal value, or null over
                // null, leaves the field and listeners untouched.
                if ((this._FiltroChaveInt3 != value)) {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// The [Key] here and IsKey in CreateMetaDataMaps mark the same property. Renaming it means
        /// changing the Source string in that method too, since the map refers to the property only
        /// by a plain string.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Id Lote Banco Loja", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja {
            get {
                return this._IdLoteBancoLoja;
            }
            set {
                // The key has no extra guard: a new id goes through validation and both events
                // exactly like any other field.
                if ((this._IdLoteBancoLoja != value)) {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// IsRequired makes the operation type a mandatory member of the data contract, so a
        /// payload without it fails to deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Tipo Operação", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao {
            get {
                return this._LxTipoOperacao;
            }
            set {
                // Byte comparison. A value outside 0 to 255 cannot reach this setter without a
                // conversion done by the caller.
                if ((this._LxTipoOperacao != value)) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Número Lote", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote {
            get {
                return this._NumeroLote;
            }
            set {
                // Int comparison. Assigning the current lot number again does nothing, so no
                // validation or events run.
                if ((this._NumeroLote != value)) {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Tabela", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLengthAttribute(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela {
            get {
                return this._Tabela;
            }
            set {
                // The string != compares by ordinal value, not by reference, so an equal string
                // from another source does not fire events. Null to null is a no-op, while null to
                // an empty string counts as a change. The 100-character limit comes from
                // BeltaroStringLengthAttribute and is checked through ValidateProperty.
                if ((this._Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    // Stores the very string instance the caller passed; strings are immutable, so
                    // no copy is needed.
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// Starts from the base class's list and adds to it rather than building a new one.
        /// Whatever the base supplies for other entity sets is kept and returned alongside this
        /// entry.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            List<Beltaro.Data.EdmEntityMetaData> map = base.CreateMetaDataMaps();
            // Finds this entity set by its exact qualified name with FirstOrDefault. When the base
            // already has an entry, that entry keeps its own CheckExistence and EdmEntityType and
            // only receives the property maps added below.
            Beltaro.Data.EdmEntityMetaData entityMap = map.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
            if ((entityMap == null)) {
                entityMap = new Beltaro.Data.EdmEntityMetaData();
                // Set only on an entry created here; an entry found in the base list keeps
                // whatever value it had.
                entityMap.CheckExistence = false;
                entityMap.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
                // Same literal as in the lookup, so a later search of this list by that name finds
                // this entry.
                entityMap.QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA";
                map.Add(entityMap);
            }
            // Each map pairs Source, the CLR property name, with Target, the column name. It
            // reuses the EdmKey string found in the property's BeltaroPublicationField and
            // FilterDataKey. Maps are appended without checking for an existing entry with the
            // same EdmKey. All ten non-key maps set NoUpdatable, IsKey and IsFK to false.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
                            Source = "Tabela",
                            Target = "TABELA",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // For example, Source "NumeroLote" names the int property and Target "NUMERO_LOTE" is
            // the column, the part of EdmKey after the table prefix.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
                            Source = "NumeroLote",
                            Target = "NUMERO_LOTE",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
                            Source = "LxTipoOperacao",
                            Target = "LX_TIPO_OPERACAO",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // The nullable numeric keys map like any other column. Nullability is not recorded in
            // the map; it appears only as IsNull[true] in the property attributes.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
                            Source = "FiltroChaveInt1",
                            Target = "FILTRO_CHAVE_INT1",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
                            Source = "FiltroChaveInt2",
                            Target = "FILTRO_CHAVE_INT2",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
                            Source = "FiltroChaveInt3",
                            Target = "FILTRO_CHAVE_INT3",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // The map carries no display format; dd/MM/yyyy HH:mm:ss lives only in the property's
            // FunctionalPoint string.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
                            Source = "DataHoraRegistro",
                            Target = "DATA_HORA_REGISTRO",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // The Guid keys are mapped even though generated UI hides them, so they take part in
            // the mapping like the visible fields.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
                            Source = "FiltroChaveGuid1",
                            Target = "FILTRO_CHAVE_GUID1",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
                            Source = "FiltroChaveGuid2",
                            Target = "FILTRO_CHAVE_GUID2",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
                            Source = "FiltroChaveGuid3",
                            Target = "FILTRO_CHAVE_GUID3",
                            NoUpdatable = false,
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // The only entry with IsKey true and the only one that sets TargetKeyName, here to an
            // empty string. Its EdmKey equals the PrimaryKeys value on the class attribute.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
                        {
                            EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
                            Source = "IdLoteBancoLoja",
                            Target = "ID_LOTE_BANCO_LOJA",
                            TargetKeyName = "",
                            NoUpdatable = false,
                            IsKey = true,
                            IsFK = false,
                            QualifiedEntitySetName = "BeltaroOperacionalLojaCarga.LJV_LOTE_BANCO_LOJA",
                            RelationPropertyName = "LJV_LOTE_BANCO_LOJA",
                        });
            // Returns the same list object received from the base call, now holding this entity
            // set's entry with eleven property maps added.
            return map;
        }
    }
}
