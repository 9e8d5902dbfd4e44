/*
 * Defines a read-only publication view entity over the LJV_LOTE_BANCO_LOJA table. Each property
 * wraps a private field and, when the value really changes, runs validation and raises changing
 * and changed notifications in that order. Attributes on the class and on each property carry
 * serialization names, display order, column keys and length limits for the surrounding framework.
 * CreateMetaDataMaps links each mapped property to its column, with ID_LOTE_BANCO_LOJA as the only
 * key, so the property names there must stay in step with the properties below.
 * TemporaryIdLoteBancoLoja is not mapped and takes its value from IdLoteBancoLoja on demand.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
	using System;
	using System.ComponentModel.Composition;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Classe que representa visão de publicação da tabela LJV_LOTE_BANCO_LOJA do Beltaro.Operacional.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
	[BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{
		#region Atributos

		/// <summary>
		/// Backing fields hold the raw values. Code in this class that writes them directly skips
		/// the validation and change notifications that the property setters raise.
		/// </summary>
		private DateTime _DataHoraRegistro;

		/// <summary>
		/// The three Guid and three long filter fields are nullable, so an unset filter is null
		/// rather than Guid.Empty or zero, matching the IsNull[true] flag on their columns.
		/// </summary>
		private Nullable<global::System.Guid> _FiltroChaveGuid1;

		private Nullable<global::System.Guid> _FiltroChaveGuid2;

		private Nullable<global::System.Guid> _FiltroChaveGuid3;

		private Nullable<long> _FiltroChaveInt1;

		private Nullable<long> _FiltroChaveInt2;

		private Nullable<long> _FiltroChaveInt3;

		/// <summary>
		/// Key value mapped with IsKey=true in CreateMetaDataMaps. It is also the source that
		/// TemporaryIdLoteBancoLoja copies when its own value reads as empty.
		/// </summary>
		private long _IdLoteBancoLoja;

		/// <summary>
		/// Stored as a byte, so codes from 0 to 255 fit in it.
		/// </summary>
		private byte _LxTipoOperacao;

		private int _NumeroLote;

		/// <summary>
		/// Null until assigned, even though the property is marked IsRequired for data contract
		/// serialization.
		/// </summary>
		private string _Tabela;

		/// <summary>
		/// Starts at the default long value. The getter may fill it from _IdLoteBancoLoja on first
		/// read, and from then on it keeps its own value while IsNullOrEmpty no longer reports it
		/// empty, even if the key later changes.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja;
		#endregion
		
		#region Métodos
		/// <summary>
		/// Obtem uma lista das entidades referenciadas nesta Area de Dados.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a fresh list on each call holding only this instance, because the entity has
			// no child entities to flatten. Callers may add to the result without affecting the
			// object.
			List<object> entities = new List<object>();
			entities.Add(this);
			return entities;
		}
		
		/// <summary>
		/// Left empty because the class keeps no detail collections. It is virtual so a derived
		/// type can clear its own details.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		
		#region Propriedades
		/// <summary>
		///Data/hora do registro
		/// </summary>
		[DataMember(Name = "DataHoraRegistro", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsSuggestion = false, LookUpInfo = "")]
		public DateTime DataHoraRegistro
		{
			get
			{
				return _DataHoraRegistro;
			}
			set
			{
				// The inequality check means assigning the current value raises no events.
				// DateTime equality compares ticks only, so a value with the same ticks marked Utc
				// instead of Local counts as unchanged and is not stored.
				if ((_DataHoraRegistro != value))
				{
					// Validation receives the incoming value while the field still holds the old
					// one. The changing notification follows, so its listeners also still see the
					// previous value.
					this.ValidateProperty("DataHoraRegistro", value);
					this.RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					// Changed is raised only after the assignment, so handlers that read
					// DataHoraRegistro get the new value.
					this.RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		
		/// <summary>
		///Guid 1 para detalhamento do filtro
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<global::System.Guid> FiltroChaveGuid1
		{
			get
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// The comparison on Guid? is lifted. Null to null is no change, null to a Guid or
				// a Guid to null is a change, and two equal Guids are no change.
				if ((_FiltroChaveGuid1 != value))
				{
					this.ValidateProperty("FiltroChaveGuid1", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		
		/// <summary>
		///Guid 2 para detalhamento do filtro
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<global::System.Guid> FiltroChaveGuid2
		{
			get
			{
				return _FiltroChaveGuid2;
			}
			set
			{
				if ((_FiltroChaveGuid2 != value))
				{
					this.ValidateProperty("FiltroChaveGuid2", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		
		/// <summary>
		///Guid 3 para detalhamento do filtro
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<global::System.Guid> FiltroChaveGuid3
		{
			get
			{
				return _FiltroChaveGuid3;
			}
			set
			{
				if ((_FiltroChaveGuid3 != value))
				{
					this.ValidateProperty("FiltroChaveGuid3", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		
		/// <summary>
		///Inteiro 1 para detalhamento do filtro.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<long> FiltroChaveInt1
		{
			get
			{
				return _FiltroChaveInt1;
			}
			set
			{
				// Same lifted comparison for long?. Setting 0 over null counts as a change,
				// because null and 0 are different values here.
				if ((_FiltroChaveInt1 != value))
				{
					this.ValidateProperty("FiltroChaveInt1", value);
					this.RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		
		/// <summary>
		///Inteiro 2 para detalhamento do filtro.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<long> FiltroChaveInt2
		{
			get
			{
				return _FiltroChaveInt2;
			}
			set
			{
				if ((_FiltroChaveInt2 != value))
				{
					this.ValidateProperty("FiltroChaveInt2", value);
					this.RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		
		/// <summary>
		///Inteiro 3 para detalhamento do filtro.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsSuggestion = false, LookUpInfo = "")]
		public Nullable<long> FiltroChaveInt3
		{
			get
			{
				return _FiltroChaveInt3;
			}
			set
			{
				if ((_FiltroChaveInt3 != value))
				{
					this.ValidateProperty("FiltroChaveInt3", value);
					this.RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		
		/// <summary>
		///Código do lote
		/// </summary>
		[DataMember(Name = "IdLoteBancoLoja", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsSuggestion = false, LookUpInfo = "")]
		public long IdLoteBancoLoja
		{
			get
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// Changing the key through this setter does not update TemporaryIdLoteBancoLoja
				// once that field has been filled, so the two values can differ afterwards.
				if ((_IdLoteBancoLoja != value))
				{
					this.ValidateProperty("IdLoteBancoLoja", value);
					this.RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					this.RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		
		/// <summary>
		///Tipo de operacao 0- update 1- insert 2- delete
		/// </summary>
		[DataMember(Name = "LxTipoOperacao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				// Codes are compared as bytes. Storing 1 over 1 does nothing, while storing 2 over
				// 1 validates, notifies and replaces the value.
				if ((_LxTipoOperacao != value))
				{
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		/// <summary>
		///Numero do lote
		/// </summary>
		[DataMember(Name = "NumeroLote", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsSuggestion = false, LookUpInfo = "")]
		public int NumeroLote
		{
			get
			{
				return _NumeroLote;
			}
			set
			{
				// Plain int comparison. The lot number has no null state, so a lot that was never
				// set reads as 0.
				if ((_NumeroLote != value))
				{
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		
		/// <summary>
		///Nome da Tabela com os dados
		/// </summary>
		[DataMember(Name="Tabela", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(100)]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", IsSuggestion = false, LookUpInfo = "")]
		public string Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// String inequality compares content ordinally, so assigning an equal string from
				// another instance raises nothing. Null versus an empty string counts as a change.
				if ((_Tabela != value))
				{
					// The BeltaroStringLength(100) attribute matches Precision[100:0] and the
					// column size. A change to the limit has to be made in both places.
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		
		/// <summary>
		///Código do lote
		/// </summary>
		[DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue=true)]
		[Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdLoteBancoLoja
		{
			get
			{
				// When IsNullOrEmpty reports the temporary key as empty, the current
				// IdLoteBancoLoja is copied in and kept, so reading this property can change the
				// field.
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				return _TemporaryIdLoteBancoLoja;
			}
			set
			{
				// Unlike the mapped properties, this setter skips ValidateProperty and the
				// changing and changed notifications, so listeners are not told about temporary
				// key updates.
				if ((_TemporaryIdLoteBancoLoja != value))
					_TemporaryIdLoteBancoLoja = value;
			}
		}
		#endregion
		
		#region Métodos Estáticos

		/// <summary>
		/// Extends the base metadata with the table mapping for this view. The returned list is the
		/// same object the base call produced, with this class's entries added to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class metadata, so any entries it supplies are kept ahead of
			// the ones added here.
			var metaDataEntities = base.CreateMetaDataMaps();
			// Looks for an entry already registered under the qualified set name and takes the
			// first match. The property maps below are then attached to that entry instead of to a
			// second one.
			var metaDataEntity = metaDataEntities.Where(e=>e.QualifiedEntitySetName=="BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if(metaDataEntity==null)
			{
				// No entry exists yet, so one is created for the generated table type with
				// CheckExistence set to false. It is appended to the list before its property maps
				// are filled.
				metaDataEntity = new EdmEntityMetaData{
						   CheckExistence=false,
						   EdmEntityType=typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
						   QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA"};
				metaDataEntities.Add(metaDataEntity);
			}
			
			// Each map links a property name (Source) to its column (Target) under the EdmKey also
			// used in the property attributes. Renaming a property means updating its Source
			// string here, because nothing ties the two together at compile time.
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", Source="Tabela", Target="TABELA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source="NumeroLote", Target="NUMERO_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source="LxTipoOperacao", Target="LX_TIPO_OPERACAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source="FiltroChaveInt1", Target="FILTRO_CHAVE_INT1", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source="FiltroChaveInt2", Target="FILTRO_CHAVE_INT2", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source="FiltroChaveInt3", Target="FILTRO_CHAVE_INT3", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// Order in PropertiesMap follows the sequence of these Add calls, not the Display
			// Order values on the properties.
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source="DataHoraRegistro", Target="DATA_HORA_REGISTRO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source="FiltroChaveGuid1", Target="FILTRO_CHAVE_GUID1", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source="FiltroChaveGuid2", Target="FILTRO_CHAVE_GUID2", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source="FiltroChaveGuid3", Target="FILTRO_CHAVE_GUID3", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// The key column is added last and is the only map with IsKey=true, matching
			// PrimaryKeys on the class attribute and the Key attribute on IdLoteBancoLoja.
			// TemporaryIdLoteBancoLoja has no column mapping here.
			metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source="IdLoteBancoLoja", Target="ID_LOTE_BANCO_LOJA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			return metaDataEntities;
		}
		#endregion
	}
}
