/*
 * Describes one row of the LJV_LOTE_BANCO_LOJA entity set as a publication view entity built on
 * the Entity base. Twelve backing fields each sit behind a property. Eleven of those properties
 * are change-tracked: their setters skip equal values and otherwise validate, raise a changing
 * notice, store the value and raise a changed notice, all through base members. Attributes on the
 * class and the properties carry column keys, nullability, precision and display settings, with
 * IdLoteBancoLoja as the sole key. CreateMetaDataMaps extends the base map list with one entity
 * map for the set and one property map per mapped column.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia
{
    /// <summary>
    /// LjvLoteBancoLoja
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {
        #region "Partial methods"

        /// <summary>
        /// Returns a new list that always holds exactly this instance, because the class has no
        /// child objects to add; being virtual, a subclass can add more.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatEntities = new List<Object>();

            flatEntities.Add(this);
        
            return flatEntities;
        }

        /// <summary>
        /// Does nothing in this class; being virtual, a subclass can override it.
        /// </summary>
        public virtual void ResetDetails(){}

        #endregion

        #region "Attributes"

        /// <summary>
        /// Holds DateTime.MinValue until first set, and the setter's equality check treats that as
        /// an ordinary value.
        /// </summary>
        private DateTime _DataHoraRegistro;
		
		/// <summary>
		/// The three Guid? and three Int64? filter-key fields start as null, matching IsNull[true]
		/// on their properties and the missing IsRequired on their DataMember attributes.
		/// </summary>
		private Guid? _FiltroChaveGuid1;
		
		private Guid? _FiltroChaveGuid2;
		
		private Guid? _FiltroChaveGuid3;
		
		private Int64? _FiltroChaveInt1;
		
		private Int64? _FiltroChaveInt2;
		
		private Int64? _FiltroChaveInt3;
		
		/// <summary>
		/// Key value, 0 until assigned; the TemporaryIdLoteBancoLoja getter copies whatever this
		/// holds at the time of that read.
		/// </summary>
		private Int64 _IdLoteBancoLoja;
		
		/// <summary>
		/// As a Byte it can only hold 0 to 255, so wider values cannot reach the setter without a
		/// cast.
		/// </summary>
		private Byte _LxTipoOperacao;
		
		private Int32 _NumeroLote;
		
		/// <summary>
		/// Starts as null even though its DataMember is marked IsRequired.
		/// </summary>
		private String _Tabela;
		
		/// <summary>
		/// Has no BeltaroPublicationField or FunctionalPoint attribute and no property map in
		/// CreateMetaDataMaps; only its DataMember and display attributes expose it.
		/// </summary>
		private Int64 _TemporaryIdLoteBancoLoja;
		

		/// <summary>
		/// Required, non-nullable column; its Display sets AutoGenerateField true and its
		/// FunctionalPoint sets the DateTimeTextBox object class.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
		/// <summary>
		/// DataHoraRegistro
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name="DataHoraRegistro")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataHoraRegistro
        {
            get { return _DataHoraRegistro; }
            set 
            {
                // DateTime inequality compares ticks only and ignores Kind, so assigning the same
                // ticks with a different Kind is skipped and raises no notices.
                if (_DataHoraRegistro != value)
                {
                    // Validation sees the incoming value before any notice or store; if it throws,
                    // the later lines never run and the field keeps its old value.
                    ValidateProperty("DataHoraRegistro", value);
                    // The changing notice goes out while the field still holds the old value, and
                    // the changed notice goes out only after the store.
                    RaiseDataMemberChanging("DataHoraRegistro");
                    _DataHoraRegistro = value;
                    RaiseDataMemberChanged("DataHoraRegistro");
                }
            }
        }

		/// <summary>
		/// The three Guid filter keys set AutoGenerateField to false, while the three Int64 filter
		/// keys set it to true.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
		/// <summary>
		/// FiltroChaveGuid1
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveGuid1")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Guid? FiltroChaveGuid1
        {
            get { return _FiltroChaveGuid1; }
            set 
            {
                // Lifted Guid? comparison: null to null is equal and skipped, while null to a
                // Guid, or a Guid back to null, counts as a change and runs the full sequence.
                if (_FiltroChaveGuid1 != value)
                {
                    ValidateProperty("FiltroChaveGuid1", value);
                    RaiseDataMemberChanging("FiltroChaveGuid1");
                    _FiltroChaveGuid1 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid1");
                }
            }
        }

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
		/// <summary>
		/// FiltroChaveGuid2
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveGuid2")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Guid? FiltroChaveGuid2
        {
            get { return _FiltroChaveGuid2; }
            set 
            {
                // Same null-aware check as FiltroChaveGuid1: only a real change validates and
                // notifies.
                if (_FiltroChaveGuid2 != value)
                {
                    ValidateProperty("FiltroChaveGuid2", value);
                    RaiseDataMemberChanging("FiltroChaveGuid2");
                    _FiltroChaveGuid2 = value;
                    RaiseDataMemberChanged("FiltroChaveGuid2");
                }
            }
        }

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
		/// <summary>
		/// FiltroChaveGuid3
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveGuid3")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Guid? FiltroChaveGuid3
        {
            get { return _FiltroChaveGuid3; }
            set 
            {
                // Same null-aware check as the other Guid filter keys.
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
		/// Nullable Int64 filter key, optional in the contract; its FunctionalPoint uses the
		/// NumericTextBox object class.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
		/// <summary>
		/// FiltroChaveInt1
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveInt1")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int64? FiltroChaveInt1
        {
            get { return _FiltroChaveInt1; }
            set 
            {
                // Example: going from null to 5 gives null != 5, which is true, so validation and
                // both notices run; assigning 5 again compares equal and does nothing.
                if (_FiltroChaveInt1 != value)
                {
                    ValidateProperty("FiltroChaveInt1", value);
                    RaiseDataMemberChanging("FiltroChaveInt1");
                    _FiltroChaveInt1 = value;
                    RaiseDataMemberChanged("FiltroChaveInt1");
                }
            }
        }

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
		/// <summary>
		/// FiltroChaveInt2
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveInt2")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int64? FiltroChaveInt2
        {
            get { return _FiltroChaveInt2; }
            set 
            {
                // Same lifted check as FiltroChaveInt1.
                if (_FiltroChaveInt2 != value)
                {
                    ValidateProperty("FiltroChaveInt2", value);
                    RaiseDataMemberChanging("FiltroChaveInt2");
                    _FiltroChaveInt2 = value;
                    RaiseDataMemberChanged("FiltroChaveInt2");
                }
            }
        }

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
		/// <summary>
		/// FiltroChaveInt3
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[DataMember(Name="FiltroChaveInt3")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int64? FiltroChaveInt3
        {
            get { return _FiltroChaveInt3; }
            set 
            {
                // Same lifted check as the other Int64 filter keys.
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
		/// This is the only property with [Key] and IsAutomaticSequency[true], and its column
		/// matches the PrimaryKeys name on the class; its property map is the only one with IsKey
		/// true.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
		/// <summary>
		/// IdLoteBancoLoja
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name="IdLoteBancoLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        public Int64 IdLoteBancoLoja
        {
            get { return _IdLoteBancoLoja; }
            set 
            {
                // Changing the key here does not push the new value into an already seeded
                // TemporaryIdLoteBancoLoja.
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
		/// Required Byte column with Precision[3:0], exposed through a NumericTextBox.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
		/// <summary>
		/// LxTipoOperacao
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name="LxTipoOperacao")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set 
            {
                // Byte equality is by value, so re-assigning the current code is skipped.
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
		/// Required Int32 column, so it defaults to 0 rather than null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
		/// <summary>
		/// NumeroLote
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name="NumeroLote")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Int32 NumeroLote
        {
            get { return _NumeroLote; }
            set 
            {
                // Setting 0 on a new instance is skipped, because the field already holds 0.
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
		/// BeltaroStringLength(100) and the FunctionalPoint precision of 100 both set the limit for
		/// this column. Keep them equal if the column length changes.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
		/// <summary>
		/// Tabela
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name="Tabela")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
        public String Tabela
        {
            get { return _Tabela; }
            set 
            {
                // String inequality compares content, so an equal string from another instance is
                // skipped; null to an empty string counts as a change, because null and an empty
                // string differ.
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
		/// TemporaryIdLoteBancoLoja
		/// </summary>
		[DataMember(Name="TemporaryIdLoteBancoLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int64 TemporaryIdLoteBancoLoja
        {
            // Reading this property can write the field, so the first read decides the stored
            // temporary key.
            get { 
          	     // IsNullOrEmpty is an extension from the imported namespaces; when it reports the
          	     // field as empty, the key is copied in. Example: if the unset field reports empty
          	     // and IdLoteBancoLoja is 42, the read stores and returns 42; a later change of
          	     // IdLoteBancoLoja to 43 leaves 42 here unless the check again reports empty.
          	     if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
            	     _TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;	
                 return _TemporaryIdLoteBancoLoja; 
            }
            // Stores directly, with no ValidateProperty call and no changing or changed notice,
            // unlike every other setter in this class.
            set 
            {
                if (_TemporaryIdLoteBancoLoja != value)
                	_TemporaryIdLoteBancoLoja = value;
            }
        }

        
        #endregion

        #region "Edm Maps"
       
        /// <summary>
        /// Builds the EDM mapping for this view by starting from the base list and adding one
        /// entity map for BeltaroOperacional.LJV_LOTE_BANCO_LOJA plus eleven property maps, one per
        /// mapped property.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
           // The base list comes first, so maps defined by the base are kept, and this method only
           // appends to the list.
           var maps = base.CreateMetaDataMaps();
           
           // Looks the map up by qualified set name; with FirstOrDefault, only the first of
           // several maps sharing that name gets the property maps.
           var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
		   
           // When no map for the set exists yet, one is created and added, so the property maps
           // below always have a target.
           if(map == null)
           {
               // CheckExistence is false, and the entity type is the BM class of the same name.
               map = new EdmEntityMetaData() 
               { 
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
               };

			   // Adding the map to the list means the returned list contains it, not just the
			   // local variable.
			   maps.Add(map);
           }
		   // Each entry pairs a property name (Source) with its column (Target); its EdmKey equals
		   // the EdmKey in that property's BeltaroPublicationField attribute, so renaming a
		   // property or column touches both places.
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   // The Int64 filter keys map to FILTRO_CHAVE_INT1 through INT3, each non-key and not a
		   // foreign key.
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   // DataHoraRegistro maps to DATA_HORA_REGISTRO with NoUpdatable false, like every other
		   // entry here.
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   // The Guid filter keys map to FILTRO_CHAVE_GUID1 through GUID3, in the same form as the
		   // Int64 ones.
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
		   // The key entry is the only one with IsKey true and the only one that sets
		   // TargetKeyName, to an empty string; TemporaryIdLoteBancoLoja gets no entry.
		   map.PropertiesMap.Add(new EdmEntityPropertydMap() 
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
           // Returns the whole list: the base maps plus the map found or created above.
           return maps;
        }
        
        #endregion
    }
}
