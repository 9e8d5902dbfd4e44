#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Carga.BV.Terminal
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The class is marked Serializable, and DataContract uses IsReference false, so the data
	/// contract serializer writes each instance by value rather than as a shared reference. The
	/// publication view is declared not updatable, with ID_LOTE_BANCO_LOJA as its primary key. The
	/// MEF Export is typed only as object, so a consumer has to select this class through its
	/// ImplementationName metadata, which holds the full type name.
	/// </summary>
	[Serializable]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
        [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
        [System.ComponentModel.Composition.Export(typeof(object))]
        [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvLoteBancoLoja")]
		public class LjvLoteBancoLoja : Entity
	{
		#region "Attributes"
		/// <summary>
		/// These are the backing fields for the public properties. Only a property setter writes
		/// them, after it has compared the new value with the current one, except the temporary key
		/// field, which its getter can also fill from _IdLoteBancoLoja.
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
		/// Holds the temporary key that the class-level FunctionalPoint names with
		/// TemporaryKeyName. It is not mapped to any column in CreateMetaDataMaps.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja;
		#endregion
		      
		/// <summary>
		/// Returns a new list that contains only this instance. No related or child entities are
		/// added, so the result always has exactly one element.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>();
			entities.Add(this);
			return entities;
		}
		
		/// <summary>
		/// The body is empty, so a call changes no state on this entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		

		#region "DataMembers"

		/// <summary>
		/// IsRequired on this member and on IdLoteBancoLoja, LxTipoOperacao, NumeroLote and Tabela
		/// makes the data contract serializer reject input in which the member is absent. The
		/// optional filter keys have no such rule.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsSuggestion = false, LookUpInfo = "")]
		public DateTime DataHoraRegistro
		{
			get
			{
				return this._DataHoraRegistro;
			}
			set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as unchanged, and neither validation nor any events run.
				if (this._DataHoraRegistro != value)
				{
					// Validation runs before the changing notification and before the field is
					// written. The stored value and the events therefore follow the check, and the
					// field still holds the old value while the changing event is raised.
					this.ValidateProperty("DataHoraRegistro", value);
					this.RaiseDataMemberChanging("DataHoraRegistro");
					this._DataHoraRegistro = value;
					this.RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		
		/// <summary>
		/// The three Guid filter keys are nullable and have AutoGenerateField set to false, unlike
		/// the long filter keys, which have it set to true.
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<System.Guid> FiltroChaveGuid1
		{
			get
			{
				return this._FiltroChaveGuid1;
			}
			set
			{
				// Treats the value as changed when exactly one side is null, or when both sides
				// hold values that differ. For example, null to null does nothing, while null to
				// Guid.Empty and Guid.Empty to null each raise both events.
				if ((this._FiltroChaveGuid1.HasValue != value.HasValue || (this._FiltroChaveGuid1.HasValue && this._FiltroChaveGuid1.GetValueOrDefault() != value.GetValueOrDefault())))
				{
					this.ValidateProperty("FiltroChaveGuid1", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid1");
					this._FiltroChaveGuid1 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		
		[DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<System.Guid> FiltroChaveGuid2
		{
			get
			{
				return this._FiltroChaveGuid2;
			}
			set
			{
				if ((this._FiltroChaveGuid2.HasValue != value.HasValue || (this._FiltroChaveGuid2.HasValue && this._FiltroChaveGuid2.GetValueOrDefault() != value.GetValueOrDefault())))
				{
					this.ValidateProperty("FiltroChaveGuid2", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid2");
					this._FiltroChaveGuid2 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		
		[DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<System.Guid> FiltroChaveGuid3
		{
			get
			{
				return this._FiltroChaveGuid3;
			}
			set
			{
				if ((this._FiltroChaveGuid3.HasValue != value.HasValue || (this._FiltroChaveGuid3.HasValue && this._FiltroChaveGuid3.GetValueOrDefault() != value.GetValueOrDefault())))
				{
					this.ValidateProperty("FiltroChaveGuid3", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid3");
					this._FiltroChaveGuid3 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		
		/// <summary>
		/// The three long filter keys are nullable and use numeric text boxes. Their
		/// FunctionalPoint precision of 24 is wider than the range of a long.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<long> FiltroChaveInt1
		{
			get
			{
				return this._FiltroChaveInt1;
			}
			set
			{
				// The lifted != on long? treats two nulls as equal and treats null and 0 as
				// different. So null to 0 raises the events, and 5 to 5 does not.
				if (this._FiltroChaveInt1 != value)
				{
					this.ValidateProperty("FiltroChaveInt1", value);
					this.RaiseDataMemberChanging("FiltroChaveInt1");
					this._FiltroChaveInt1 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		
		[DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<long> FiltroChaveInt2
		{
			get
			{
				return this._FiltroChaveInt2;
			}
			set
			{
				if (this._FiltroChaveInt2 != value)
				{
					this.ValidateProperty("FiltroChaveInt2", value);
					this.RaiseDataMemberChanging("FiltroChaveInt2");
					this._FiltroChaveInt2 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		
		[DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<long> FiltroChaveInt3
		{
			get
			{
				return this._FiltroChaveInt3;
			}
			set
			{
				if (this._FiltroChaveInt3 != value)
				{
					this.ValidateProperty("FiltroChaveInt3", value);
					this.RaiseDataMemberChanging("FiltroChaveInt3");
					this._FiltroChaveInt3 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		
		/// <summary>
		/// This is the only property with KeyAttribute and the only entry with IsKey true in
		/// CreateMetaDataMaps. Its FunctionalPoint marks it as an automatic sequence, and the
		/// temporary key getter copies its value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
		[KeyAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsSuggestion = false, LookUpInfo = "")]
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
					this.ValidateProperty("IdLoteBancoLoja", value);
					this.RaiseDataMemberChanging("IdLoteBancoLoja");
					this._IdLoteBancoLoja = value;
					this.RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		
		/// <summary>
		/// Stored as a byte, so any value from 0 to 255 can be assigned. Nothing in the class
		/// limits it to fewer values.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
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
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		/// <summary>
		/// Not a key; two instances can carry the same batch number. Its equality check is a plain
		/// int comparison.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsSuggestion = false, LookUpInfo = "")]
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
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		
		/// <summary>
		/// BeltaroStringLength and the FunctionalPoint precision both give 100, but the setter
		/// itself does no length check. Any limit depends on what ValidateProperty applies to the
		/// attribute.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
		[BeltaroStringLength(100)]
		[Editable(true)]
		[DisplayAttribute(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", IsSuggestion = false, LookUpInfo = "")]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			set
			{
				// String != compares contents ordinally and is case sensitive, so changing "abc"
				// to "ABC" raises the events, while assigning an equal string in a new instance
				// does not. Null to empty string also counts as a change.
				if (this._Tabela != value)
				{
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		
		/// <summary>
		/// Temporary Key
		/// </summary>
		[DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
		[XmlAttribute]
		public long TemporaryIdLoteBancoLoja
		{
			get
			{
				// Whenever the IsNullOrEmpty extension reports the temporary key as empty, the
				// getter copies the current IdLoteBancoLoja into it before returning. Reading the
				// property can therefore write the field. Once the key holds a value it reports as
				// set, later changes to IdLoteBancoLoja no longer reach it.
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				return this._TemporaryIdLoteBancoLoja;
			}
			set
			{
				// Unlike the published properties, this setter only stores the value: it calls
				// neither ValidateProperty nor the change events, so listeners do not see
				// temporary key changes.
				if (this._TemporaryIdLoteBancoLoja != value)
					this._TemporaryIdLoteBancoLoja = value;
			}
		}
		
		#endregion



		#region Model methods overrides
		
		/// <summary>
		/// Extends the metadata list returned by the base class with the column mappings for this
		/// class. It finds or creates the entry for BeltaroOperacional.LJV_LOTE_BANCO_LOJA and
		/// appends one property map per published property, each pairing a property name as Source
		/// with a column as Target. The list returned is the same one the base call produced.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var returnValue = base.CreateMetaDataMaps();
			
			// FirstOrDefault picks the first entry whose qualified set name matches exactly, so if
			// the base list holds more than one, only the first receives the property maps.
			var baseClassResult = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if(baseClassResult == null)
			{
			// When the base list has no entry for the table, a new one is built for the BM entity
			// type with CheckExistence false and added to the list. The property maps below then
			// always have a target entry.
			baseClassResult = new EdmEntityMetaData(){
				EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				CheckExistence = false
			};
			returnValue.Add(baseClassResult);
			}
			// Each call appends these eleven maps to whatever PropertiesMap already holds. It does
			// not check whether a map with the same EdmKey is already present.
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "Tabela", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "TABELA" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "NumeroLote", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "NUMERO_LOTE" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "LxTipoOperacao", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "LX_TIPO_OPERACAO" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveInt1", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_INT1" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveInt2", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_INT2" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveInt3", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_INT3" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "DataHoraRegistro", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "DATA_HORA_REGISTRO" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveGuid1", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_GUID1" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveGuid2", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_GUID2" });
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsFK = false, IsKey = false, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "FiltroChaveGuid3", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "FILTRO_CHAVE_GUID3" });
			// Only the key mapping sets IsKey true and an explicit TargetKeyName, which is empty.
			// This matches the PrimaryKeys value declared in the class publication view.
			baseClassResult.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsFK = false, IsKey = true, NoUpdatable = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", RelationPropertyName = "LJV_LOTE_BANCO_LOJA", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "" });
			
			// The caller receives the base list, now holding the entry for this table with its
			// mappings. Other entries from the base call are left as they were.
			return returnValue;
		}
		#endregion
	}
}
#pragma warning restore 1591
