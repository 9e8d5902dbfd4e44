/*
 * Represents one read-only row that links a tenant to an attribute definition, holding its key,
 * tenant id, attribute id, description and inactive flag, plus a child list of items. LoadParent
 * and FillDetails each build an EntitySearch filter on a single key, serialize it to a string, and
 * pass it to a TenantZenratixDomainService query, then store the results in the parent reference
 * or the child list. GetFlatEntities and ResetDetails walk the child list recursively: the first
 * collects this entity and all of its descendants, and the second clears the children depth first.
 * AdjustHierarchyForSaving links unattached child entries in a change set to this parent by their
 * positions, and CreateMetaDataMaps records how four properties map to columns of the
 * LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO entity set.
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
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Declaração da entidade de leitura ljvZenratixTenantAtributoDefinicao_Leitura.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjvZenratixTenantAtributoDefinicao_Leitura")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_LISTA as #Alias#];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO];EntityRelations[LJV_ZENRATIX_TENANT_MAIN(LJV_ZENRATIX_TENANT_MAIN)#LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[LJV_ZENRATIX_TENANT_MAIN];IsIQueryable[true]")]
    public partial class LjvZenratixTenantAtributoDefinicao_Leitura : Beltaro.Data.Entity
    {
		#region Declaração dos campos das propriedades

		/// <summary>
		/// Backing fields for the properties below. Each setter compares the new value with its
		/// field before it validates or raises any event.
		/// </summary>
		private System.String _DescAtributoDefinicao;
		private System.Int32 _IdAtributoDefinicao;
		private System.Int32 _IdTenant;
		private System.Int32 _IdTenantAtributoDefinicao;
		private System.Boolean _Inativo;
		/// <summary>
		/// Parent tenant reference, filled by LoadParent. Its setter raises only
		/// RaisePropertyChanged and does no validation.
		/// </summary>
		private LjvZenratixTenantMain _LjvZenratixTenantMain;

		#endregion

		/// <summary>
		/// Looks up the tenant whose IdTenant equals this one's. If no tenant matches,
		/// LjvZenratixTenantMain is set to null and any earlier value is overwritten.
		/// </summary>
		public void LoadParent(TenantZenratixDomainService context)
		{
		    // The filter is a list holding one EntitySearch on LjvZenratixTenantMain, whose three
		    // expressions read as key name, comparator and value. With IdTenant 7 the rule becomes
		    // IdTenant == 7.
		    var listSearch = new List<EntitySearch>();
                    var entityRule = new EntitySearch("LjvZenratixTenantMain");
		    entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.KeyName, "IdTenant"));
		    entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
		    entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenant));
		
		    listSearch.Add(entityRule);
		    // The domain-service query takes its filter as a serialized string, not as objects, so
		    // the list is converted here.
		    var entitySearchRule= SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(listSearch);
			
			// The second argument is passed empty. If several tenants match, FirstOrDefault keeps
			// the first one and drops the others.
			LjvZenratixTenantMain = context.GetLjvZenratixTenantMainByEntitySearchNoAssociations(entitySearchRule, "").Select(r => r).FirstOrDefault();
		
        }

		/// <summary>
		/// Returns the entities in pre-order: this one first, then each child followed by that
		/// child's own descendants. Two children with no children of their own give [this, child1,
		/// child2].
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{

			var flatEntities = new List<object>() {this};

			
			// Count() enumerates the sequence, which can be a List or an array depending on which
			// method assigned it.
			if (LjvZenratixTenantAtributoDefinicaoItem_LeituraList != null && LjvZenratixTenantAtributoDefinicaoItem_LeituraList.Count() > 0)
			{
				foreach (var m in LjvZenratixTenantAtributoDefinicaoItem_LeituraList)
				{
					flatEntities.AddRange(m.GetFlatEntities());
				}

			}
			return flatEntities;
		}

		/// <summary>
		/// Each child is reset before the list itself is dropped, so the clearing reaches every
		/// level. After the reset the property reads as a new empty list, not as null, because the
		/// getter recreates it.
		/// </summary>
		public virtual void ResetDetails()
		{

			//Resetar detalhes dos filhos internos das detail associations que não são calculados pelo Json.Net

			if(LjvZenratixTenantAtributoDefinicaoItem_LeituraList != null)
			{
				foreach (var ljvZenratixTenantAtributoDefinicaoItem_Leitura in LjvZenratixTenantAtributoDefinicaoItem_LeituraList)
				{
					ljvZenratixTenantAtributoDefinicaoItem_Leitura.ResetDetails();
				
				}
				// This assignment must come after the loop, because the loop needs the old list to
				// reach the grandchildren. Clearing the list also allows the next FillDetails call
				// to query again.
				LjvZenratixTenantAtributoDefinicaoItem_LeituraList = null;
			}

		}

		/// <summary>
		/// Loads only the direct children. A null viewNames loads them, and so does a list that
		/// contains the child view name. When take is greater than 0, only the first take rows come
		/// back through the paged query; 0 or a negative value loads all matching rows.
		/// </summary>
		public virtual void FillDetails(TenantZenratixDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			//Fill detail associations direct children
			
			
				if (viewNames == null || viewNames.Contains("LjvZenratixTenantAtributoDefinicaoItem_Leitura"))
				{
					System.Collections.Generic.List<EntitySearch> listSearch = null;
					// Filters supplied by the caller are deserialized, and the parent-key rule is
					// appended to them, so the children must satisfy both. When no filter string
					// is given, the list starts empty.
					if (serializedEntitySearch.IsNullOrEmpty())
						listSearch = new List<EntitySearch>();
					else
						listSearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

					// The rule is IdTenantAtributoDefinicao == this row's key. A key of 12 selects
					// only the items whose IdTenantAtributoDefinicao is 12.
					var entityRule = new EntitySearch("LjvZenratixTenantAtributoDefinicaoItem_Leitura");
					entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.KeyName, "IdTenantAtributoDefinicao"));
					entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
					entityRule.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenantAtributoDefinicao));

					listSearch.Add(entityRule);
					var entitySearchRule = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(listSearch);
					
 					// The query runs only when the list is empty, so children that are already
 					// loaded are kept and no new filter is applied. Call ResetDetails first to
 					// force a reload.
 					if(LjvZenratixTenantAtributoDefinicaoItem_LeituraList == null || LjvZenratixTenantAtributoDefinicaoItem_LeituraList.Count() == 0) 
					{
						
						// The paged query starts at 0 and returns at most take rows, so take 50
						// yields the first 50. ToArray runs the query at once and stores the
						// results as an array.
						if(take > 0)
							LjvZenratixTenantAtributoDefinicaoItem_LeituraList = 	context.GetPagedLjvZenratixTenantAtributoDefinicaoItem_Leitura(entitySearchRule, 0, take, jEntitySearch).ToArray();
						else
						LjvZenratixTenantAtributoDefinicaoItem_LeituraList = context.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(entitySearchRule, jEntitySearch).Select(r => r).ToArray();
						
					}
				}
		}

		/// <summary>
		/// Looks for change-set entries whose entity is an item with no parent reference, no
		/// Associations, no OriginalAssociations, and an IdTenantAtributoDefinicao equal to this
		/// key. It then links those items to this entry in both directions. It returns true only
		/// when such a link was made.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			var adjusted = false;
			var relatedItens = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvZenratixTenantAtributoDefinicaoItem_Leitura &&
				((LjvZenratixTenantAtributoDefinicaoItem_Leitura)e.Entity).LjvZenratixTenantAtributoDefinicao_Leitura == null && e.Associations == null && e.OriginalAssociations == null && ((LjvZenratixTenantAtributoDefinicaoItem_Leitura)e.Entity).IdTenantAtributoDefinicao == IdTenantAtributoDefinicao).ToList();

			// Nothing changes when this entry already has children, even if matching unattached
			// entries exist. The getter never yields null, so Count() can be called directly.
			if(relatedItens.Count > 0 && LjvZenratixTenantAtributoDefinicaoItem_LeituraList.Count() == 0)
			{
				
				// The child list is replaced by the matching entities, kept in the order they
				// appear in the change set.
				LjvZenratixTenantAtributoDefinicaoItem_LeituraList = relatedItens.Select(e => (LjvZenratixTenantAtributoDefinicaoItem_Leitura)e.Entity).ToList();
				var indicesLjvZenratixTenantAtributoDefinicaoItem_LeituraList = new List<int>();
				// Associations refer to entries by their position in ChangeSetEntries, so this
				// entry's index and each child's index are looked up.
				var myIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var modified in relatedItens)
				{
					indicesLjvZenratixTenantAtributoDefinicaoItem_LeituraList.Add(changeSet.ChangeSetEntries.IndexOf(modified));
					((LjvZenratixTenantAtributoDefinicaoItem_Leitura)modified.Entity).LjvZenratixTenantAtributoDefinicao_Leitura = this;
					// The filter above only picked children whose Associations was null, so a new
					// dictionary here overwrites nothing. Each child points back to this entry's
					// single index.
					modified.Associations = new Dictionary<string, int[]>();
					modified.Associations.Add("LjvZenratixTenantAtributoDefinicao_Leitura", new[] { myIndex });
				}
				adjusted = true;
				// This entry may already carry other associations, so a dictionary is created only
				// when there is none. Dictionary.Add throws if the list key is already present.
				// With this entry at index 1 and children at 3 and 5, the children get [1] and
				// this entry gets [3, 5].
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LjvZenratixTenantAtributoDefinicaoItem_LeituraList", indicesLjvZenratixTenantAtributoDefinicaoItem_LeituraList.ToArray());
			
			
			}

			return adjusted;
		}

		#region Propriedades

		/// <summary>
		/// Every scalar setter follows the same order: it compares, validates, raises Changing,
		/// assigns, then raises Changed. Validation therefore runs before the field changes, and
		/// assigning an equal value raises nothing. The attributes limit this description to 60
		/// characters.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Atributo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		public System.String DescAtributoDefinicao
		{
			get 
			{
				return _DescAtributoDefinicao;
			}
			set
			{
				// The != operator on strings compares their values ordinally, not their
				// references, so an equal string assigned again is ignored.
				if (_DescAtributoDefinicao != value)
				{
					ValidateProperty("DescAtributoDefinicao", value);
					RaiseDataMemberChanging("DescAtributoDefinicao");
					_DescAtributoDefinicao = value;
					RaiseDataMemberChanged("DescAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// In CreateMetaDataMaps this id is mapped as a foreign key into TCS_ATRIBUTO_DEFINICAO.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Código do Atributo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public System.Int32 IdAtributoDefinicao
		{
			get 
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				if (_IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// This is the value that LoadParent and the LjvZenratixTenantMain association match on.
		/// Changing it does not reload or clear the parent reference already held.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenant", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Código do Tenant", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT")]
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
		/// Marked [Key]. It is the value that FillDetails and AdjustHierarchyForSaving use to match
		/// child items to this row.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Id Tenant Atributo Definicao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO")]
		public System.Int32 IdTenantAtributoDefinicao
		{
			get 
			{
				return _IdTenantAtributoDefinicao;
			}
			set
			{
				if (_IdTenantAtributoDefinicao != value)
				{
					ValidateProperty("IdTenantAtributoDefinicao", value);
					RaiseDataMemberChanging("IdTenantAtributoDefinicao");
					_IdTenantAtributoDefinicao = value;
					RaiseDataMemberChanged("IdTenantAtributoDefinicao");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO")]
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
		/// Unlike the scalar properties, this setter compares by reference, skips ValidateProperty,
		/// and raises only RaisePropertyChanged.
		/// </summary>
		[DataMember(Name = "LjvZenratixTenantMain", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvZenratixTenantMain_LjvZenratixTenantAtributoDefinicao_Leitura", "IdTenant", "IdTenant", IsForeignKey = true)]
		public LjvZenratixTenantMain LjvZenratixTenantMain
		{
			get 
			{
				return _LjvZenratixTenantMain;
			}
			set
			{
				if (_LjvZenratixTenantMain != value)
				{ 
					_LjvZenratixTenantMain = value;
					RaisePropertyChanged("LjvZenratixTenantMain");
				}
			}
		}

#endregion

		#region Propriedades de Domínio
        

		#endregion

		#region Propriedades de Domínio de Mídias
        
	
		#endregion

		#region Propriedades Virtuais Client Side
        
 
		#endregion

		#region Coleções de Entidades Associadas
        /// <summary>
        /// Backing store for the children. It can hold a List or an array, depending on which
        /// method assigned it.
        /// </summary>
        private IEnumerable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> _LjvZenratixTenantAtributoDefinicaoItem_LeituraList;
		[XmlIgnore]
		[XmlAttribute]
		[Include]
        [Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LjvZenratixTenantAtributoDefinicao_Leitura_LjvZenratixTenantAtributoDefinicaoItem_Leitura", "IdTenantAtributoDefinicao", "IdTenantAtributoDefinicao", IsForeignKey = false)]
		[DataMember(Name = "LjvZenratixTenantAtributoDefinicaoItem_LeituraList", EmitDefaultValue = true)]
		public IEnumerable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> LjvZenratixTenantAtributoDefinicaoItem_LeituraList
		{
            // An empty list is created on first read, so callers never receive null, even right
            // after null was assigned.
            get
            {
				if(_LjvZenratixTenantAtributoDefinicaoItem_LeituraList == null)
					_LjvZenratixTenantAtributoDefinicaoItem_LeituraList = new List<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();

                return _LjvZenratixTenantAtributoDefinicaoItem_LeituraList;
			}
			// Accepts any sequence and compares by reference, so assigning a different sequence
			// with the same items still raises the change event.
			set
            {
                if(_LjvZenratixTenantAtributoDefinicaoItem_LeituraList != value)
                {
                    _LjvZenratixTenantAtributoDefinicaoItem_LeituraList = value;
			        RaisePropertyChanged("LjvZenratixTenantAtributoDefinicaoItem_LeituraList");
                }
			}
		}

		#endregion
	
       
		#region Métodos

		#region CreateMetaDataMaps
        
		/// <summary>
		/// Starts from the base class's maps, then finds or creates the entry for this entity set,
		/// and adds four property maps to it. DescAtributoDefinicao is not among them.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            var mapOfEntities = base.CreateMetaDataMaps();

			// The entry is matched by its qualified entity-set name. A new entry is made only when
			// none exists yet.
			var entityMap = mapOfEntities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO").FirstOrDefault();

			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
				};

				mapOfEntities.Add(entityMap);
			}
				
			// Inativo maps to the INATIVO column of this entity set, as a plain field that is
			// neither a key nor a foreign key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"});
            
			// IdTenantAtributoDefinicao is the only map here marked IsKey, and it matches the
			// [Key] attribute on that property.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO",
				Source = "IdTenantAtributoDefinicao",
				Target = "ID_TENANT_ATRIBUTO_DEFINICAO",
				TargetKeyName = "",
				NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"});
            
			// The foreign-key maps name the related entity set and relation rather than this view.
			// IdTenant points into LJV_ZENRATIX_TENANT_MAIN.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT",
				Source = "IdTenant",
				Target = "ID_TENANT",
				TargetKeyName = "",
				NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
            
			// IdAtributoDefinicao is the second foreign key, pointing into TCS_ATRIBUTO_DEFINICAO
			// through the relation of the same name.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
				Source = "IdAtributoDefinicao",
				Target = "ID_ATRIBUTO_DEFINICAO",
				TargetKeyName = "",
				NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"});
            
			// The list returned holds the base maps and any entry created above, with the four
			// property maps added.
			return mapOfEntities;
		}

		#endregion
	
		#endregion
	}

}
