/*
 * Represents one LJV_LOTE_BANCO_LOJA row as an entity and describes how its properties map onto
 * that table's columns. Each column is a private field behind a public property. Every data-member
 * setter ignores a value equal to the current one. Otherwise it validates the new value, raises a
 * changing notification, stores the value and raises a changed notification. CreateMetaDataMaps
 * takes the base class's metadata list, finds or creates the entry for the LJV_LOTE_BANCO_LOJA
 * entity set, and adds one property map per column, with IdLoteBancoLoja as the key.
 * TemporaryIdLoteBancoLoja keeps its own copy of the key and is not part of that mapping.
 */
using System;
using System.ServiceModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.Operacional.Loja.Carga.BV.TipoOferta
{
	/// <summary>
	/// The class attributes name ID_LOTE_BANCO_LOJA as the primary key and set IsUpdatable to false
	/// on the publication view. Through MEF, the class is exported under the contract type object,
	/// and its full type name is attached as ImplementationName metadata. A consumer importing
	/// object can therefore pick this implementation by that metadata rather than by its contract
	/// type.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
	[Serializable()]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.TipoOferta.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{
		#region Universal Identifier Synchronization Generator
		/// <summary>
		/// Builds a new list on every call, and this instance is its only element, since the class
		/// holds no child entities to flatten. Because the method is virtual, a subclass with
		/// related entities can override it to append them after this one.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A fresh list is made per call, so callers may add to or clear the result without
			// touching any state kept by the entity.
			List<object> resultEntities = new List<object>();
			resultEntities.Add(this);
			return resultEntities;
		}
		#endregion
		#region Reset Details
		/// <summary>
		/// The body is empty because the class has no detail collections or child references to
		/// clear. It stays virtual so that a subclass with details can supply its own reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		#region Data Members
		/// <summary>
		/// Backing field for the registration timestamp. It holds DateTime.MinValue until something
		/// assigns it, because DateTime is a value type. It is the only required date here, marked
		/// IsNull[false] in its metadata.
		/// </summary>
		private DateTime _DataHoraRegistro;
		[DataMember( Name = "DataHoraRegistro", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Data Hora Registro", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
		public DateTime DataHoraRegistro
		{
			get 
			{ 
				return _DataHoraRegistro;
			}
			set 
			{ 
				// Equality is checked first, so assigning the current value again runs no
				// validation and raises no notifications. Listeners only hear about real changes.
				if (_DataHoraRegistro != value)
				{
					// Validation runs before the changing notification and before the store. If
					// ValidateProperty throws, the field keeps its old value and no notification
					// is raised.
					ValidateProperty("DataHoraRegistro", value);
					// Changing is raised while the field still holds the old value, and changed is
					// raised after the store. Handlers can read both states, so this order must be
					// kept if the setter is edited.
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		
		/// <summary>
		/// Nullable GUID filter key, null until set. The three GUID filter properties set
		/// AutoGenerateField to false in Display, unlike the three numeric filter properties.
		/// </summary>
		private Guid? _FiltroChaveGuid1;
		[DataMember( Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Guid1", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
		public Guid? FiltroChaveGuid1
		{
			get 
			{ 
				return _FiltroChaveGuid1;
			}
			set 
			{ 
				// Comparing two Guid? values uses lifted equality. Null equals null, so clearing
				// an already-null key does nothing. Going from a value to null, or from null to a
				// value, counts as a change and raises both notifications.
				if (_FiltroChaveGuid1 != value)
				{
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		
		private Guid? _FiltroChaveGuid2;
		[DataMember( Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Guid2", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
		public Guid? FiltroChaveGuid2
		{
			get 
			{ 
				return _FiltroChaveGuid2;
			}
			set 
			{ 
				if (_FiltroChaveGuid2 != value)
				{
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		
		private Guid? _FiltroChaveGuid3;
		[DataMember( Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Guid3", Order = 4, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
		public Guid? FiltroChaveGuid3
		{
			get 
			{ 
				return _FiltroChaveGuid3;
			}
			set 
			{ 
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
		/// Nullable 64-bit numeric filter key. Its metadata declares precision 24 and IsNull[true],
		/// matching the long? type, which can hold no value.
		/// </summary>
		private long? _FiltroChaveInt1;
		[DataMember( Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Int1", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
		public long? FiltroChaveInt1
		{
			get 
			{ 
				return _FiltroChaveInt1;
			}
			set 
			{ 
				// With long?, setting 5 when the field already holds 5 is skipped. Setting null
				// when the field holds 5 goes through validation and both notifications.
				if (_FiltroChaveInt1 != value)
				{
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		
		private long? _FiltroChaveInt2;
		[DataMember( Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Int2", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
		public long? FiltroChaveInt2
		{
			get 
			{ 
				return _FiltroChaveInt2;
			}
			set 
			{ 
				if (_FiltroChaveInt2 != value)
				{
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		
		private long? _FiltroChaveInt3;
		[DataMember( Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Filtro Chave Int3", Order = 7, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
		public long? FiltroChaveInt3
		{
			get 
			{ 
				return _FiltroChaveInt3;
			}
			set 
			{ 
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
		/// Backing field for the key. It is a non-nullable long, so an unassigned instance has key
		/// 0. Its metadata marks it IsAutomaticSequency[true], and CreateMetaDataMaps maps it with
		/// IsKey true.
		/// </summary>
		private long _IdLoteBancoLoja;
		[DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
		[Key()]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Id Lote Banco Loja", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
		public long IdLoteBancoLoja
		{
			get 
			{ 
				return _IdLoteBancoLoja;
			}
			set 
			{ 
				// Changing the key goes through the same validate-and-notify path as any other
				// column. TemporaryIdLoteBancoLoja may already hold an earlier copy of the key and
				// is not updated here.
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
		/// Stored as a byte, so it accepts 0 to 255. Its metadata declares precision 3 and
		/// IsNull[false].
		/// </summary>
		private byte _LxTipoOperacao;
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Lx Tipo Operacao", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get 
			{ 
				return _LxTipoOperacao;
			}
			set 
			{ 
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
		/// Required 32-bit number, 0 until assigned. Its metadata declares precision 12.
		/// </summary>
		private int _NumeroLote;
		[DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Numero Lote", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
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
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		
		/// <summary>
		/// Limited to 100 characters by BeltaroStringLength and marked required, though the field
		/// itself starts as null until assigned.
		/// </summary>
		private string _Tabela;
		[BeltaroStringLength(100)]
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "", Name = "Tabela", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
		public string Tabela
		{
			get 
			{ 
				return _Tabela;
			}
			set 
			{ 
				// String inequality compares contents, so assigning an equal string built
				// elsewhere is skipped. Null and the empty string differ, so switching between
				// them raises both notifications.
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
		/// Backing field for the temporary key. Unlike the data members, it carries no
		/// FunctionalPoint or publication field attribute, and CreateMetaDataMaps never maps it to
		/// a column.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja;
		[DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Description = "Temporary Key", Name = "Id Lote Banco Loja (Tmp)", Order = 3, AutoGenerateField = false, GroupName = "")]
		public long TemporaryIdLoteBancoLoja
		{
			get 
			{ 
				// The getter copies the current key into the field only when the IsNullOrEmpty
				// extension reports the stored value as empty. Once a copied value passes that
				// check, later changes to IdLoteBancoLoja no longer show through this property.
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) 
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				return _TemporaryIdLoteBancoLoja;
			}
			set 
			{ 
				// Unlike the data-member setters, this one neither validates nor raises changing
				// or changed notifications. Assigning it is silent to listeners.
				if (_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;
			}
		}
		#endregion
		#region Data Map Configurations
		/// <summary>
		/// Cria a estrutura de mapeamento com o modelo de dados.
		/// </summary>
		/// <returns>Coleções de Mapeamentos</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{			
			// Starts from the base class's list so that entries it already holds are kept. The
			// entries below are added to that same list, which the method then returns.
			List<EdmEntityMetaData> meta = base.CreateMetaDataMaps();
			// Finds the entry for this entity set by its qualified name. FirstOrDefault yields
			// null when the base list has none, which leads into the creation branch.
			EdmEntityMetaData entityIdLoteBancoLoja = meta.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").
			FirstOrDefault();
			if (entityIdLoteBancoLoja == null)
			{
				// The new entry ties the set name to the LJV_LOTE_BANCO_LOJA model type, with
				// CheckExistence set to false.
				entityIdLoteBancoLoja	= new EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
						QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
					};
				// The new entry is added to the list before any property maps are attached. The
				// maps added below therefore always end up inside the returned list, whether the
				// entry was found or created.
				meta.Add(entityIdLoteBancoLoja);
			}
			// Each map pairs a property name (Source) with a column name (Target) and repeats the
			// entity set name. For example, Tabela maps to TABELA, and both names must match the
			// property and column exactly, or that column is left unmapped.
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			// The maps are added in this order: the table name, batch number and operation type,
			// then the numeric filter keys, the timestamp, the GUID filter keys, and last the key.
			// This differs from the order in which the properties are declared.
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			// This is the only map with IsKey set to true and the only one that sets
			// TargetKeyName, here to an empty string. It matches the key declared in the class
			// attributes and on IdLoteBancoLoja.
			entityIdLoteBancoLoja.PropertiesMap.Add(new EdmEntityPropertydMap
				{ EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "",
					NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
				});
			// The returned list holds the base entries plus this entity's entry, which now carries
			// ten property maps: one per data member, with none for the temporary key.
			return meta;
		}
		#endregion
	}
}
