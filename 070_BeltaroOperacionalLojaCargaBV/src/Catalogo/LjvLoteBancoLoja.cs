/*
 * Defines an entity for rows of the LJV_LOTE_BANCO_LOJA table, with eleven column-backed
 * properties plus a TemporaryIdLoteBancoLoja key that is not mapped to any column. Every column
 * setter follows the same guarded sequence: it skips equal values, and otherwise validates, raises
 * a changing notification, stores, and raises a changed notification, so each real change produces
 * exactly one pair of notifications. CreateMetaDataMaps builds the property-to-column map for the
 * data layer. It reuses the entity-set map from the base class when present and appends one entry
 * per column. TemporaryIdLoteBancoLoja is filled lazily from IdLoteBancoLoja the first time it is
 * read while unset.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Catalogo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ComponentModel.Composition;
	using Beltaro.Operacional;
	using Beltaro.Administrativo.BM;


    /// <summary>
    /// The class-level attributes name ID_LOTE_BANCO_LOJA as the view's primary key and mark the
    /// view as not updatable. DataContract and Serializable make the entity serializable. The MEF
    /// Export of type object, with ImplementationName metadata holding the full type name, lets
    /// composition find the class by that name rather than by its type.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja")]
    [Serializable()]

    public class LjvLoteBancoLoja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the public properties. In the shown code only the property setters
        /// write them, except the TemporaryIdLoteBancoLoja getter, which can write its own field.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        /// <summary>
        /// The Guid filter fields are nullable, so "no value" is null, distinct from any Guid.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;
        private System.Nullable<System.Guid> _FiltroChaveGuid2;
        private System.Nullable<System.Guid> _FiltroChaveGuid3;
        /// <summary>
        /// The integer filter fields are nullable longs, matching the 24-digit precision declared
        /// on their properties.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;
        private System.Nullable<long> _FiltroChaveInt2;
        private System.Nullable<long> _FiltroChaveInt3;
        /// <summary>
        /// The key value. As a plain long it starts at zero until assigned.
        /// </summary>
        private long _IdLoteBancoLoja;
        /// <summary>
        /// A byte, so the stored operation type is limited to 0 through 255.
        /// </summary>
        private byte _LxTipoOperacao;
        private int _NumeroLote;
        private string _Tabela;
        /// <summary>
        /// Lazily filled from _IdLoteBancoLoja by the TemporaryIdLoteBancoLoja getter; see that
        /// getter for when the copy happens.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        /// <summary>
        /// Returns a new list whose only element is this instance, since no detail collections are
        /// declared here. A fresh list is built on each call, so a caller that adds to it does not
        /// affect the entity or later calls.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
			List<object> lista = new List<object>();
            lista.Add(this);
            return lista;
        }
        
        /// <summary>
        /// Does nothing because this class declares no detail collections to clear. It is virtual,
        /// so a derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        
        }
        
        /// <summary>
        /// Required timestamp member. With IsRequired, DataContract deserialization fails if the
        /// member is absent from the payload. As a non-nullable DateTime it holds DateTime.MinValue
        /// until set.
        /// </summary>
        [DataMember(Name = "DataHoraRegistro"
        , IsRequired = true
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Registro"
        ,Description = ""
        ,Order = 1
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro
        {
            get { return _DataHoraRegistro; }
            set
            {
                // The equality guard makes assigning the current value a no-op: no validation runs
                // and no notification fires. This keeps re-binding the same value from reporting a
                // change.
                if(_DataHoraRegistro != value)
                {
                    // Validation runs before anything is touched. If it throws, the following
                    // lines do not run, so the field keeps its old value and neither notification
                    // is raised.
                    ValidateProperty("DataHoraRegistro", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. Handlers of each therefore observe the before and
                    // after states respectively; swapping the order would break that.
                    RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
                    RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }
        
        /// <summary>
        /// Optional Guid filter key. AutoGenerateField is false for the three Guid filters, unlike
        /// the three integer filters, so forms that auto-generate fields leave these out.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid1"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid1"
        ,Description = ""
        ,Order = 2
        , AutoGenerateField = false
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public System.Nullable<System.Guid> FiltroChaveGuid1
        {
            get { return _FiltroChaveGuid1; }
            set
            {
                // The comparison is lifted over nullable Guids. Null to null counts as equal and
                // does nothing, while null to a Guid, or a Guid to null, counts as a change and
                // runs the full sequence.
                if(_FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }
        
        [DataMember(Name = "FiltroChaveGuid2"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid2"
        ,Description = ""
        ,Order = 3
        , AutoGenerateField = false
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public System.Nullable<System.Guid> FiltroChaveGuid2
        {
            get { return _FiltroChaveGuid2; }
            set
            {
                // Same nullable comparison as FiltroChaveGuid1: only a transition between null and
                // a value, or between two different Guids, gets past this check.
                if(_FiltroChaveGuid2 != value)
                {
                    ValidateProperty("FiltroChaveGuid2", value);
                    RaiseDataMemberChanging("FiltroChaveGuid2");
                    _FiltroChaveGuid2 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }
        
        [DataMember(Name = "FiltroChaveGuid3"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid3"
        ,Description = ""
        ,Order = 4
        , AutoGenerateField = false
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public System.Nullable<System.Guid> FiltroChaveGuid3
        {
            get { return _FiltroChaveGuid3; }
            set
            {
                // Assigning null when the field is already null returns here without validating or
                // notifying.
                if(_FiltroChaveGuid3 != value)
                {
                    ValidateProperty("FiltroChaveGuid3", value);
                    RaiseDataMemberChanging("FiltroChaveGuid3");
                    _FiltroChaveGuid3 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid3");
                }
            }
        }
        
        [DataMember(Name = "FiltroChaveInt1"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int1"
        ,Description = ""
        ,Order = 5
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public System.Nullable<long> FiltroChaveInt1
        {
            get { return _FiltroChaveInt1; }
            set
            {
                // Example: from null, assigning 5 makes null != 5 true, so validation, both
                // notifications and the store all happen. Assigning 5 again compares equal and
                // nothing runs.
                if(_FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }
        
        [DataMember(Name = "FiltroChaveInt2"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int2"
        ,Description = ""
        ,Order = 6
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public System.Nullable<long> FiltroChaveInt2
        {
            get { return _FiltroChaveInt2; }
            set
            {
                // Same lifted comparison as FiltroChaveInt1; clearing the value back to null
                // counts as a change.
                if(_FiltroChaveInt2 != value)
                {
                    ValidateProperty("FiltroChaveInt2", value);
                    RaiseDataMemberChanging("FiltroChaveInt2");
                    _FiltroChaveInt2 = value;
                    RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }
        
        [DataMember(Name = "FiltroChaveInt3"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int3"
        ,Description = ""
        ,Order = 7
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public System.Nullable<long> FiltroChaveInt3
        {
            get { return _FiltroChaveInt3; }
            set
            {
                // Guard for the third integer filter, behaving like the other two.
                if(_FiltroChaveInt3 != value)
                {
                    ValidateProperty("FiltroChaveInt3", value);
                    RaiseDataMemberChanging("FiltroChaveInt3");
                    _FiltroChaveInt3 = value;
                    RaiseDataMemberChanged("FiltroChaveInt3");
                }
            }
        }
        
        /// <summary>
        /// The entity's primary key, marked with [Key]. It is also the only entry that
        /// CreateMetaDataMaps flags with IsKey true, and its metadata declares it automatically
        /// sequenced.
        /// </summary>
        [DataMember(Name = "IdLoteBancoLoja"
        , IsRequired = true
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja"
        ,Description = ""
        ,Order = 3
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]
        [Key]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja
        {
            get { return _IdLoteBancoLoja; }
            set
            {
                // Changing the key here does not reach TemporaryIdLoteBancoLoja once that getter
                // has filled its own field; the two can then differ.
                if(_IdLoteBancoLoja != value)
                {
                    ValidateProperty("IdLoteBancoLoja", value);
                    RaiseDataMemberChanging("IdLoteBancoLoja");
                    _IdLoteBancoLoja = value;
                    RaiseDataMemberChanged("IdLoteBancoLoja");
                }
            }
        }
        
        /// <summary>
        /// Required operation-type member held as a byte, which matches the 3-digit precision in
        /// its metadata.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao"
        , IsRequired = true
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao"
        ,Description = ""
        ,Order = 4
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                // Byte comparison. Assigning the same byte value does nothing.
                if(_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// Required integer member. As an int it defaults to zero until assigned.
        /// </summary>
        [DataMember(Name = "NumeroLote"
        , IsRequired = true
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero Lote"
        ,Description = ""
        ,Order = 5
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]

        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
            get { return _NumeroLote; }
            set
            {
                // Guard for NumeroLote. Equal ints skip validation and notifications.
                if(_NumeroLote != value)
                {
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Required text member, limited by BeltaroStringLength to 100 characters.
        /// </summary>
        [DataMember(Name = "Tabela"
        , IsRequired = true
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela"
        ,Description = ""
        ,Order = 6
        , AutoGenerateField = true
        , GroupName = ""
        , ResourceType = null)]
        [BeltaroStringLength(100)]

        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        public string Tabela
        {
            get { return _Tabela; }
            set
            {
                // String inequality compares contents, not references, so an equal string in a
                // different instance is ignored. Null and the empty string compare unequal, so
                // switching between them counts as a change.
                if(_Tabela != value)
                {
                    // BeltaroStringLength(100) on this property matches the column precision of
                    // 100. The length rule is expected to be enforced through this validation
                    // call.
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// Carries no BeltaroPublicationField and has no entry in CreateMetaDataMaps, so it is not
        /// mapped to a column. AutoGenerateField false keeps it out of generated forms.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja"
        , EmitDefaultValue = true
        )]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja (Tmp)"
        ,Description = "Temporary Key"
        ,Order = 3
        , AutoGenerateField = false
        , GroupName = ""
        , ResourceType = null)]
        public long TemporaryIdLoteBancoLoja
        {
            get 
            {
                // Lazy fill: while IsNullOrEmpty reports the field as unset, each read copies the
                // current IdLoteBancoLoja into it. Once it holds a value the check accepts, later
                // reads return that stored value unchanged.
                if(_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
                {
                    // Example: with IdLoteBancoLoja 42 and this field unset, the first read stores
                    // and returns 42. If IdLoteBancoLoja later becomes 43, reads keep returning 42
                    // as long as 42 passes the check.
                    _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
                }
            
                return _TemporaryIdLoteBancoLoja; 
            }
            // Unlike the column setters, this setter calls no validation and raises no changing or
            // changed notification, so listeners are not told when the temporary key is assigned.
            set
            {
                // Equal values skip the store, though with no side effects here the result is the
                // same either way.
                if(_TemporaryIdLoteBancoLoja != value)
                {
                    _TemporaryIdLoteBancoLoja = value;
                }
            
            }
        }

        /// <summary>
        /// Builds the metadata maps that tie the properties to the LJV_LOTE_BANCO_LOJA columns. It
        /// extends the base class result instead of replacing it, so maps contributed by the base
        /// class are kept.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any maps the base already built. The entity-set
            // lookup below depends on that list.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Finds the map for this entity set by its qualified name. If several maps share that
            // name, only the first receives the property entries.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();

            // When the base list has no map for this entity set, a new one is created and
            // appended. CheckExistence is false, and the EDM type is bound to the generated
            // LJV_LOTE_BANCO_LOJA class.
            if (map == null)
            {
               map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
               // The map is added to the list before its entries are filled. The entries are added
               // to the same object, so they still appear in the returned list.
               maps.Add(map);
            }

            // Each map ties a property name (Source) to a column (Target). Source must match the
            // property name exactly, and the EdmKey must match the EdmKey in that property's
            // BeltaroPublicationField attribute. Renaming a property without updating its entry
            // here breaks the mapping for that column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // Column entries are appended, so an existing map keeps whatever entries it already
            // held; none are cleared.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The timestamp column is mapped like the others, updatable and neither key nor
            // foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The key entry is the only one with IsKey true, and the only one that sets
            // TargetKeyName, here to the empty string. It is also the last entry appended.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "",  NoUpdatable = false, IsKey = true ,IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });

            // Returns the same list from the base call, now holding the map for this entity set
            // with all eleven column entries added.
            return maps;
        }
    }

}
