/*
 * Represents one row of LJV_LOTE_BANCO_LOJA as an entity published with IsUpdatable=false.
 * Attributes on each property tie it to a column, a display layout and XML and data-contract
 * serialization, and CreateMetaDataMaps supplies the property-to-column map for that entity set.
 * Every mapped property uses the same setter pattern: it does nothing when the value is unchanged,
 * and otherwise it validates, signals the change, stores the value and signals again.
 * IdLoteBancoLoja is the key, and TemporaryIdLoteBancoLoja copies it lazily and stays outside the
 * column map. GetFlatEntities and ResetDetails treat the entity as one flat object with nothing
 * nested.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.TipoPgto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;


    /// <summary>
    /// The class attributes must agree with CreateMetaDataMaps and the property attributes: the
    /// primary key named here, the EdmEntityName, the single entity listed in the FunctionalPoint
    /// string and its TemporaryKeyName all refer to the same ID_LOTE_BANCO_LOJA column and
    /// IdLoteBancoLoja property. If you rename a column or property, update every string that
    /// mentions it, because none of them is checked against the others at compile time.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "LjvLoteBancoLoja", IsReference = false)]
    [Export(typeof(global::System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity {
    
        /// <summary>
        /// The backing fields hold the state. Each one except the temporary key is written only
        /// through its property setter, so writing a field directly would skip validation and both
        /// change notifications.
        /// </summary>
        private DateTime _DataHoraRegistro;
        private Nullable<System.Guid> _FiltroChaveGuid1;
        private Nullable<System.Guid> _FiltroChaveGuid2;
        private Nullable<System.Guid> _FiltroChaveGuid3;
        private Nullable<long> _FiltroChaveInt1;
        private Nullable<long> _FiltroChaveInt2;
        private Nullable<long> _FiltroChaveInt3;
        /// <summary>
        /// This field stores the key value. It is also the source the temporary key copies from the
        /// first time it is read while still empty.
        /// </summary>
        private long _IdLoteBancoLoja;
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        private string _Tabela;
        /// <summary>
        /// Unlike the other fields, this one is written both by its own setter and lazily by its
        /// getter, and it has no entry in the column map.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
    
        /// <summary>
        /// Returns a new list each call. The list holds only this instance, because the entity owns
        /// no child entities to flatten into it.
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            List<object> retorno = new List<object> {
                // Primeira Entidade
                this,
            };
            return retorno;
        }

        /// <summary>
        /// The entity holds only scalar fields and no detail collections, so there is nothing to
        /// clear here. A subclass can override this to reset its own details.
        /// </summary>
        public virtual void ResetDetails() {
        }
    
        /// <summary>
        /// The date-and-time column is not nullable. Its metadata uses the short-date format "d",
        /// so a grid bound through that metadata shows the date part while the property still
        /// stores the full DateTime.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataHoraRegistro")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        public DateTime DataHoraRegistro {
            get {
                return this._DataHoraRegistro;
            }
            set {
                // The inequality guard makes assigning the same value a no-op: no validation runs
                // and no change events fire. This keeps repeated bindings from marking the entity
                // as changed.
                if ((this._DataHoraRegistro != value)) {
                    // Validation runs before the changing notification and the write, so listeners
                    // see the Changing and Changed pair only around a value that has already
                    // reached validation. Keep this order if you add steps.
                    this.ValidateProperty("DataHoraRegistro", value);
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
    
        /// <summary>
        /// The three Guid filter keys are nullable and have AutoGenerateField=false, so they are
        /// not shown in automatically generated layouts. The integer filter keys below are shown.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveGuid1")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid1 {
            get {
                return this._FiltroChaveGuid1;
            }
            set {
                // For Nullable<Guid>, the lifted != treats two nulls as equal and null versus a
                // value as different. Clearing an already-null key therefore raises no events,
                // while setting the first value does.
                if ((this._FiltroChaveGuid1 != value)) {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
    
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveGuid2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid2 {
            get {
                return this._FiltroChaveGuid2;
            }
            set {
                if ((this._FiltroChaveGuid2 != value)) {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
    
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveGuid3")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        public Nullable<System.Guid> FiltroChaveGuid3 {
            get {
                return this._FiltroChaveGuid3;
            }
            set {
                if ((this._FiltroChaveGuid3 != value)) {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
    
        /// <summary>
        /// The integer filter keys are nullable longs. Unlike the Guid keys, they are shown in
        /// generated layouts through a numeric text box.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveInt1")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt1 {
            get {
                return this._FiltroChaveInt1;
            }
            set {
                // The lifted comparison on Nullable<long> works the same way: null to null is no
                // change, and null to 0 counts as a change because null and 0 differ.
                if ((this._FiltroChaveInt1 != value)) {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
    
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveInt2")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt2 {
            get {
                return this._FiltroChaveInt2;
            }
            set {
                if ((this._FiltroChaveInt2 != value)) {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
    
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="FiltroChaveInt3")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        public Nullable<long> FiltroChaveInt3 {
            get {
                return this._FiltroChaveInt3;
            }
            set {
                if ((this._FiltroChaveInt3 != value)) {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }

        /// <summary>
        /// This is the entity key, marked with [Key] and with IsKey=true in the column map. Its
        /// metadata also flags it as automatically sequenced, so its value is normally assigned
        /// outside this class rather than by the setter.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdLoteBancoLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [Key()]
        public long IdLoteBancoLoja {
            get {
                return this._IdLoteBancoLoja;
            }
            set {
                // Changing the key goes through the same validation and notification path as any
                // other field, but it does not update TemporaryIdLoteBancoLoja once that has been
                // filled.
                if ((this._IdLoteBancoLoja != value)) {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
    
        /// <summary>
        /// The operation type is stored as a byte, so it only holds values from 0 to 255, and it
        /// cannot be null. Its metadata precision of 3 digits matches that range.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxTipoOperacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        public byte LxTipoOperacao {
            get {
                return this._LxTipoOperacao;
            }
            set {
                if ((this._LxTipoOperacao != value)) {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
    
        /// <summary>
        /// The batch number is a non-nullable int. A new instance starts at 0 until a value is
        /// assigned.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="NumeroLote")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        public int NumeroLote {
            get {
                return this._NumeroLote;
            }
            set {
                if ((this._NumeroLote != value)) {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
    
        /// <summary>
        /// Tabela is declared not null in its metadata and limited to 100 characters by
        /// BeltaroStringLength; null is still accepted by the C# type, so that rule is left to
        /// ValidateProperty or the database.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Tabela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        public string Tabela {
            get {
                return this._Tabela;
            }
            set {
                // String != compares contents, not references, so assigning an equal string from
                // another source raises no events.
                if ((this._Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
    
        /// <summary>
        /// The temporary key has no publication field or FunctionalPoint attributes and is hidden
        /// from generated layouts. It exists alongside the class-level TemporaryKeyName that points
        /// at IdLoteBancoLoja.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="TemporaryIdLoteBancoLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public long TemporaryIdLoteBancoLoja {
            get {
                // While the Beltaro.Tools extension IsNullOrEmpty reports the stored value as
                // empty, each read copies the current IdLoteBancoLoja into it. Once it holds a
                // non-empty value, it keeps that value even if IdLoteBancoLoja changes later. For
                // example, if the key is 42 at the first read, the temporary key stays 42 after
                // the key becomes 43.
                if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty()) this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
                return this._TemporaryIdLoteBancoLoja;
            }
            set {
                // This setter writes the field directly. It skips ValidateProperty and both change
                // notifications, so listeners are never told when the temporary key changes.
                if (this._TemporaryIdLoteBancoLoja != value) this._TemporaryIdLoteBancoLoja = value;
            }
        }

        /// <summary>
        /// Builds on the base maps instead of replacing them, so the maps the base class supplies
        /// are kept and this entity's columns are added to them.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // The entity set is matched by its exact qualified name. A different spelling would
            // fail to find an existing entry and would create a second one for the same set.
            var metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
            // If the base class has no entry for this set, a new one is created bound to the
            // generated LJV_LOTE_BANCO_LOJA type, with CheckExistence off, and added to the list
            // before its properties are filled in.
            if (metaData == null) {
                metaData = new EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
                };
                metaDataMaps.Add(metaData);
            }
            // Each map links a property name (Source) to a column name (Target) under its EdmKey.
            // The Source must match the property name exactly, and the EdmKey must match the one
            // in that property's publication attribute. Every column is marked updatable and not a
            // foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            // Only the ID map is marked IsKey=true and sets TargetKeyName, to an empty string. In
            // total, eleven properties are mapped, and TemporaryIdLoteBancoLoja is deliberately
            // left out because it has no column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            // Returns the same list the base method produced, now including this entity set's
            // entry and its eleven property maps.
            return metaDataMaps;
        }

    }

}
#pragma warning restore 1591
