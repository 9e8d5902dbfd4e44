/*
 * Represents one row of the PRM_TIPO_OFERTA entity set as an entity with a string code, a string
 * description, an integer key and a byte value. Each of these four properties uses the same setter
 * pattern: skip an unchanged value, validate, raise a changing notice, store, then raise a changed
 * notice. TemporaryIdTipoOferta holds a separate copy of the key that is filled from IdTipoOferta
 * when first read. CreateMetaDataMaps extends the base class's mapping list with one entry for
 * this entity set, linking each property to its column, with the id marked as the key.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;

// BEGIN: Usings and Namespace
namespace Beltaro.Operacional.Loja.Carga.BV.TipoOferta
// END: Usings and Namespace
{
	// BEGIN: Class Signature
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "PRM_TIPO_OFERTA.ID_TIPO_OFERTA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmTipoOferta];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTipoOferta];ReadOnly[false];Entities[PRM_TIPO_OFERTA:IdTipoOferta];SubQueryInfo[];EdmEntityName[PRM_TIPO_OFERTA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "PrmTipoOferta")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.TipoOferta.PrmTipoOferta")]
	public class PrmTipoOferta : Entity
	// END: Class Signature
	{
		/// <summary>
		/// Backing fields for the public properties; only the setters below write them, apart from
		/// the temporary key's getter, which can copy _IdTipoOferta into _TemporaryIdTipoOferta.
		/// </summary>
		private string _CodTipoOferta;
		private string _DescTipoOferta;
		private int _IdTipoOferta;
		private byte _LxTipoOferta;
		private int _TemporaryIdTipoOferta;

		/// <summary>
		/// Returns a fresh list whose only element is this instance, because the class holds no
		/// child entities to flatten alongside it.
		/// </summary>
		public virtual System.Collections.Generic.List<Object> GetFlatEntities()
		{
			System.Collections.Generic.List<Object> LstComponents = new System.Collections.Generic.List<Object> { this };
			return LstComponents;
		}

		/// <summary>
		/// Nothing in this class holds detail state, so there is nothing to reset and the override
		/// point is left empty.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// CodTipoOferta: Cod Tipo Oferta.
		/// </summary>
		// BEGIN: Properties Attributes
		[DataMember(IsRequired = true, Name = "CodTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Tipo Oferta", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_TIPO_OFERTA.COD_TIPO_OFERTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_TIPO_OFERTA.COD_TIPO_OFERTA")]
		// END: Properties Attributes
		public string CodTipoOferta
		// BEGIN: Property Signature
		{
			get
			{
				return _CodTipoOferta;
			}
			set
			{
				// String != compares by value, so assigning an equal string skips validation and
				// raises no notices.
				if (_CodTipoOferta != value)
				{
					// Validation runs before anything changes, so if ValidateProperty throws, the
					// field keeps its old value and neither notice is raised.
					ValidateProperty("CodTipoOferta", value);
					// The changing notice goes out while the old value is still stored, and the
					// changed notice after the new one is stored, so listeners can see the value
					// both before and after the change.
					RaiseDataMemberChanging("CodTipoOferta");
					_CodTipoOferta = value;
					RaiseDataMemberChanged("CodTipoOferta");
				}
			}
		}
		// END: Property Signature

		/// <summary>
		/// DescTipoOferta: Desc Tipo Oferta.
		/// </summary>
		// BEGIN: Properties Attributes
		[DataMember(IsRequired = true, Name = "DescTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Tipo Oferta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_TIPO_OFERTA.DESC_TIPO_OFERTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_TIPO_OFERTA.DESC_TIPO_OFERTA")]
		// END: Properties Attributes
		public string DescTipoOferta
		// BEGIN: Property Signature
		{
			get
			{
				return _DescTipoOferta;
			}
			set
			{
				// Uses the same guard, validate, notify and store order as CodTipoOferta; the
				// attribute limit here is 120 characters instead of 10.
				if (_DescTipoOferta != value)
				{
					ValidateProperty("DescTipoOferta", value);
					RaiseDataMemberChanging("DescTipoOferta");
					_DescTipoOferta = value;
					RaiseDataMemberChanged("DescTipoOferta");
				}
			}
		}
		// END: Property Signature

		/// <summary>
		/// IdTipoOferta: Id Tipo Oferta.
		/// </summary>
		// BEGIN: Properties Attributes
		[DataMember(IsRequired = true, Name = "IdTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Tipo Oferta", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[System.ComponentModel.DataAnnotations.KeyAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_TIPO_OFERTA.ID_TIPO_OFERTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_TIPO_OFERTA.ID_TIPO_OFERTA")]
		// END: Properties Attributes
		public int IdTipoOferta
		// BEGIN: Property Signature
		{
			get
			{
				return _IdTipoOferta;
			}
			set
			{
				// This is the key column. Changing it does not refresh a temporary key that has
				// already been captured, so TemporaryIdTipoOferta can keep the earlier id.
				if (_IdTipoOferta != value)
				{
					ValidateProperty("IdTipoOferta", value);
					RaiseDataMemberChanging("IdTipoOferta");
					_IdTipoOferta = value;
					RaiseDataMemberChanged("IdTipoOferta");
				}
			}
		}
		// END: Property Signature

		/// <summary>
		/// LxTipoOferta: Lx Tipo Oferta.
		/// </summary>
		// BEGIN: Properties Attributes
		[DataMember(IsRequired = true, Name = "LxTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Lx Tipo Oferta", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_TIPO_OFERTA.LX_TIPO_OFERTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_TIPO_OFERTA.LX_TIPO_OFERTA")]
		// END: Properties Attributes
		public byte LxTipoOferta
		// BEGIN: Property Signature
		{
			get
			{
				return _LxTipoOferta;
			}
			set
			{
				// Byte comparison and the same validate, notify and store sequence as the other
				// mapped properties; values are limited to 0–255 by the type itself.
				if (_LxTipoOferta != value)
				{
					ValidateProperty("LxTipoOferta", value);
					RaiseDataMemberChanging("LxTipoOferta");
					_LxTipoOferta = value;
					RaiseDataMemberChanged("LxTipoOferta");
				}
			}
		}
		// END: Property Signature

		/// <summary>
		/// TemporaryIdTipoOferta: Temporary Key.
		/// </summary>
		// BEGIN: Properties Attributes
		[DataMember(Name = "TemporaryIdTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Tipo Oferta (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
		// END: Properties Attributes
		public int TemporaryIdTipoOferta
		// BEGIN: Property Signature
		{
			get
			{
				// Lazily seeds the temporary key from the current IdTipoOferta whenever the
				// IsNullOrEmpty extension reports the stored value as empty. For example, with the
				// temporary key unset and IdTipoOferta = 42, the first read stores and returns 42.
				if (_TemporaryIdTipoOferta.IsNullOrEmpty()) { _TemporaryIdTipoOferta = _IdTipoOferta; }
				return _TemporaryIdTipoOferta;
			}
			set
			{
				// Unlike the mapped properties, this setter assigns directly, with no validation
				// and no changing or changed notices, and the property is not added to the
				// database mapping below.
				if (_TemporaryIdTipoOferta != value) { _TemporaryIdTipoOferta = value; }
			}
		}
		// END: Property Signature

		// BEGIN: EdmEntityMetaData
		/// <summary>
		/// Cria a lista de objetos que faz o mapeamento das propriedades da entidade com o banco de dados
		/// </summary>
		/// <returns>Lista dos objetos de mapeamento</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever mappings the base entity contributes, so the returned list
			// contains those entries as well as this entity's own.
			var propertiesMap = base.CreateMetaDataMaps();
			
			// Looks for an entry already registered for this entity set, so the set is not listed
			// twice in the same list.
			var entity = propertiesMap
					.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_TIPO_OFERTA")
					.FirstOrDefault();
			// When no entry exists, a new one is created that points at the PRM_TIPO_OFERTA model
			// type, with CheckExistence turned off, and it is appended to the list.
			if (entity == null)
				{
					entity = new EdmEntityMetaData() 
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_TIPO_OFERTA),
						QualifiedEntitySetName = "BeltaroOperacional.PRM_TIPO_OFERTA"
					};
					propertiesMap.Add(entity);
				}
			
			// Maps IdTipoOferta to ID_TIPO_OFERTA as the key (IsKey true). This is the only map
			// that sets TargetKeyName, and it sets it to an empty string.
			entity.PropertiesMap.Add(
				new EdmEntityPropertydMap() { EdmKey = "PRM_TIPO_OFERTA.ID_TIPO_OFERTA", Source = "IdTipoOferta", Target = "ID_TIPO_OFERTA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_TIPO_OFERTA", RelationPropertyName = "PRM_TIPO_OFERTA" });
			// The remaining three maps link LxTipoOferta, CodTipoOferta and DescTipoOferta to
			// their columns as updatable non-key, non-foreign-key fields. If the entry came from
			// the base list, they are appended after any maps it already had.
			entity.PropertiesMap.Add(
				new EdmEntityPropertydMap() { EdmKey = "PRM_TIPO_OFERTA.LX_TIPO_OFERTA", Source = "LxTipoOferta", Target = "LX_TIPO_OFERTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_TIPO_OFERTA", RelationPropertyName = "PRM_TIPO_OFERTA" });
			entity.PropertiesMap.Add(
				new EdmEntityPropertydMap() { EdmKey = "PRM_TIPO_OFERTA.COD_TIPO_OFERTA", Source = "CodTipoOferta", Target = "COD_TIPO_OFERTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_TIPO_OFERTA", RelationPropertyName = "PRM_TIPO_OFERTA" });
			entity.PropertiesMap.Add(
				new EdmEntityPropertydMap() { EdmKey = "PRM_TIPO_OFERTA.DESC_TIPO_OFERTA", Source = "DescTipoOferta", Target = "DESC_TIPO_OFERTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_TIPO_OFERTA", RelationPropertyName = "PRM_TIPO_OFERTA" });
			
			// Returns the same list object obtained from the base call, now holding this entity's
			// entry with its four property maps.
			return propertiesMap;
		}
		// END: EdmEntityMetaData
	}
}
