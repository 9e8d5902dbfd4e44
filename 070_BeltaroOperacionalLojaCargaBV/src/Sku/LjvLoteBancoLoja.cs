/*
 * Defines an entity for one row of LJV_LOTE_BANCO_LOJA: a batch number, a table name, an operation
 * code, a registration timestamp and three optional long and three optional Guid filter keys,
 * keyed by IdLoteBancoLoja. Every mapped property setter follows the same sequence: it ignores an
 * equal value, calls ValidateProperty, raises RaiseDataMemberChanging, writes the field and then
 * raises RaiseDataMemberChanged. CreateMetaDataMaps links each of those eleven properties to its
 * column so the data layer can move values between this object and the table's entity set.
 * TemporaryIdLoteBancoLoja is a key that stays in memory only; on read it fills itself from
 * IdLoteBancoLoja and it has no column mapping.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Administrativo.BM;



    /// <summary>
    /// Generated object representing a lx_tipo_operacao.;Generated object representing a id_lote_banco_loja.;Generated object representing a numero_lote.;Generated object representing a tabela.;Generated object representing a filtro_chave_int1.;Generated object representing a filtro_chave_int2.;Generated object representing a filtro_chave_int3.;Generated object representing a data_hora_registro.;Generated object representing a filtro_chave_guid1.;Generated object representing a filtro_chave_guid2.;Generated object representing a filtro_chave_guid3.;This is a temporary ID, so the keys can be generated just before the transaction. Whenever this row is selected from the database still, this is a temporary field that it is not mapped to a database field.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView( PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional" )]    [FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]" )]
    [DataContractAttribute(IsReference = false, Name = "LjvLoteBancoLoja" )]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity
    {
        /// <summary>
        /// These backing fields start at their CLR defaults until a setter or a deserializer fills
        /// them: DateTime.MinValue for the timestamp, null for the six filter keys and Tabela, and
        /// 0 for the id, operation code and batch number. Tabela and the timestamp are marked
        /// IsRequired for data contracts, but nothing here rejects those defaults.
        /// </summary>
        private DateTime _DataHoraRegistro;
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        private System.Nullable<long> _FiltroChaveInt1;
        private System.Nullable<long> _FiltroChaveInt2;
        private System.Nullable<long> _FiltroChaveInt3;
        private long _IdLoteBancoLoja;
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        private string _Tabela;
        /// <summary>
        /// This field is read and written only through TemporaryIdLoteBancoLoja. It gets no
        /// validation or change events, and CreateMetaDataMaps gives it no column, so its value
        /// never reaches the table.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        // Antes era internal, mas como o comportamento de criar os detalhes é no IGS (por causa da concorrência) então alterar para public
        public virtual System.Collections.Generic.List<object> GetFlatEntities() 
        {
            // Each call returns a new list that holds only this instance, because the entity has
            // no child collections to flatten. A caller that adds to or clears the list does not
            // affect the entity.
            System.Collections.Generic.List<object> resultList = new System.Collections.Generic.List<object> { this  };
            return resultList;
        }

        /// <summary>
        /// This body is empty because the entity owns no detail collections. It is still virtual so
        /// a subclass with details has a place to clear them.
        /// </summary>
        public virtual void ResetDetails()
        {
        }


        #region [ Propriedades ]
        /// <summary>
        /// Maps to DATA_HORA_REGISTRO and is non-nullable, so an unset instance carries
        /// DateTime.MinValue. The metadata also gives a date-only display format "d".
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO" )]
        public DateTime DataHoraRegistro
        {
            get
            {
                return _DataHoraRegistro;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind. If the stored value is 10:00
                // Local and the new value is 10:00 Utc, they count as equal, so the assignment is
                // skipped and no event fires.
                if (_DataHoraRegistro != value)
                {

                    // Validation runs before any event or write. If ValidateProperty throws, the
                    // field keeps its old value and neither change notification is raised.
                    this.ValidateProperty("DataHoraRegistro", value);
                    
                            // The order of these three calls matters. Handlers of the changing
                            // notification still see the old value through the getter, and
                            // handlers of the changed notification see the new one. Reordering
                            // them would give listeners the wrong snapshot.
                            this.RaiseDataMemberChanging("DataHoraRegistro");
                            this._DataHoraRegistro = value;
                            this.RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }



        /// <summary>
        /// The three Guid filter keys are nullable and optional, and each maps to its own
        /// FILTRO_CHAVE_GUID column. Their setters behave exactly like the others in this class.
        /// </summary>
        [DataMemberAttribute(Name = "FiltroChaveGuid1", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1" )]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
            get
            {
                return _FiltroChaveGuid1;
            }
            set
            {
                // The lifted != on Nullable<Guid> treats two nulls as equal and null against any
                // Guid as unequal. Assigning null over null does nothing, while assigning null
                // over a stored Guid validates and raises both events.
                if (_FiltroChaveGuid1 != value)
                {

                    this.ValidateProperty("FiltroChaveGuid1", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveGuid1");
                            this._FiltroChaveGuid1 = value;
                            this.RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }



        [DataMemberAttribute(Name = "FiltroChaveGuid2", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2" )]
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

                    this.ValidateProperty("FiltroChaveGuid2", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveGuid2");
                            this._FiltroChaveGuid2 = value;
                            this.RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }



        [DataMemberAttribute(Name = "FiltroChaveGuid3", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3" )]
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

                    this.ValidateProperty("FiltroChaveGuid3", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveGuid3");
                            this._FiltroChaveGuid3 = value;
                            this.RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }



        /// <summary>
        /// The three long filter keys are nullable, and each maps to its own FILTRO_CHAVE_INT
        /// column. Metadata records a precision of 24 digits for them.
        /// </summary>
        [DataMemberAttribute(Name = "FiltroChaveInt1", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1" )]
        public System.Nullable<long> FiltroChaveInt1
        {
            get
            {
                return _FiltroChaveInt1;
            }
            set
            {
                // The nullable comparison treats null and 0 as different values. Clearing a stored
                // 0 to null therefore counts as a change and raises events, and so does writing 0
                // over null.
                if (_FiltroChaveInt1 != value)
                {

                    this.ValidateProperty("FiltroChaveInt1", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveInt1");
                            this._FiltroChaveInt1 = value;
                            this.RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }



        [DataMemberAttribute(Name = "FiltroChaveInt2", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2" )]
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

                    this.ValidateProperty("FiltroChaveInt2", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveInt2");
                            this._FiltroChaveInt2 = value;
                            this.RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }



        [DataMemberAttribute(Name = "FiltroChaveInt3", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3" )]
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

                    this.ValidateProperty("FiltroChaveInt3", value);
                    
                            this.RaiseDataMemberChanging("FiltroChaveInt3");
                            this._FiltroChaveInt3 = value;
                            this.RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }



        /// <summary>
        /// This is the entity key, carrying both the Key attribute and IsKey in the column map. Its
        /// metadata flags it as an automatic sequence, so a new row can still be 0 here until a
        /// value is assigned.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint( "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA" )]
        public long IdLoteBancoLoja
        {
            get
            {
                return _IdLoteBancoLoja;
            }
            set
            {
                // Changing the key goes through the same validate-and-notify path as any other
                // column. TemporaryIdLoteBancoLoja is not updated by this setter. It copies this
                // value only when its own getter runs while its field passes the IsNullOrEmpty
                // check.
                if (_IdLoteBancoLoja != value)
                {

                    this.ValidateProperty("IdLoteBancoLoja", value);
                    
                            this.RaiseDataMemberChanging("IdLoteBancoLoja");
                            this._IdLoteBancoLoja = value;
                            this.RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }



        /// <summary>
        /// The operation code is stored as a byte, so any value from 0 to 255 fits. Assigning an
        /// int needs an explicit cast, and an unchecked cast of 256 wraps to 0.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO" )]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                // A byte compares by value, so re-sending the current code is a no-op with no
                // validation or events.
                if (_LxTipoOperacao != value)
                {

                    this.ValidateProperty("LxTipoOperacao", value);
                    
                            this.RaiseDataMemberChanging("LxTipoOperacao");
                            this._LxTipoOperacao = value;
                            this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }



        /// <summary>
        /// The batch number is a 32-bit int, while the key and the int filter keys are longs.
        /// Values outside the int range cannot be held here.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "NumeroLote", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE" )]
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

                    this.ValidateProperty("NumeroLote", value);
                    
                            this.RaiseDataMemberChanging("NumeroLote");
                            this._NumeroLote = value;
                            this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }



        /// <summary>
        /// Tabela is the only string column. It is required by the data contract and limited to 100
        /// characters by BeltaroStringLength, but its backing field starts as null.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "Tabela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint( "Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]" )]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA" )]
        public string Tabela
        {
            get
            {
                return _Tabela;
            }
            set
            {
                // String comparison is by value, so assigning an equal string is ignored. The
                // BeltaroStringLength attribute limits this to 100 characters, which
                // ValidateProperty is expected to enforce before the write.
                if (_Tabela != value)
                {

                    this.ValidateProperty("Tabela", value);
                    
                            this.RaiseDataMemberChanging("Tabela");
                            this._Tabela = value;
                            this.RaiseDataMemberChanged("Tabela");
                }
            }
        }



        /// <summary>
        /// This is a temporary ID, so the keys can be generated just before the transaction. Whenever this row is selected from the database still, this is a temporary field that it is not mapped to a database field.
        /// </summary>
        [DataMemberAttribute(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(allowEdit: true)]
        [Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName="", ResourceType=null)]
        public long TemporaryIdLoteBancoLoja
        {
            // On read, the getter fills the temporary key lazily from IdLoteBancoLoja, so it can
            // change state even though it is a getter. The copy is stored in the field. Once the
            // field holds a value that fails the IsNullOrEmpty check, later changes to
            // IdLoteBancoLoja no longer show up here.
            get
            {
                // IsNullOrEmpty comes from an extension in an imported namespace. Only the result
                // of that check decides whether the id is copied; no other condition is tested.
                if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
                    _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;

                return _TemporaryIdLoteBancoLoja;
            }
            set
            {
                // Unlike the mapped properties, this setter skips ValidateProperty and raises no
                // change events. Listeners relying on those notifications will not see updates to
                // the temporary key.
                if (_TemporaryIdLoteBancoLoja != value)
                    _TemporaryIdLoteBancoLoja = value;
            }
        }
        #endregion




        #region [ Métodos ]
        /// <summary>
        /// Builds the mapping between property names and LJV_LOTE_BANCO_LOJA columns on top of
        /// whatever maps the base class returns. The data layer uses it to read and write this
        /// entity.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any maps the base class contributes. This method
            // only finds or adds the entry for this entity set and then fills in its property
            // maps.
            var mapList = base.CreateMetaDataMaps();
            var qualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
            // FirstOrDefault picks the first map whose QualifiedEntitySetName matches exactly, so
            // a map with different casing or another prefix does not count as a match.
            var map = mapList.Where(e => e.QualifiedEntitySetName == qualifiedEntitySetName).FirstOrDefault();
            // If the base list has no map for this entity set, a new one is created and appended.
            // The property maps below are then added to whichever map was found or created.
            if (map == null)
            {
                // The new map ties the set name to the LJV_LOTE_BANCO_LOJA type from the BM
                // namespace and sets CheckExistence to false. Because it is added to mapList
                // before the properties are filled in, the returned list holds the same map object
                // those additions go to.
                map = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = qualifiedEntitySetName };
                mapList.Add(map);
            }


        	
            // Each entry pairs a property name (Source) with a column name (Target) and an EdmKey
            // matching that property's publication attributes. All of these entries are updatable,
            // and none is marked as a foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The key entry is the only one with IsKey set to true, and the only one that also
            // sets TargetKeyName, here to an empty string. Changing the key property name requires
            // updating Source here as well as the attributes on IdLoteBancoLoja.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });

            // The returned list is the one the base call produced, extended in place, so the
            // caller receives the base maps together with this entity's map.
            return mapList;
        }
        #endregion

    }

}

#pragma warning restore 1591
