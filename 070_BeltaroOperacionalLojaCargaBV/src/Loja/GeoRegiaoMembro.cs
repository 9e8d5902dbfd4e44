/*
 * Defines a region-member record that is bound, serialized and published as the GEO_REGIAO_MEMBRO
 * entity set, holding three short identifiers: its own key, a region reference and an optional
 * federative-unit reference. Each property setter acts only when the value really changes,
 * validating first and then raising changing and changed notifications around the store.
 * CreateMetaDataMaps ties each property to its column, with IdMembroGeoRegiao as the key and the
 * other two as foreign keys into the related sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	/// <summary>
	/// The primary key named here must agree with the [Key] attribute on IdMembroGeoRegiao and with
	/// the IsKey entry added in CreateMetaDataMaps.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]    
	[Serializable]
	[DataContract(IsReference=false, Name="GeoRegiaoMembro")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GeoRegiaoMembro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[GEO_REGIAO_MEMBRO];EntityRelations[GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_CEP1(GEO_CEP)#GEO_REGIAO(GEO_REGIAO)#GEO_REGIAO_SUPERIOR(GEO_REGIAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro")]
	public class GeoRegiaoMembro : Entity
	{
		/// <summary>
		/// Returns a new list holding only this instance, since the record carries no child
		/// entities to flatten alongside it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> flatList = new List<object> { this };
			return flatList;
		}
		
		#region Metodos Públicos
		
		/// <summary>
		/// Has no body, as the class keeps no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		private short _IdGeoRegiao;
        [DataMember(IsRequired=true, Name="IdGeoRegiao", EmitDefaultValue=true)]        
        [XmlAttribute]		
		[Editable(true)]
		[Display(Name = "Id Geo Regiao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_REGIAO_MEMBRO.GEO_REGIAO.ID_GEO_REGIAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_REGIAO_MEMBRO.GEO_REGIAO.ID_GEO_REGIAO")]
		public short IdGeoRegiao
		{
			get
			{
				return _IdGeoRegiao;
			}
			set
			{
				// Assigning the value already held does nothing, so it raises no events and runs
				// no validation. Otherwise validation runs before any notification or store, so if
				// ValidateProperty throws, the field keeps its old value and no events fire.
				if (_IdGeoRegiao != value)
				{
					ValidateProperty("IdGeoRegiao", value);
					RaiseDataMemberChanging("IdGeoRegiao");
					_IdGeoRegiao = value;
					RaiseDataMemberChanged("IdGeoRegiao");
				}
			}
		}

		/// <summary>
		/// Backs the entity key; its FunctionalPoint marks it as automatically sequenced and not
		/// null, unlike the other two fields.
		/// </summary>
		private short _IdMembroGeoRegiao;
        [DataMember(IsRequired=true, Name="IdMembroGeoRegiao", EmitDefaultValue=true)]        
        [XmlAttribute]		
		[Editable(true)]
		[Display(Name = "Id Membro Geo Regiao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO")]
		public short IdMembroGeoRegiao
		{
			get
			{
				return _IdMembroGeoRegiao;
			}
			set
			{
				if (_IdMembroGeoRegiao != value)
				{
					ValidateProperty("IdMembroGeoRegiao", value);
					RaiseDataMemberChanging("IdMembroGeoRegiao");
					_IdMembroGeoRegiao = value;
					RaiseDataMemberChanged("IdMembroGeoRegiao");
				}
			}
		}

		/// <summary>
		/// Nullable because the federative-unit reference is optional, matching IsNull[true] in its
		/// FunctionalPoint and the absence of IsRequired on its DataMember.
		/// </summary>
		private Nullable<short> _IdUf;
        [DataMember(Name="IdUf", EmitDefaultValue=true)]        
        [XmlAttribute]		
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_REGIAO_MEMBRO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_REGIAO_MEMBRO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		public Nullable<short> IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				// Uses the lifted inequality on Nullable<short>: null against null counts as equal
				// and is skipped, while null against 5 counts as a change.
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}
		#endregion 
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and reuses any existing map for this set. A new
			// map is created only when none is found, so a second map for the same set is never
			// added.
			var entities = base.CreateMetaDataMaps();
			EdmEntityMetaData map = entities.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.GEO_REGIAO_MEMBRO").FirstOrDefault();
			if(map == null)
			{
				map = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.GEO_REGIAO_MEMBRO), QualifiedEntitySetName = "BeltaroOperacional.GEO_REGIAO_MEMBRO" }; 
				entities.Add(map);
			}
			// Maps the key property onto its own column in GEO_REGIAO_MEMBRO. Its EdmKey matches
			// the one in the BeltaroPublicationField attribute on IdMembroGeoRegiao.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "GEO_REGIAO_MEMBRO.ID_MEMBRO_GEO_REGIAO", Source = "IdMembroGeoRegiao", Target = "ID_MEMBRO_GEO_REGIAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GEO_REGIAO_MEMBRO", RelationPropertyName = "GEO_REGIAO_MEMBRO"});
			// Maps onto the related GEO_REGIAO set as a foreign key, not onto GEO_REGIAO_MEMBRO
			// itself. Its EdmKey must match the one in the BeltaroPublicationField attribute on
			// IdGeoRegiao.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "GEO_REGIAO_MEMBRO.GEO_REGIAO.ID_GEO_REGIAO", Source = "IdGeoRegiao", Target = "ID_GEO_REGIAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_REGIAO", RelationPropertyName = "GEO_REGIAO"});
			// Like the region reference above, this maps into the related GEO_UNIDADE_FEDERACAO
			// set as a foreign key, not into GEO_REGIAO_MEMBRO itself. Its EdmKey matches the one
			// on the IdUf property.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "GEO_REGIAO_MEMBRO.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO"});
			// Returns the same list it received from the base class, now holding this set's map
			// with its three property entries appended.
			return entities;
		}
	}
}
