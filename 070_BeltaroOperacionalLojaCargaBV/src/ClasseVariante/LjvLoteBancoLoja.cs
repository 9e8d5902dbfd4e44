/*
 * Represents one row of LJV_LOTE_BANCO_LOJA, keyed by IdLoteBancoLoja. Each row carries a
 * registration timestamp, an operation-type byte, a batch number, a table name, three optional
 * Guid filter keys and three optional long filter keys. Every mapped property setter follows the
 * same sequence: ignore an equal value, call ValidateProperty, raise the changing notification,
 * store the field, then raise the changed notification. CreateMetaDataMaps extends the base
 * metadata with one source-to-column map per mapped property under the entity set
 * BeltaroOperacional.LJV_LOTE_BANCO_LOJA. The class is exported through MEF as object, with its
 * full type name as ImplementationName metadata.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.ClasseVariante
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// <para>LjvLoteBancoLoja.</para>
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {
        
        #region Atributos
        
        /// <summary>
        /// Backing field for DataHoraRegistro. As a non-nullable struct it holds DateTime.MinValue
        /// until something assigns it, even though the data member is marked IsRequired.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
        /// <summary>
        /// The three Guid filter keys are nullable and start as null. This matches IsNull[true] in
        /// their FunctionalPoint metadata, so an unset key and a set key are distinct states.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        
        /// <summary>
        /// The three long filter keys are nullable as well. Here null means unset, which is
        /// different from an explicit 0.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;
        
        private System.Nullable<long> _FiltroChaveInt2;
        
        private System.Nullable<long> _FiltroChaveInt3;
        
        /// <summary>
        /// Primary key value; it starts at 0 on a new instance. TemporaryIdLoteBancoLoja also
        /// copies this field lazily when its own value is found empty.
        /// </summary>
        private long _IdLoteBancoLoja;
        
        /// <summary>
        /// A byte holds 0 to 255, which covers the three-digit Precision[3:0] declared for
        /// LX_TIPO_OPERACAO. Any larger value cannot be represented here at all.
        /// </summary>
        private byte _LxTipoOperacao;
        
        /// <summary>
        /// Batch number held as a 32-bit int, enough for the Precision[12:0] column only up to
        /// int.MaxValue.
        /// </summary>
        private int _NumeroLote;
        
        /// <summary>
        /// Starts as null, although the column metadata says IsNull[false]. Callers are expected to
        /// set a value before the entity is persisted or serialized as required.
        /// </summary>
        private string _Tabela;

        /// <summary>
        /// Temporary key store. It has no BeltaroPublicationField and no entry in
        /// CreateMetaDataMaps, so it never maps to a view column.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        #endregion
        
        #region Métodos
        /// <summary>
        /// Returns a new list on each call that holds only this instance. Callers can modify the
        /// list without affecting the entity or other callers.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object> {this};
            return entities;
        }
        
        /// <summary>
        /// Intentionally empty: the class holds no collection or child-entity members, so there are
        /// no details to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Propriedades
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        [DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true)]
        public System.DateTime DataHoraRegistro
        {
            get
            {
                return this._DataHoraRegistro;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning the same instant
                // tagged Utc instead of Local counts as no change: no validation runs, no events
                // fire, and the stored Kind stays as it was.
                if ((this._DataHoraRegistro != value))
                {
                    // ValidateProperty receives the candidate value while the field still holds
                    // the old one. It therefore runs before any notification and before the store.
                    this.ValidateProperty("DataHoraRegistro", value);
                    // Changing is raised before the assignment and changed after it, so the two
                    // notifications bracket the store. Reordering these three lines would let
                    // listeners observe a half-applied update.
                    this.RaiseDataMemberChanging("DataHoraRegistro");
                    this._DataHoraRegistro = value;
                    this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        [DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false)]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
            get
            {
                return this._FiltroChaveGuid1;
            }
            set
            {
                // The lifted != on Nullable<Guid> treats two nulls as equal and null versus any
                // Guid as different. Setting null to null is a no-op, while setting null to
                // Guid.Empty validates and notifies.
                if ((this._FiltroChaveGuid1 != value))
                {
                    this.ValidateProperty("FiltroChaveGuid1", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid1");
                    this._FiltroChaveGuid1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        [DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false)]
        public System.Nullable<System.Guid> FiltroChaveGuid2
        {
            get
            {
                return this._FiltroChaveGuid2;
            }
            set
            {
                // Same equality rule as FiltroChaveGuid1: only a real change of value or of
                // null-ness reaches validation and notification.
                if ((this._FiltroChaveGuid2 != value))
                {
                    this.ValidateProperty("FiltroChaveGuid2", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid2");
                    this._FiltroChaveGuid2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        [DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false)]
        public System.Nullable<System.Guid> FiltroChaveGuid3
        {
            get
            {
                return this._FiltroChaveGuid3;
            }
            set
            {
                if ((this._FiltroChaveGuid3 != value))
                {
                    this.ValidateProperty("FiltroChaveGuid3", value);
                    this.RaiseDataMemberChanging("FiltroChaveGuid3");
                    this._FiltroChaveGuid3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        [DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true)]
        public System.Nullable<long> FiltroChaveInt1
        {
            get
            {
                return this._FiltroChaveInt1;
            }
            set
            {
                // Nullable<long> comparison separates null from 0. Going from null to 0 fires both
                // notifications, and assigning 0 again afterwards does nothing.
                if ((this._FiltroChaveInt1 != value))
                {
                    this.ValidateProperty("FiltroChaveInt1", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt1");
                    this._FiltroChaveInt1 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        [DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true)]
        public System.Nullable<long> FiltroChaveInt2
        {
            get
            {
                return this._FiltroChaveInt2;
            }
            set
            {
                if ((this._FiltroChaveInt2 != value))
                {
                    this.ValidateProperty("FiltroChaveInt2", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt2");
                    this._FiltroChaveInt2 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        [DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true)]
        public System.Nullable<long> FiltroChaveInt3
        {
            get
            {
                return this._FiltroChaveInt3;
            }
            set
            {
                if ((this._FiltroChaveInt3 != value))
                {
                    this.ValidateProperty("FiltroChaveInt3", value);
                    this.RaiseDataMemberChanging("FiltroChaveInt3");
                    this._FiltroChaveInt3 = value;
                    this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// Primary key. KeyAttribute here, PrimaryKeys on the class and IsKey=true in
        /// CreateMetaDataMaps all name ID_LOTE_BANCO_LOJA, and the three must stay in agreement.
        /// </summary>
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        [DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true)]
        public long IdLoteBancoLoja
        {
            get
            {
                return this._IdLoteBancoLoja;
            }
            set
            {
                // Changing the key after TemporaryIdLoteBancoLoja has copied it does not update
                // that copy. For example, if the temporary key was read while the key was 5 and
                // the key is then set to 9, the temporary value stays 5.
                if ((this._IdLoteBancoLoja != value))
                {
                    this.ValidateProperty("IdLoteBancoLoja", value);
                    this.RaiseDataMemberChanging("IdLoteBancoLoja");
                    this._IdLoteBancoLoja = value;
                    this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        [DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true)]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                // Byte equality is a plain numeric comparison, so only a different 0 to 255 value
                // triggers validation and events.
                if ((this._LxTipoOperacao != value))
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        [DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true)]
        public int NumeroLote
        {
            get
            {
                return this._NumeroLote;
            }
            set
            {
                // Int comparison; assigning the current batch number again leaves the entity
                // untouched and raises nothing.
                if ((this._NumeroLote != value))
                {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
        [DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tabela", Description="", Order=6, AutoGenerateField=true)]
        public string Tabela
        {
            get
            {
                return this._Tabela;
            }
            set
            {
                // In C#, string != compares by value and ordinally, so a differently cased table
                // name counts as a change, and null differs from the empty string.
                // BeltaroStringLength(100) limits the length, and it is enforced through
                // ValidateProperty before the field is assigned.
                if ((this._Tabela != value))
                {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }

        [DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false)]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // The getter lazily copies the real key when the IsNullOrEmpty extension reports
                // the temporary field empty. For example, with IdLoteBancoLoja = 42 and the
                // temporary field never set, the first read stores 42 and returns it. Later reads
                // return the stored value even if the key changes.
                if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty()) { this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja; }
                return this._TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Unlike the mapped properties, this setter stores directly: it does not call
                // ValidateProperty and raises no changing or changed notification.
                if ((this._TemporaryIdLoteBancoLoja != value)) { this._TemporaryIdLoteBancoLoja = value; }
            }
        }
        #endregion
        
        /// <summary>
        /// Builds on the base maps and makes sure an entry exists for this view's entity set. It
        /// then appends one property map per mapped property, pairing the CLR property name with
        /// the view column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entitiesMap = base.CreateMetaDataMaps();
			// The lookup matches the qualified set name exactly. FirstOrDefault yields null when
			// the base list has no entry for it, and that null drives the creation branch below.
			EdmEntityMetaData entityMap = entitiesMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if (entityMap == null)
			{
				// A freshly created entry uses CheckExistence = false and takes the data-model
				// type from the BM namespace. It uses the same qualified set name that the lookup
				// searched for.
				entityMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
				};
				// Adds the new entry to the base list so the returned list includes it. An entry
				// found by the lookup is already in that list and is extended in place.
				entitiesMap.Add(entityMap);
			}

            // Each property map pairs a property name (Source) with a view column (Target). The
            // EdmKey must match the EdmKey in that property's BeltaroPublicationField attribute.
            // Renaming a property or column means changing the attribute, this map and the
            // FilterDataKey together.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // Every property map is added unconditionally, with no check for an entry already
            // present in PropertiesMap. Each map uses the same set name and relation property name
            // as the Tabela map.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // The operation-type column maps to the byte property; the map itself carries no type
            // information.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // The three long filter-key maps differ only in the suffix 1 to 3 in EdmKey, Source
            // and Target.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // The timestamp map follows the same pattern; every map here sets IsFK = false, so
            // this view declares no foreign keys.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // The Guid filter-key maps follow the same suffix pattern as the long ones.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // This is the only map with IsKey = true, and the only one that sets TargetKeyName,
            // which it sets to an empty string.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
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

            // Returns the list the base call produced, now holding this entity set's entry with
            // its property maps appended.
            return entitiesMap;
		}
    }
}
