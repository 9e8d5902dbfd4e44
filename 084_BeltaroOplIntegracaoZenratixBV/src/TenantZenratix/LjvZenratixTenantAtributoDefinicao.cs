/*
 * Models one row of the LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO view, which pairs a tenant
 * (IdTenant) with an attribute definition (IdAtributoDefinicao, DescAtributoDefinicao, Inativo).
 * Each row owns a child list of LjvZenratixTenantAtributoDefinicaoItem records, joined on
 * IdTenantAtributoDefinicao. FillDetails loads that list through TenantZenratixDomainService by
 * adding a key filter to the caller's search, ResetDetails clears it again depth first, and
 * GetFlatEntities turns the row and whatever each item returns into one flat list. On save,
 * AdjustHierarchyForSaving rebuilds the parent-child references and the index-based Associations
 * of a ChangeSet whose item entries arrived without them. The scalar setters share one pattern of
 * equality check, validation and change events, and CreateMetaDataMaps ties four properties to
 * their columns for the data layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Class that represents 'Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO' type.
	/// </summary>
	/// <remarks>
	/// Data Table: LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO - Atributo complementar para tenant ERP, para guardar informações necessárias para integração. Ex.: Tipo de atributo da tabela de atributo complementar + Tipo de atributo de extrato de cliente.
	/// </remarks>
	[Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenantAtributoDefinicao,LjvZenratixTenantAtributoDefinicao.LjvZenratixTenantAtributoDefinicaoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO];EntityRelations[LJV_ZENRATIX_TENANT_MAIN(LJV_ZENRATIX_TENANT_MAIN)#LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvZenratixTenantAtributoDefinicao")]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
    public partial class LjvZenratixTenantAtributoDefinicao : global::Beltaro.Data.Entity
	{
        // Returns this record first, followed by the output of each child item's own
        // GetFlatEntities in list order, so a parent with items A and B yields [this, A..., B...].
        // With no items the result is just [this]. A new list is built on every call, so adding to
        // or removing from it leaves the hierarchy unchanged.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> entities = new List<Object>();

            // entidade atual (principal)
            entities.Add(this);

            // entidade LjvZenratixTenantAtributoDefinicaoItemList (1:N)
            if (this.LjvZenratixTenantAtributoDefinicaoItemList != null)
                if (this.LjvZenratixTenantAtributoDefinicaoItemList.Count() > 0)
                    foreach (LjvZenratixTenantAtributoDefinicaoItem entity in this.LjvZenratixTenantAtributoDefinicaoItemList)
                        {
                            // AddRange keeps the order each child returns, and the child decides
                            // what of its own hierarchy goes into that output.
                            entities.AddRange(entity.GetFlatEntities());
                        }

            return entities;
        }

        // Clears the loaded item hierarchy depth first: each child is reset before the list
        // reference is dropped, so nested details are released as well.
        public virtual void ResetDetails()
        {
            // The getter swaps a null field for an empty list, so reading the property here never
            // yields null and this block always runs; with no items the loop simply does nothing.
            if (LjvZenratixTenantAtributoDefinicaoItemList != null)
                {
                    foreach (LjvZenratixTenantAtributoDefinicaoItem entity in LjvZenratixTenantAtributoDefinicaoItemList)
                        {
                            entity.ResetDetails();
                        }

                    // Setting null raises a property change and leaves the field null; the next
                    // read through the getter then creates a fresh empty list, which is what lets
                    // FillDetails load the items again.
                    LjvZenratixTenantAtributoDefinicaoItemList = null;
                }
        }

        // Loads the child items for this record's key, but only while the list is still empty, so
        // a second call after a successful load does nothing until ResetDetails runs. viewNames
        // limits which details are filled, take above zero caps the load to one page of that size,
        // and jEntitySearch is passed to the domain service untouched.
        public virtual void FillDetails(TenantZenratixDomainService context, String serializedEntitySearch = null, string jEntitySearch = null, String[] viewNames = null, int take = 0)
        {
            // The item list is filled when no view filter is given or when the filter names
            // LjvZenratixTenantAtributoDefinicaoItem; any other set of names skips it entirely.
            if (viewNames == null || viewNames.Contains("LjvZenratixTenantAtributoDefinicaoItem"))
                {
                    // Conditions supplied by the caller are kept, and a null or empty string
                    // starts from an empty list, so the key condition added below is then the only
                    // filter.
                    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                    // The three expressions form one condition, IdTenantAtributoDefinicao == this
                    // record's key as it stands at call time; for example, a key of 7 selects only
                    // items whose IdTenantAtributoDefinicao is 7, on top of any caller conditions.
                    EntitySearch conditionEntitySerach = new EntitySearch("LjvZenratixTenantAtributoDefinicaoItem");
					conditionEntitySerach.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTenantAtributoDefinicao"));
					conditionEntitySerach.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					conditionEntitySerach.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenantAtributoDefinicao));
                    
                    entitySearch.Add(conditionEntitySerach);

                    // The combined search is handed to the domain service as a serialized string,
                    // in the same format serializedEntitySearch arrives in.
                    string jsonEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

                    // A list that already holds items is left as it is, even if the search or take
                    // differ from the call that filled it.
                    if (LjvZenratixTenantAtributoDefinicaoItemList == null || LjvZenratixTenantAtributoDefinicaoItemList.Count() == 0)
                        {
                            // Example: take = 20 asks for the first page of 20 matching items
                            // starting at offset 0; take = 0 or a negative value fetches every
                            // matching item through the NoAssociations query instead.
                            if (take > 0)
                                LjvZenratixTenantAtributoDefinicaoItemList = context.GetPagedLjvZenratixTenantAtributoDefinicaoItem(jsonEntitySearch, 0, take, jEntitySearch).ToArray();
                            else
                                LjvZenratixTenantAtributoDefinicaoItemList = context.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(jsonEntitySearch, jEntitySearch).Select(r => r).ToArray();
                        }
                }
        }

		// Repairs the parent-child references of a ChangeSet in which item entries reached the
		// server without association data. entity is expected to be this record's own entry in
		// changeSet, because its position is what each item's association points back to. Returns
		// true only when at least one item was linked; otherwise nothing in the change set or on
		// this record is changed.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;

            // An item entry qualifies only when it has no parent reference, carries neither
            // current nor original associations, and its foreign key equals this record's key;
            // items already linked, or belonging to another parent, are not touched.
            List<ChangeSetEntry> changeSetEntryListLjvZenratixTenantAtributoDefinicaoItemList = changeSet.ChangeSetEntries.Where(e =>
				   e.Entity is LjvZenratixTenantAtributoDefinicaoItem && ((LjvZenratixTenantAtributoDefinicaoItem)e.Entity).LjvZenratixTenantAtributoDefinicao == null &&
				   e.Associations == null && e.OriginalAssociations == null && ((LjvZenratixTenantAtributoDefinicaoItem)e.Entity).IdTenantAtributoDefinicao == this.IdTenantAtributoDefinicao).ToList();
			// Linking happens only when this record has no items yet, so a record whose list was
			// already filled keeps that list and its entry gets no new association.
			if (changeSetEntryListLjvZenratixTenantAtributoDefinicaoItemList.Count > 0 && this.LjvZenratixTenantAtributoDefinicaoItemList.Count() == 0)
            {
                // The new list keeps the change set's order of the matching entries.
                this.LjvZenratixTenantAtributoDefinicaoItemList = changeSetEntryListLjvZenratixTenantAtributoDefinicaoItemList.Select(e => (LjvZenratixTenantAtributoDefinicaoItem)e.Entity).ToList();
				List<Int32> associationEntityIndex = new List<Int32>();
				// This record's position in the change set; every linked item's association stores
				// this index.
				int index = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry associationEntity in changeSetEntryListLjvZenratixTenantAtributoDefinicaoItemList)
                {
					// Example: with this record at index 0 and matching items at indexes 2 and 5,
					// each item gets "LjvZenratixTenantAtributoDefinicao" = [0], and this record
					// gets "LjvZenratixTenantAtributoDefinicaoItemList" = [2, 5].
					associationEntityIndex.Add(changeSet.ChangeSetEntries.IndexOf(associationEntity));
                    ((LjvZenratixTenantAtributoDefinicaoItem)associationEntity.Entity).LjvZenratixTenantAtributoDefinicao = this;
							// A new dictionary is created for each item; the filter above only
							// admits entries whose Associations was null, so no earlier links are
							// overwritten here.
							associationEntity.Associations = new Dictionary<String, Int32[]>();
							associationEntity.Associations.Add("LjvZenratixTenantAtributoDefinicao", new Int32[] { index });
				}

				// adjusted becomes true only inside this branch, after every matching item has
				// been linked to this record.
				adjusted = true;

				// This record's entry may already hold associations to other relations, so an
				// existing dictionary is reused and only a missing one is created.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<String, Int32[]>();
				// Dictionary.Add throws if this record's entry already holds a
				// "LjvZenratixTenantAtributoDefinicaoItemList" association.
				entity.Associations.Add("LjvZenratixTenantAtributoDefinicaoItemList", associationEntityIndex.ToArray());
			}
			// false means either no unlinked item matched this key or this record already had
			// items.
			return adjusted;
		}

		// Holds at most 60 characters, per BeltaroStringLength(60) and Precision[60:0].
		private string _DescAtributoDefinicao;

        /// <summary>
        /// Propriedade relacionada a campo(s) da tabela TCS_ATRIBUTO_DEFINICAO do tipo <see cref="String"/>.
        /// </summary>
        /// <remarks>
        /// Field: TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO - Descrição do atributo - Exemplo: Flag de tipo de CPF!, Atributo que distingue se um cliente é varejista ou atacadista!
        /// </remarks>
        [DataMember(IsRequired = true, Name = "DescAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atributo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Atributo\", \"IdAtributoDefinicao\" : \"Código do Atributo\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"Inativo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescAtributoDefinicao#false##60:0##Atributo#0#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        public String DescAtributoDefinicao
		{
			get
			{
				return this._DescAtributoDefinicao;
			}
			set
			{
				// Assigning the current value returns at once: no validation runs and no change
				// events fire. String != compares contents, so an equal but separate string
				// instance counts as unchanged.
				if (this._DescAtributoDefinicao != value)
				{
					// Validation runs before the changing event and before the store, so the field
					// still holds the old value while the new one is checked.
					ValidateProperty("DescAtributoDefinicao", value);
					// Changing is raised before the field is written and Changed after, so
					// listeners read the old value on the first event and the new one on the
					// second.
					this.RaiseDataMemberChanging("DescAtributoDefinicao");
					this._DescAtributoDefinicao = value;
					this.RaiseDataMemberChanged("DescAtributoDefinicao");
				}
			}
		}

		// Id of the attribute definition in TCS_ATRIBUTO_DEFINICAO; its property map in
		// CreateMetaDataMaps marks it as a foreign key to that entity set.
		private int _IdAtributoDefinicao;

        /// <summary>
        /// Propriedade relacionada a campo(s) da tabela TCS_ATRIBUTO_DEFINICAO do tipo <see cref="Int32"/>.
        /// </summary>
        /// <remarks>
        /// Field: TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO - Código do atributo - Exemplo: 1009 (tipo de CPF), 1010 (varejo/atacado)
        /// </remarks>
        [DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Atributo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Atributo\", \"IdAtributoDefinicao\" : \"Código do Atributo\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"Inativo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributoDefinicao#true##10:0##Código do Atributo#1#true##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
		{
			get
			{
				return this._IdAtributoDefinicao;
			}
			set
			{
				// Same pattern as DescAtributoDefinicao: an unchanged int skips validation and
				// both change events.
				if (this._IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");
					this._IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		// Tenant id, a foreign key into LJV_ZENRATIX_TENANT_MAIN according to its property map;
		// AutoGenerateField = false keeps it out of automatically generated display fields.
		private int _IdTenant;

        /// <summary>
        /// Propriedade relacionada a campo(s) da tabela LJV_ZENRATIX_TENANT_MAIN do tipo <see cref="Int32"/>.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTenant", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tenant", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT")]
        public int IdTenant
		{
			get
			{
				return this._IdTenant;
			}
			set
			{
				if (this._IdTenant != value)
				{
					ValidateProperty("IdTenant", value);
					this.RaiseDataMemberChanging("IdTenant");
					this._IdTenant = value;
					this.RaiseDataMemberChanged("IdTenant");
				}
			}
		}

		// Primary key of the row, both through [Key] and the view's PrimaryKeys. FillDetails
		// filters items by it and AdjustHierarchyForSaving compares item foreign keys with it, so
		// at its default of 0 both work with items whose key is 0.
		private int _IdTenantAtributoDefinicao;

        /// <summary>
        /// Propriedade relacionada a campo(s) da tabela LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO do tipo <see cref="Int32"/>.
        /// </summary>
        /// <remarks>
        /// Field: LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO
        /// </remarks>
        [DataMember(IsRequired = true, Name = "IdTenantAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Tenant Atributo Definicao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO")]
        public int IdTenantAtributoDefinicao
		{
			get
			{
				return this._IdTenantAtributoDefinicao;
			}
			set
			{
				if (this._IdTenantAtributoDefinicao != value)
				{
					// Changing the key after items were loaded neither reloads nor relinks them,
					// since FillDetails only fetches into an empty list.
					ValidateProperty("IdTenantAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdTenantAtributoDefinicao");
					this._IdTenantAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdTenantAtributoDefinicao");
				}
			}
		}

		// Inactive flag of the attribute definition, mapped to the INATIVO column of this view.
		private bool _Inativo;

        /// <summary>
        /// Propriedade relacionada a campo(s) da tabela TCS_ATRIBUTO_DEFINICAO do tipo <see cref="Boolean"/>.
        /// </summary>
        /// <remarks>
        /// Field: TCS_ATRIBUTO_DEFINICAO.INATIVO - Atributo inativo
        /// </remarks>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoDefinicao];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpTcsAtributoDefinicao];LookUpFinalize[finalizeLookUpTcsAtributoDefinicao];LookUpDisplayColumns[{\"DescAtributoDefinicao\" : \"Atributo\", \"IdAtributoDefinicao\" : \"Código do Atributo\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"DescAtributoDefinicao\" : true, \"IdAtributoDefinicao\" : true, \"Inativo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "bool#Inativo#false##0:0##Inativo#2#false##::LookUpTcsAtributoDefinicao##false#false#TCS_ATRIBUTO_DEFINICAO#TCS_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO")]
        public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		// Backing store for the item list; the field itself may be null, but the property getter
		// never hands out null.
		private IEnumerable<LjvZenratixTenantAtributoDefinicaoItem> _LjvZenratixTenantAtributoDefinicaoItemList;

		/// <summary>
		/// Property that represents a 0:N relationship.
		/// Navigation Direction: Principal => Dependent (LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO 0:N LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM).
		/// </summary>
		/// <remarks>
		/// This property represents the column(s) [ ID_TENANT_ATRIBUTO_DEFINICAO ] of the table(s) [ LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO ],
		/// which is joined to the foreign key column(s) [ ID_TENANT_ATRIBUTO_DEFINICAO ] of the table(s) [ LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM ].
		/// </remarks>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LjvZenratixTenantAtributoDefinicao_LjvZenratixTenantAtributoDefinicaoItem", "IdTenantAtributoDefinicao", "IdTenantAtributoDefinicao", IsForeignKey = false)]
		[DataMember(Name = "LjvZenratixTenantAtributoDefinicaoItemList", EmitDefaultValue = true)]
		public IEnumerable<LjvZenratixTenantAtributoDefinicaoItem> LjvZenratixTenantAtributoDefinicaoItemList
		{
			get
			{
				// Lazily creating an empty List lets callers call Count() or enumerate without a
				// null check, and it means a record that was just reset reports zero items rather
				// than null.
				if (_LjvZenratixTenantAtributoDefinicaoItemList == null)
				   _LjvZenratixTenantAtributoDefinicaoItemList = new List<LjvZenratixTenantAtributoDefinicaoItem>();
				return this._LjvZenratixTenantAtributoDefinicaoItemList;
			}
			set
			{
				// Reference comparison: assigning the same instance raises nothing, while a new
				// collection holding the same items still raises a change. Unlike the scalar
				// setters, no validation runs and RaisePropertyChanged is used instead of the data
				// member events.
				if (this._LjvZenratixTenantAtributoDefinicaoItemList != value)
				{
					this._LjvZenratixTenantAtributoDefinicaoItemList = value;
					this.RaisePropertyChanged("LjvZenratixTenantAtributoDefinicaoItemList");
				}
			}
		}

		/// <summary>
		/// Creates all metadata relation entity to entityset and entityset to database table
		/// </summary>
		/// <returns>List of metadata relations</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base entity builds, so every entry it already produced is
			// kept in the returned list.
			List<EdmEntityMetaData> entityMetaDataList = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this entity set,
			// which leads into the branch that creates one.
			EdmEntityMetaData entityMetaData = entityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO").FirstOrDefault();

			if (entityMetaData == null)
			{
				// The new entry points EdmEntityType at the Beltaro.Operacional.BM type of the
				// same name and sets CheckExistence to false.
				entityMetaData = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO),
						QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
					};

				// Once added, the entry is part of the returned list, so the property maps below
				// end up in the result whether the entry was found or created.
				entityMetaDataList.Add(entityMetaData);
			}

			// Each map ties a property (Source) to a column (Target). Its EdmKey repeats the
			// EdmKey in that property's BeltaroPublicationField attribute, and the two are kept
			// equal.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO",
					Source = "Inativo",
					Target = "INATIVO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
					RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
				});

			// Only this map has IsKey = true, in line with the [Key] attribute on
			// IdTenantAtributoDefinicao.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO",
					Source = "IdTenantAtributoDefinicao",
					Target = "ID_TENANT_ATRIBUTO_DEFINICAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
					RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
				});

			// IdTenant and IdAtributoDefinicao are foreign keys, so their maps name the related
			// entity sets, LJV_ZENRATIX_TENANT_MAIN and TCS_ATRIBUTO_DEFINICAO, instead of this
			// one.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT",
					Source = "IdTenant",
					Target = "ID_TENANT",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN",
					RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"
				});

			// QualifiedEntitySetName and RelationPropertyName both name TCS_ATRIBUTO_DEFINICAO,
			// the same table behind the LookUpTcsAtributoDefinicao lookup used by the Desc, Id and
			// Inativo properties.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO",
					Source = "IdAtributoDefinicao",
					Target = "ID_ATRIBUTO_DEFINICAO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO_DEFINICAO",
					RelationPropertyName = "TCS_ATRIBUTO_DEFINICAO"
				});

			// The result holds the base maps plus this entity set's entry, to which the four
			// property maps above were appended.
			return entityMetaDataList;
		}
	}
}
