/*
 * Defines an updatable view entity over LJV_ZENRATIX_TENANT_GPECON. Each row links a tenant to an
 * economic group and, optionally, one store, with an inactive flag. Scalar setters follow one
 * pattern: an unchanged value does nothing, while a new value is validated and raises changing and
 * changed events around the assignment. LoadParent fills the parent link through the service's
 * tenant query. CreateMetaDataMaps tells the model layer which column each property writes,
 * marking the key and the three foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Declaração da entidade ljvZenratixTenantGpecon: the economic groups (and optionally one store of each)
	/// that a tenant integrates, detail of LjvZenratixTenantMain by IdTenant.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjvZenratixTenantGpecon")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_GPECON];EntityRelations[];EdmParentEntityName[LJV_ZENRATIX_TENANT_MAIN];IsIQueryable[true]")]
	public class LjvZenratixTenantGpecon : Beltaro.Data.Entity
	{
		#region Declaração dos campos das propriedades
		/// <summary>
		/// Backing field of the key, which the database fills automatically according to
		/// IsAutomaticSequency in its metadata.
		/// </summary>
		private System.Int32 _IdTenantGpecon;
		/// <summary>
		/// Foreign key to the parent tenant, and the value LoadParent searches by.
		/// </summary>
		private System.Int32 _IdTenant;
		private System.Int32 _IdGpecon;
		/// <summary>
		/// Nullable because the store is optional, matching IsNull[true] and IsRequired = false.
		/// </summary>
		private System.Int32? _IdLoja;
		private System.Boolean _Inativo;
		/// <summary>
		/// Holds the parent tenant only after LoadParent or an assignment. No column is mapped for
		/// it.
		/// </summary>
		private LjvZenratixTenantMain _LjvZenratixTenantMain;

		#endregion

		/// <summary>
		/// Looks up the tenant whose IdTenant equals this one's (null when none matches).
		/// </summary>
		public void LoadParent(TenantZenratixDomainService context)
		{
			// The search holds one rule, IdTenant == this.IdTenant, written in the same serialized
			// form the service methods take as input.
			var listSearch = new List<EntitySearch>();
			var entityRule = new EntitySearch("LjvZenratixTenantMain");
			entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.KeyName, "IdTenant"));
			entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
			entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenant));
			listSearch.Add(entityRule);
			// The service takes only a serialized search, so the list is turned into a string here
			// and deserialized again inside the query method.
			var entitySearchRule = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(listSearch);
			// The NoAssociations query is used with an empty JExpression. FirstOrDefault leaves
			// the property null when no tenant matches.
			LjvZenratixTenantMain = context.GetLjvZenratixTenantMainByEntitySearchNoAssociations(entitySearchRule, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// This entity alone: the view has no details of its own.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// A one-element list holding this entity, for callers that flatten an entity and its
			// details.
			return new System.Collections.Generic.List<object> { this };
		}

		/// <summary>
		/// Nothing to reset: the view has no detail lists.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#region Propriedades

		/// <summary>
		/// Primary key of the view, hidden from generated forms and filled by the database
		/// sequence.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[Key]
		[EditableAttribute(true)]
		[Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON")]
		public System.Int32 IdTenantGpecon
		{
			get
			{
				return _IdTenantGpecon;
			}
			set
			{
				// The guard means that assigning the same value neither validates nor raises
				// events.
				if (_IdTenantGpecon != value)
				{
					// Validation runs before the changing notification, so a value rejected by
					// ValidateProperty is never stored and no events fire.
					ValidateProperty("IdTenantGpecon", value);
					RaiseDataMemberChanging("IdTenantGpecon");
					_IdTenantGpecon = value;
					RaiseDataMemberChanged("IdTenantGpecon");
				}
			}
		}

		/// <summary>
		/// Hidden from generated forms because the parent screen supplies it. Its filter key runs
		/// through LJV_ZENRATIX_TENANT_MAIN.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenant", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Código do Tenant", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_GPECON.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_GPECON.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT")]
		public System.Int32 IdTenant
		{
			get
			{
				return _IdTenant;
			}
			set
			{
				if (_IdTenant != value)
				{
					ValidateProperty("IdTenant", value);
					RaiseDataMemberChanging("IdTenant");
					_IdTenant = value;
					RaiseDataMemberChanged("IdTenant");
				}
			}
		}

		/// <summary>
		/// Shown as a lookup. Its filter key reaches TBC_GRUPO_ECONOMICO.ID_GPECON.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public System.Int32 IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Shown as a lookup on LJV_LOJA. Null means no specific store.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_GPECON.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_GPECON.LJV_LOJA.ID_LOJA")]
		public System.Int32? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// The comparison uses nullable semantics: null to null counts as unchanged, while
				// null to a value counts as a change.
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Rendered as a checkbox and required, so it always carries true or false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_GPECON.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_GPECON.INATIVO")]
		public System.Boolean Inativo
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

		/// <summary>
		/// The association pairs IdTenant on both sides. XmlIgnore and SoapIgnore keep the parent
		/// out of XML output, and AutoGenerateField hides it from forms.
		/// </summary>
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvZenratixTenantMain_LjvZenratixTenantGpecon", "IdTenant", "IdTenant", IsForeignKey = true)]
		public LjvZenratixTenantMain LjvZenratixTenantMain
		{
			get
			{
				return _LjvZenratixTenantMain;
			}
			set
			{
				// Equality here is by reference. The setter only raises PropertyChanged, without
				// validation or data-member events, since no column backs it.
				if (_LjvZenratixTenantMain != value)
				{
					_LjvZenratixTenantMain = value;
					RaisePropertyChanged("LjvZenratixTenantMain");
				}
			}
		}

		#endregion

		#region CreateMetaDataMaps

		/// <summary>
		/// Starts from the base class's maps and adds this view's column mappings to them.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapOfEntities = base.CreateMetaDataMaps();
			// Reuses an existing map for the entity set if the base list already has one, so the
			// property entries join it instead of forming a duplicate set.
			var entityMap = mapOfEntities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_GPECON").FirstOrDefault();
			if (entityMap == null)
			{
				// CheckExistence is false and the model type is LJV_ZENRATIX_TENANT_GPECON. The
				// set name must match the lookup string above for reuse to work.
				entityMap = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_GPECON"
				};
				mapOfEntities.Add(entityMap);
			}
			// This is the only mapping marked IsKey, and it binds IdTenantGpecon to
			// ID_TENANT_GPECON.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_GPECON.ID_TENANT_GPECON",
				Source = "IdTenantGpecon",
				Target = "ID_TENANT_GPECON",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_GPECON",
				RelationPropertyName = "LJV_ZENRATIX_TENANT_GPECON"});
			// IdTenant is a foreign key whose QualifiedEntitySetName is LJV_ZENRATIX_TENANT_MAIN,
			// so the model layer relates it to the parent set rather than to this view's own set.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_GPECON.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT",
				Source = "IdTenant",
				Target = "ID_TENANT",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN",
				RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON",
				Source = "IdGpecon",
				Target = "ID_GPECON",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
				RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
			// IdLoja maps to ID_LOJA as a foreign key into LJV_LOJA. A null value leaves the row
			// without a store.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_GPECON.LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA"});
			// Inativo is an ordinary column of this view's own set, neither a key nor a foreign
			// key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_GPECON.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_GPECON",
				RelationPropertyName = "LJV_ZENRATIX_TENANT_GPECON"});
			// The returned list contains the base class's maps plus this view's entry with its
			// five property mappings appended.
			return mapOfEntities;
		}

		#endregion
	}
}
