/*
 * Represents one row of the LJV_TEF_REDE view as an entity with three string fields, of which
 * LxCodTefRede is the key. Each property setter acts only when the value really changes: it
 * validates the new value, raises a changing notification, stores the value and then raises a
 * changed notification. CreateMetaDataMaps extends the base class metadata list with a mapping
 * from each property to its view column, so the data layer can translate between entity and view.
 * The class attributes mark the view as not updatable.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using global::Beltaro.Data;
	using global::Beltaro.Tools;

	[DataContract(IsReference = false, Name = "LjvTefRede")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_TEF_REDE.LX_COD_TEF_REDE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvTefRede];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_TEF_REDE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede")]
	public class LjvTefRede : Beltaro.Data.Entity
	{
		/// <summary>
		/// The list holds only this instance, because the class declares no child entities that
		/// could be flattened alongside it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> result = new List<object> {this};
            return result;
		}

        /// <summary>
        /// Left empty because this class declares no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

		private String _CodRedeConfaz;

		[DataMember(Name = "CodRedeConfaz", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Cod Rede Confaz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TEF_REDE.COD_REDE_CONFAZ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_TEF_REDE.COD_REDE_CONFAZ")]
		public  String CodRedeConfaz
		{
			get
			{ 
				return _CodRedeConfaz; 
			}
			set
			{
				// String inequality compares contents, so assigning an equal string skips
				// validation and both notifications.
				if (_CodRedeConfaz != value)
				{
					// Validation runs before the changing notification and the write, so handlers
					// of the changing event still see the old value in the field.
					ValidateProperty("CodRedeConfaz", value);
					RaiseDataMemberChanging("CodRedeConfaz");
					_CodRedeConfaz = value;
					RaiseDataMemberChanged("CodRedeConfaz");
				}
			}
		}

		private String _DescTefRede;

		/// <summary>
		/// Marked required in the data contract and limited to 60 characters, unlike CodRedeConfaz,
		/// which is optional and limited to 5.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Desc Tef Rede", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TEF_REDE.DESC_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_TEF_REDE.DESC_TEF_REDE")]
		public  String DescTefRede
		{
			get
			{ 
				return _DescTefRede; 
			}
			set
			{
				if (_DescTefRede != value)
				{
					ValidateProperty("DescTefRede", value);
					RaiseDataMemberChanging("DescTefRede");
					_DescTefRede = value;
					RaiseDataMemberChanged("DescTefRede");
				}
			}
		}

		private String _LxCodTefRede;

		[DataMember(IsRequired = true, Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true), Display(Name = "Lx Cod Tef Rede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[BeltaroStringLength(5)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TEF_REDE.LX_COD_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LJV_TEF_REDE.LX_COD_TEF_REDE")]
		public  String LxCodTefRede
		{
			get
			{ 
				// A null key is replaced by an empty string and stored back, so the getter never
				// returns null; a fresh instance, for example, returns "" and its field becomes
				// "".
				if(_LxCodTefRede.IsNullOrEmpty()) _LxCodTefRede = string.Empty; 
				return _LxCodTefRede; 
			}
			set
			{
				// The comparison uses the raw field, not the getter, so setting null on a fresh
				// instance does nothing, but after a read the field holds "" and the same null
				// assignment counts as a change.
				if (_LxCodTefRede != value)
				{
					ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					_LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}

		public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
            var EdmEntitySetsMap = base.CreateMetaDataMaps();
						// The base class may already have registered this entity set; reusing that
						// entry lets these column maps join it instead of creating a duplicate.
						var entityATemaDadosPersistencia = EdmEntitySetsMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TEF_REDE").FirstOrDefault();
			if (entityATemaDadosPersistencia == null) 
			{
				// A new entry is created only when the base list has none for LJV_TEF_REDE, and it
				// is tied to the generated LJV_TEF_REDE type.
				entityATemaDadosPersistencia = new EdmEntityMetaData { CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_TEF_REDE), QualifiedEntitySetName = "BeltaroOperacional.LJV_TEF_REDE" };

				EdmEntitySetsMap.Add(entityATemaDadosPersistencia);
			}

			// Each map links a property name (Source) to its column (Target), using the same
			// EdmKey as the property's publication attribute.
			entityATemaDadosPersistencia.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="LJV_TEF_REDE.DESC_TEF_REDE", Source = "DescTefRede",
				Target = "DESC_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, 
					QualifiedEntitySetName = "BeltaroOperacional.LJV_TEF_REDE", RelationPropertyName = "LJV_TEF_REDE" } );
			entityATemaDadosPersistencia.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="LJV_TEF_REDE.COD_REDE_CONFAZ", Source = "CodRedeConfaz",
				Target = "COD_REDE_CONFAZ", NoUpdatable = false, IsKey = false, IsFK = false, 
					QualifiedEntitySetName = "BeltaroOperacional.LJV_TEF_REDE", RelationPropertyName = "LJV_TEF_REDE" } );
			// The only map flagged IsKey, matching the Key attribute on LxCodTefRede and the
			// class's PrimaryKeys setting.
			entityATemaDadosPersistencia.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="LJV_TEF_REDE.LX_COD_TEF_REDE", Source = "LxCodTefRede",
				Target = "LX_COD_TEF_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, 
					QualifiedEntitySetName = "BeltaroOperacional.LJV_TEF_REDE", RelationPropertyName = "LJV_TEF_REDE" } );

			// The returned list still includes any entries from the base class as well as the ones
			// added here.
			return EdmEntitySetsMap;
		}

	}
}
