/*
 * Defines a serializable entity for rows of LJV_LOTE_BANCO_LOJA, exported through MEF as object,
 * whose attributes give each column's serialization name, display settings and filter key. Every
 * mapped property setter follows one sequence inherited from Entity: it does nothing when the
 * value is unchanged, otherwise it validates, raises the changing notification, stores the value
 * and raises the changed notification. CreateMetaDataMaps extends the base metadata list with a
 * column-to-property map for this entity set, so the data layer can translate between properties
 * and columns. TemporaryIdLoteBancoLoja lazily copies the key, and GetFlatEntities and
 * ResetDetails treat the entity as having no detail collections.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization ;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;

	#region LjvLoteBancoLoja
	/// <summary>
	/// The class-level attributes name ID_LOTE_BANCO_LOJA as the primary key and IdLoteBancoLoja as
	/// the temporary key, and the FunctionalPoint string lists this table as its only entity with
	/// no relations, so this class stands alone with no parent or child entities.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity {
		/// <summary>
		/// Required and non-nullable, so an unset instance carries DateTime's default value rather
		/// than null; DataFormatString[d] asks the UI to format it as a date.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]		
		public System.DateTime DataHoraRegistro {
			get { return _DataHoraRegistro; }
			set {
				// The inequality guard keeps validation and both notifications from running when
				// the same value is assigned again, so re-setting a property never marks the
				// entity as changed.
				if (_DataHoraRegistro != value) {
					// Validation runs before the changing notification and before the field is
					// written, so if it throws, the field keeps its old value and no notification
					// has been raised.
					ValidateProperty("DataHoraRegistro", value);
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					// The changed notification is raised only after the field holds the new value,
					// so listeners that read DataHoraRegistro see the updated date.
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		private System.DateTime _DataHoraRegistro;
		
		[DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]		
		public System.Nullable<Guid> FiltroChaveGuid1 {
			get { return _FiltroChaveGuid1; }
			set {
				// With Nullable<Guid>, != is lifted: null compared to null counts as equal and
				// skips the setter body, while null compared to any Guid counts as a change.
				if (_FiltroChaveGuid1 != value) {
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		/// <summary>
		/// Backing field starts as null, matching IsNull[true] in the FunctionalPoint metadata.
		/// </summary>
		private System.Nullable<Guid> _FiltroChaveGuid1;
		
		[DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]		
		public System.Nullable<Guid> FiltroChaveGuid2 {
			get { return _FiltroChaveGuid2; }
			set {
				// Same lifted comparison as FiltroChaveGuid1; assigning null to a field that is
				// already null raises no notifications.
				if (_FiltroChaveGuid2 != value) {
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		private System.Nullable<Guid> _FiltroChaveGuid2;
		
		[DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]		
		public System.Nullable<Guid> FiltroChaveGuid3 {
			get { return _FiltroChaveGuid3; }
			set {
				// Same guard and notification order as the other filter keys; only the property
				// name passed to validation and the events differs.
				if (_FiltroChaveGuid3 != value) {
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		private System.Nullable<Guid> _FiltroChaveGuid3;
		
		/// <summary>
		/// The Int64 filter keys are nullable and, unlike the Guid ones, have AutoGenerateField set
		/// to true, so generated forms show them as numeric text boxes.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]		
		public System.Nullable<Int64> FiltroChaveInt1 {
			get { return _FiltroChaveInt1; }
			set {
				// Lifted comparison on Nullable<Int64>: setting 5 when the field holds null is a
				// change, and setting null over null is not.
				if (_FiltroChaveInt1 != value) {
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		private System.Nullable<Int64> _FiltroChaveInt1;
		
		[DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]		
		public System.Nullable<Int64> FiltroChaveInt2 {
			get { return _FiltroChaveInt2; }
			set {
				// Same guard and notification order as FiltroChaveInt1, keyed by the name
				// FiltroChaveInt2.
				if (_FiltroChaveInt2 != value) {
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		private System.Nullable<Int64> _FiltroChaveInt2;
		
		[DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]		
		public System.Nullable<Int64> FiltroChaveInt3 {
			get { return _FiltroChaveInt3; }
			set {
				// Same guard and notification order as FiltroChaveInt1, keyed by the name
				// FiltroChaveInt3.
				if (_FiltroChaveInt3 != value) {
					ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		private System.Nullable<Int64> _FiltroChaveInt3;
		
		/// <summary>
		/// The entity key, marked with Key and matching PrimaryKeys on the class;
		/// IsAutomaticSequency[true] flags it as sequence-generated in the metadata, yet the setter
		/// still accepts any value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true)]
		[Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]		
		public long IdLoteBancoLoja {
			get { return _IdLoteBancoLoja; }
			set {
				// Changing the key goes through the same validation and notifications as the other
				// properties, and TemporaryIdLoteBancoLoja does not follow the change once it has
				// cached a value.
				if (_IdLoteBancoLoja != value) {
					ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		private long _IdLoteBancoLoja;
		
		/// <summary>
		/// Stored as a byte, so values are limited to 0 through 255, and the property is required
		/// and non-nullable.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]		
		public System.Byte LxTipoOperacao {
			get { return _LxTipoOperacao; }
			set {
				// Byte comparison is by value; assigning the current value skips validation and
				// notifications.
				if (_LxTipoOperacao != value) {
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		private System.Byte _LxTipoOperacao;
		
		/// <summary>
		/// Required 32-bit integer; its default of zero is what an unset instance carries.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]		
		public int NumeroLote {
			get { return _NumeroLote; }
			set {
				// Integer comparison by value, so only a different lot number triggers validation
				// and change events.
				if (_NumeroLote != value) {
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		private int _NumeroLote;
		
		/// <summary>
		/// The table name is limited to 100 characters by BeltaroStringLength, matching the column
		/// precision.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]		
		public string Tabela {
			get { return _Tabela; }
			set {
				// String inequality compares contents, not references, so assigning an equal
				// string instance is ignored, while switching between null and an empty string
				// counts as a change.
				if (_Tabela != value) {
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}
		private string _Tabela;
		
		/// <summary>
		/// The temporary key has no FunctionalPoint or publication field and is left out of
		/// CreateMetaDataMaps, so it is serialized but never mapped to a table column.
		/// </summary>
		[DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false)]
		public long TemporaryIdLoteBancoLoja {
			get {
					// When the Beltaro.Tools extension reports the cached value as empty, the
					// getter copies the current IdLoteBancoLoja into it and keeps it. For example,
					// reading with key 42 caches 42, and a later change of the key to 50 still
					// returns 42, as long as 42 is not itself reported empty.
					if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				
				// A read can write the backing field, so the first read decides the value that
				// later reads return.
				return _TemporaryIdLoteBancoLoja;
			}
			set {
				// Unlike the mapped properties, this setter skips validation and raises no change
				// notifications, so assigning it does not mark the entity as modified.
				if (_TemporaryIdLoteBancoLoja != value) _TemporaryIdLoteBancoLoja = value;
			}
		}
		private long _TemporaryIdLoteBancoLoja;
		
		/// <summary>
		/// Return all flattened entities hierachically (bottom-up)
		/// </summary>
		public virtual List<object> GetFlatEntities() 
		{
			// The entity holds no detail collections, so the flattened hierarchy holds only this
			// instance; the method is virtual so a subclass can add its own nodes.
			var nodes = new List<object>();
			nodes.Add(this);
			return nodes;
		}

		/// <summary>
		/// Reset all detail collections
		/// </summary>
		public virtual void ResetDetails()
		{
			
		}
				
		/// <summary>
		/// Create/merge EdmMetaData with extended Entity properties 
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps so that entries from Entity are kept and this
			// entity's column maps are merged into them.
			var maps = base.CreateMetaDataMaps();

			// EdmMap es of current entity
			var edmMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			// If the base list has no map for this entity set, one is created with CheckExistence
			// set to false and added to the list, so the property maps added below end up in the
			// returned list.
			if( edmMap == null )
			{
				// EdmEntityType points the map at the generated LJV_LOTE_BANCO_LOJA type, and
				// QualifiedEntitySetName must match the string used in the lookup above.
				edmMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" }; 
				maps.Add(edmMap);
			}
			
			// Each map pairs a property name as Source with its column name as Target, and its
			// EdmKey repeats the EdmKey of that property's BeltaroPublicationField attribute; all
			// eleven are flagged updatable, non-foreign-key and tied to the same entity set.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			// The three Int64 filter keys are mapped one per column; a property left out of this
			// list, such as the temporary key, has no column mapping.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
			// Only this entry sets IsKey to true, which marks ID_LOTE_BANCO_LOJA as the key column
			// for matching rows; it also sets TargetKeyName to an empty string, which the other
			// entries leave unset.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });

			// Returns the same list received from the base call, now holding this entity's map
			// with its eleven new property entries.
			return maps;
		}
	}
	#endregion
	
}
