/*
 * Represents one row of the LJV_LOTE_BANCO_LOJA entity set as a serializable entity, and a MEF
 * container can find it through its exported implementation name. Each public property wraps a
 * private field. When a new value differs from the stored one, the setter runs
 * base.ValidateProperty, raises the changing notification, stores the value and then raises the
 * changed notification, in that order. IdLoteBancoLoja is the key, and TemporaryIdLoteBancoLoja
 * copies it the first time it is read while empty. CreateMetaDataMaps extends the base class's
 * metadata list with one entry for this entity set and ties each property to its column, so that
 * mapping must stay in step with the properties above it.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador
{
    #region EDM Entity

    /// <summary>
    /// The Export and ExportMetadata pair registers the class under the contract Object, so
    /// consumers tell it apart by the ImplementationName string and not by type. That string
    /// repeats the full namespace and class name, so moving or renaming the class without editing
    /// it leaves the two out of step. The publication view names ID_LOTE_BANCO_LOJA as primary key,
    /// which matches the single property marked Key and the single map entry with IsKey set in
    /// CreateMetaDataMaps.
    /// </summary>
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContractAttribute(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Serializable()]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity
    {
    
        #region Factory Method
    
        /// <summary>
        /// Get a list with all entities involved in this View.
        /// It is used to facilitate the generation of adapters
        /// and entity-based strongly typed repositories.
        /// </summary>
        /// <returns>A list containing this entity.</returns>
        public virtual List<object> GetFlatEntities() {
            // Builds a fresh list on every call. The FunctionalPoint text on the class lists a
            // single entity, LJV_LOTE_BANCO_LOJA, so the list holds nothing but this instance.
            // Because the method is virtual, a derived view can override it to append its own
            // parts.
            List<object> flatEntities = new List<object>();
            flatEntities.Add(this);
            // Callers get a new list each time, so adding to or removing from it never affects
            // this entity or later calls.
            return flatEntities;
        }

        /// <summary>
        /// Has an empty body because this class holds no detail collections to clear; it stays
        /// virtual so a derived class can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// Marked IsRequired, so DataContractSerializer rejects a payload that omits this member.
        /// The d in the FunctionalPoint text is the .NET short date pattern, so a grid that honours
        /// it shows only the date part of the stored DateTime.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.DateTime DataHoraRegistro
        {
            get
            {
                return this._DataHoraRegistro;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind therefore counts as no change: it runs no validation,
                // raises no events and keeps the old Kind.
                if (this._DataHoraRegistro != value)
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and neither notification is raised. The same four-step order
                    // repeats in every setter below except the one for TemporaryIdLoteBancoLoja.
                    base.ValidateProperty("DataHoraRegistro", value);
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        private System.DateTime _DataHoraRegistro;
    
        [DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Nullable<System.Guid> FiltroChaveGuid1
        {
            get
            {
                return this._FiltroChaveGuid1;
            }
            set
            {
                // This is a lifted comparison on Nullable<Guid>. Going from null to null is no
                // change, but going from null to a value or from a value to null is a change, so
                // clearing the filter still validates and raises both events.
                if (this._FiltroChaveGuid1 != value)
                {
                    base.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        private Nullable<System.Guid> _FiltroChaveGuid1;
    
        [DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Nullable<System.Guid> FiltroChaveGuid2
        {
            get
            {
                return this._FiltroChaveGuid2;
            }
            set
            {
                if (this._FiltroChaveGuid2 != value)
                {
                    base.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        private Nullable<System.Guid> _FiltroChaveGuid2;
    
        [DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Nullable<System.Guid> FiltroChaveGuid3
        {
            get
            {
                return this._FiltroChaveGuid3;
            }
            set
            {
                if (this._FiltroChaveGuid3 != value)
                {
                    base.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        private Nullable<System.Guid> _FiltroChaveGuid3;
    
        [DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<long> FiltroChaveInt1
        {
            get
            {
                return this._FiltroChaveInt1;
            }
            set
            {
                // For example, with the field at null, setting 7 runs validation and both events,
                // setting 7 again does nothing, and setting null afterwards runs them again.
                if (this._FiltroChaveInt1 != value)
                {
                    base.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        private Nullable<long> _FiltroChaveInt1;
    
        [DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<long> FiltroChaveInt2
        {
            get
            {
                return this._FiltroChaveInt2;
            }
            set
            {
                if (this._FiltroChaveInt2 != value)
                {
                    base.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        private Nullable<long> _FiltroChaveInt2;
    
        [DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<long> FiltroChaveInt3
        {
            get
            {
                return this._FiltroChaveInt3;
            }
            set
            {
                if (this._FiltroChaveInt3 != value)
                {
                    base.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        private Nullable<long> _FiltroChaveInt3;
    
        /// <summary>
        /// This is the entity key. KeyAttribute, the publication view's PrimaryKeys and the IsKey
        /// map entry all point at ID_LOTE_BANCO_LOJA, so a rename has to touch all three. It is
        /// also the only property whose FunctionalPoint text sets IsAutomaticSequency to true.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        public long IdLoteBancoLoja
        {
            get
            {
                return this._IdLoteBancoLoja;
            }
            set
            {
                if (this._IdLoteBancoLoja != value)
                {
                    base.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        /// <summary>
        /// The TemporaryIdLoteBancoLoja getter reads this field directly and so bypasses the
        /// IdLoteBancoLoja property.
        /// </summary>
        private long _IdLoteBancoLoja;
    
        /// <summary>
        /// Because the type is byte, the setter only receives values from 0 to 255, which fits the
        /// three digits given by Precision[3:0] in the FunctionalPoint text.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                if (this._LxTipoOperacao != value)
                {
                    base.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        private byte _LxTipoOperacao;
    
        /// <summary>
        /// A required int, so it holds values from -2,147,483,648 to 2,147,483,647. For example,
        /// assigning 42 while it already holds 42 skips validation and both events.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="NumeroLote", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int NumeroLote
        {
            get
            {
                return this._NumeroLote;
            }
            set
            {
                if (this._NumeroLote != value)
                {
                    base.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        private int _NumeroLote;
    
        /// <summary>
        /// BeltaroStringLength(100) and Precision[100:0] both state the same 100-character limit
        /// for TABELA.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="Tabela", EmitDefaultValue=true)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public global::System.String Tabela
        {
            get
            {
                return this._Tabela;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance is treated as no change and raises nothing.
                if (this._Tabela != value)
                {
                    base.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        private global::System.String _Tabela;
    
        /// <summary>
        /// This property has no FunctionalPoint or publication attributes and has no entry in
        /// CreateMetaDataMaps. It travels in the data contract and in XML but is never mapped to a
        /// column. The class-level TemporaryKeyName names IdLoteBancoLoja as its counterpart.
        /// </summary>
        [DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // Reading this property has a side effect. When the Beltaro.Tools IsNullOrEmpty
                // extension reports the stored value as empty, the current IdLoteBancoLoja is
                // copied in and kept. For example, with IdLoteBancoLoja at 15 and the temporary
                // value empty, the first read returns 15 and stores it. If IdLoteBancoLoja later
                // becomes 20, this property still reads 15, as long as IsNullOrEmpty does not
                // report 15 as empty.
                if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
                    _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
                return this._TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Unlike the other setters, this one skips ValidateProperty and raises no changing
                // or changed notification. Listeners are therefore never told when it changes, and
                // that includes the copy made by the getter.
                if (this._TemporaryIdLoteBancoLoja != value) { this._TemporaryIdLoteBancoLoja = value; }
            }
        }
        /// <summary>
        /// Holds either a value set directly or the key copied by the getter; nothing else in this
        /// class writes to it.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;

    	public override List<EdmEntityMetaData> CreateMetaDataMaps()
    	{
    	    EdmEntityMetaData entityMapItem;
		    // Starts from the base class's list so that any entries it contributes are kept. This
		    // method only adds or extends the entry for its own entity set.
		    List<EdmEntityMetaData> results = base.CreateMetaDataMaps();
			// Looks the entry up by its qualified set name. FirstOrDefault takes the first match
			// if the base list holds several, and returns null when there is none.
			entityMapItem = results.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if (entityMapItem == null)
			{
				// Sets CheckExistence to false and the EDM type to LJV_LOTE_BANCO_LOJA from
				// Beltaro.Operacional.BM. The set name here must equal the one searched for above,
				// or the lookup would never find the entry this creates.
				entityMapItem = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"};
				results.Add(entityMapItem);
			}
			// Adds one map per property. Source is the property name as spelled in this class and
			// Target is the column. EdmKey is the same table.column string used in that property's
			// BeltaroPublicationField, so a renamed property or column has to be changed in both
			// places. The maps are appended to whatever PropertiesMap the found entry already
			// holds, and nothing here checks for an existing map with the same EdmKey.
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target="TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target="NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target="LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target="FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target="FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target="FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target="DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target="FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target="FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target="FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// The key map is the only one with IsKey true and the only one that sets TargetKeyName
			// at all. Every map leaves NoUpdatable and IsFK false. Eleven maps are added in total,
			// one for each property except TemporaryIdLoteBancoLoja.
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});			
    	    // Returns the same list object received from the base call, which now holds this
    	    // entity set's entry and its eleven property maps.
    	    return results;
    	}


    
        #endregion
    }

    #endregion
    
}
