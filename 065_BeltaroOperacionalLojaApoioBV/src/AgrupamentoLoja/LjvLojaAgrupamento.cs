/*
 * Represents one row of the LJV_LOJA_AGRUPAMENTO store grouping view as a serializable entity with
 * a description, an integer key, an inactive flag and a byte type code. Each of the four data
 * setters validates and raises changing and changed notifications only when the new value differs,
 * then stores it in its backing field. CreateMetaDataMaps links those four properties to their
 * view columns, on top of the maps the Entity base class returns. The type code is turned into
 * display text through the LX_LOJA_TIPO_AGRUPAMENTO domain. A temporary key falls back to the real
 * key whenever it reads as empty.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using  Beltaro.Tools;

	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Operacional.Loja.Apoio.BV.Domains;

	/// <summary>
	/// The view is published as not updatable, with ID_LOJA_AGRUPAMENTO as its primary key. It is
	/// exported through MEF under the plain object contract, with its full type name as
	/// ImplementationName metadata, so importers of object tell it apart by that metadata.
	/// </summary>
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento")]
	[DataContract(Name = "LjvLojaAgrupamento", IsReference=false), Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLojaAgrupamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaAgrupamento];ReadOnly[false];Entities[LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamento];SubQueryInfo[];EdmEntityName[LJV_LOJA_AGRUPAMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjvLojaAgrupamento : Entity
	{
	#region Fields
		private string _DescLojaAgrupamento;
		private int _IdLojaAgrupamento;
		private bool _Inativo;
		private byte _LxLojaTipoAgrupamento;
		/// <summary>
		/// Backing field for TemporaryIdLojaAgrupamento. It has no column map, and its getter fills
		/// it lazily from _IdLojaAgrupamento.
		/// </summary>
		private int _TemporaryIdLojaAgrupamento;
		/// <summary>
		/// Cache for the type code's display text. The getter overwrites it on every read, so a
		/// value stored through the setter lasts only until the next get.
		/// </summary>
		private string _lxLojaTipoAgrupamentoName;

		/// <summary>
		/// Retorna uma lista achatada contendo esta entidade.
		/// </summary>
		/// <returns>Lista achatada.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// A new single-item list is built on each call, so callers can change it without
			// affecting the entity. The method is virtual, so derived types can return more
			// entities.
			List<object> entities = new List<object>(){ this };
			return entities;
		}

        /// <summary>
        /// Compatibilidade!
        /// </summary>
        public virtual void ResetDetails() { }

	#endregion
	#region Public Properties

		[DataMember(Name = "DescLojaAgrupamento", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja Agrupamento", Description = "",  Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdLojaAgrupamento];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO")]
		[BeltaroStringLength(60)]
		public string DescLojaAgrupamento
		{
			get
			{
				return _DescLojaAgrupamento;
			} 
			set
			{
				// Equality guard: assigning the current value skips validation and both
				// notifications. The validate, changing, assign, changed order is the same in the
				// other three notifying setters.
				if (_DescLojaAgrupamento != value)
				{
					ValidateProperty("DescLojaAgrupamento", value);
					RaiseDataMemberChanging("DescLojaAgrupamento");
					_DescLojaAgrupamento = value;
					RaiseDataMemberChanged("DescLojaAgrupamento");
				}
			}
		}
		
		[DataMember(Name = "IdLojaAgrupamento", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Loja Agrupamento", Description = "",  Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO")]
		[Key]
		public int IdLojaAgrupamento
		{
			get
			{
				return _IdLojaAgrupamento;
			} 
			set
			{
				// Besides changing the mapped key column, a new value here also reaches
				// TemporaryIdLojaAgrupamento on that property's next read, as long as its field
				// still reads as empty.
				if (_IdLojaAgrupamento != value)
				{
					ValidateProperty("IdLojaAgrupamento", value);
					RaiseDataMemberChanging("IdLojaAgrupamento");
					_IdLojaAgrupamento = value;
					RaiseDataMemberChanged("IdLojaAgrupamento");
				}
			}
		}
		
		[DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "",  Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_AGRUPAMENTO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_AGRUPAMENTO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			} 
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		[DataMember(Name = "LxLojaTipoAgrupamento", IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo Agrupamento", Description = "",  Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_LOJA_TIPO_AGRUPAMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO")]
		public byte LxLojaTipoAgrupamento
		{
			get
			{
				return _LxLojaTipoAgrupamento;
			} 
			set
			{
				// The byte holds a code of the LX_LOJA_TIPO_AGRUPAMENTO domain, so values run from
				// 0 to 255. Changing it alters what LxLojaTipoAgrupamentoName returns on its next
				// read, but only a notification for LxLojaTipoAgrupamento is raised, none for the
				// name property.
				if (_LxLojaTipoAgrupamento != value)
				{
					ValidateProperty("LxLojaTipoAgrupamento", value);
					RaiseDataMemberChanging("LxLojaTipoAgrupamento");
					_LxLojaTipoAgrupamento = value;
					RaiseDataMemberChanged("LxLojaTipoAgrupamento");
				}
			}
		}
		
		[DataMember(Name = "TemporaryIdLojaAgrupamento", EmitDefaultValue = true), XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Loja Agrupamento (Tmp)", Description = "Temporary Key",  Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdLojaAgrupamento
		{
			get
			{
				// When IsNullOrEmpty reports the temporary value as empty, the current key is
				// copied in and stored, and later reads return that copy. Once it no longer reads
				// as empty, changes to IdLojaAgrupamento stop showing here.
				if (_TemporaryIdLojaAgrupamento.IsNullOrEmpty()) _TemporaryIdLojaAgrupamento = _IdLojaAgrupamento;
				return _TemporaryIdLojaAgrupamento;
			} 
			set
			{
				// Unlike the four data setters, this one does no validation and raises no
				// notifications.
				if (_TemporaryIdLojaAgrupamento != value) _TemporaryIdLojaAgrupamento = value;
			}
		}

	#endregion
		/// <summary>
		/// Create meta data maps info.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
				// Starts from the base class list so maps contributed higher up are kept. This
				// method only finds or adds its own entity set entry and appends property maps to
				// it.
				var entityMaps = base.CreateMetaDataMaps();

				var entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO").FirstOrDefault();
				// If the base list has no entry for this entity set, one is created with
				// CheckExistence false and the LJV_LOJA_AGRUPAMENTO EDM type, then appended so it
				// is returned with the rest.
				if (entityMap == null)
				{
					entityMap = new EdmEntityMetaData
					{
						CheckExistence = false, 
						EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA_AGRUPAMENTO),
						QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO"
					};
					entityMaps.Add(entityMap);
				}

				// Each property map pairs a property name (Source) with a view column (Target),
				// under the same EdmKey that the property's BeltaroPublicationField uses. Only
				// four columns are mapped here; the temporary key and the display name have none.
				// The maps are added to the entry's existing PropertiesMap without checking for
				// duplicates.
				entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_LOJA_AGRUPAMENTO.INATIVO",
					Source = "Inativo",
					Target = "INATIVO",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", 
					RelationPropertyName = "LJV_LOJA_AGRUPAMENTO" });
				// Only the ID column is flagged IsKey, matching the Key attribute on
				// IdLojaAgrupamento and the PrimaryKeys of the class's publication attribute.
				entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO",
					Source = "IdLojaAgrupamento",
					Target = "ID_LOJA_AGRUPAMENTO",
					TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", 
					RelationPropertyName = "LJV_LOJA_AGRUPAMENTO" });
				entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO",
					Source = "DescLojaAgrupamento",
					Target = "DESC_LOJA_AGRUPAMENTO",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", 
					RelationPropertyName = "LJV_LOJA_AGRUPAMENTO" });
				entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO",
					Source = "LxLojaTipoAgrupamento",
					Target = "LX_LOJA_TIPO_AGRUPAMENTO",
					NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO", 
					RelationPropertyName = "LJV_LOJA_AGRUPAMENTO" });
				return entityMaps;
		}

		public Dictionary<string, string> GetLxLojaTipoAgrupamentoValues()
		{
			// Returns the code-to-text dictionary of the LX_LOJA_TIPO_AGRUPAMENTO domain. The name
			// getter calls this on every read, so no lookup result is kept apart from the cached
			// name.
			return LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
		}

		[DataMember(Name = "LxLojaTipoAgrupamentoName", IsRequired = false, EmitDefaultValue = true), XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo Agrupamento", Description = "",  Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxLojaTipoAgrupamentoName
		{
			get
			{
				// When IsNull reports the byte code as null, the name becomes empty without a
				// dictionary lookup.
				if (LxLojaTipoAgrupamento.IsNull())
				{
					_lxLojaTipoAgrupamentoName = string.Empty;
				}
				else
				{
					// The byte is turned into its decimal text to match the dictionary's string
					// keys. For example, code 3 looks up "3". A code with no entry gives an empty
					// string rather than an exception.
					var key = LxLojaTipoAgrupamento.ToString();
					var values = GetLxLojaTipoAgrupamentoValues();
					var valueName = values.ContainsKey(key) ? values[key] : string.Empty;
					if (valueName != _lxLojaTipoAgrupamentoName) _lxLojaTipoAgrupamentoName = valueName;
				}
				return _lxLojaTipoAgrupamentoName;
			} 
			set
			{
				_lxLojaTipoAgrupamentoName = value;
			}
		}	}
}
