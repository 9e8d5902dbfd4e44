/*
 * Holds one transaction intermediary (marketplace) record: its CNPJ, identifiers, optional
 * supplier, inactive flag and name, plus a composed list of branch detail entities that share its
 * key. Each scalar setter validates the value and raises changing and changed notifications only
 * when the value differs. FillDetails loads the children through the domain service with a filter
 * on this record's key, while GetFlatEntities and ResetDetails walk the parent-child hierarchy
 * recursively. AdjustHierarchyForSaving links orphaned children in a change set to this parent.
 * Before saving, the CNPJ is reduced to digits. After an insert or update, a matching row is found
 * or created in the operational database, and its key is written back into
 * ExIdIntermediadorTransacao in the administrative database.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm
{
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcIntermediadorTransacao,TbcIntermediadorTransacao.TbcIntermediadorTransacaoFilial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_INTERMEDIADOR_TRANSACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "TbcIntermediadorTransacao")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao")]

	public class TbcIntermediadorTransacao : Entity
	{
	    #region Variables
		
		private string _CnpjIntermediador;
        private Nullable<Int32> _ExIdIntermediadorTransacao;
        private string _IdCadIntermediador;
        private Nullable<Int32> _IdFornecedor;
        /// <summary>
        /// Key of the record. It starts at 0 until it is assigned, and it is the value children are
        /// matched and filtered on.
        /// </summary>
        private Int32 _IdIntermediadorTransacao;
        private Boolean _Inativo;
        private string _NomeIntermediador;
        /// <summary>
        /// Backing list of child entities. The property getter swaps a null here for a new empty
        /// list.
        /// </summary>
        private IEnumerable<TbcIntermediadorTransacaoFilial> _TbcIntermediadorTransacaoFilialList;
		#endregion
	    #region Methods

		/// <summary>
		/// Get all entities of the hierarchy as a flat structure.
		/// </summary>
		/// <returns>All entities of the hierarchy in a flat structure.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The list starts with this entity, so the parent always comes before its children.
			// With no children, the result holds only this entity.
			List<object> flatEntities = new List<object>() {this};
			if (this.TbcIntermediadorTransacaoFilialList != null && this.TbcIntermediadorTransacaoFilialList.Count() > 0)
			{
				foreach (var item in this.TbcIntermediadorTransacaoFilialList)
				{
					// Each child's own flattened result is appended in enumeration order, so
					// deeper levels come right after their parent child.
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			return flatEntities;
		}

		/// <summary>
		/// Reset (remove all references) of the details entity of this entity.
		/// </summary>
		public virtual void ResetDetails()
		{
			// The getter never yields null, so this branch runs whenever ResetDetails is called.
			if (this.TbcIntermediadorTransacaoFilialList != null)
			{
				foreach (var detail in this.TbcIntermediadorTransacaoFilialList)
				{
					// Children are cleared depth-first before this entity drops its reference to
					// them.
					detail.ResetDetails();
				}
				// Setting null raises PropertyChanged. The next read of the property returns a
				// fresh empty list, not null.
				this.TbcIntermediadorTransacaoFilialList = null;
			}
		}

		/// <summary>
		/// Fill empty details of this entity.
		/// </summary>
		/// <param name="context">The DomainService responsible for filling the details of this entity.</param>
		/// <param name="serializedEntitySearch">The serialized list of EntitySearch to get the details.</param>
		/// <param name="jEntitySearch">The serialized JObject EntitySearch to get the details.</param>
		/// <param name="viewNames">The name of the details for loading.</param>
		public virtual void FillDetails(CadastroIntermediadorMarketplaceAdmDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means every detail is loaded. Otherwise the child list is loaded
			// only when its name appears in the array.
			if (viewNames == null || viewNames.Contains("TbcIntermediadorTransacaoFilial"))
			{
				// The caller's serialized filters are kept, and one more condition is appended, so
				// the child query is the caller's conditions plus the key match.
				List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch entitySearchTbcIntermediadorTransacaoFilial = new EntitySearch("TbcIntermediadorTransacaoFilial");
				entitySearchTbcIntermediadorTransacaoFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityKey, "IdIntermediadorTransacao"));
				entitySearchTbcIntermediadorTransacaoFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// For a record with key 42, the appended condition reads IdIntermediadorTransacao
				// == 42.
				entitySearchTbcIntermediadorTransacaoFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdIntermediadorTransacao));
				entitySearchList.Add(entitySearchTbcIntermediadorTransacaoFilial);
				string sFilterTbcIntermediadorTransacaoFilial = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				// A list that already has items is kept as it is. To reload it, call ResetDetails
				// first.
				if (this.TbcIntermediadorTransacaoFilialList == null || this.TbcIntermediadorTransacaoFilialList.Count() == 0)
				{
					// With take > 0, the paged query gets offset 0 and the take count. Otherwise
					// all matching children are fetched without associations. ToArray materializes
					// the result so the property holds loaded rows, not a deferred query.
					if (take > 0)
						this.TbcIntermediadorTransacaoFilialList = context.GetPagedTbcIntermediadorTransacaoFilial(sFilterTbcIntermediadorTransacaoFilial, 0, take, jEntitySearch).ToArray();
					else
						this.TbcIntermediadorTransacaoFilialList = context.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(sFilterTbcIntermediadorTransacaoFilial, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		/// <summary>
		/// Adjust the hierarchy for saving on server, attaching orphaned detail entities of the change set to this entity.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool isDirty = false;
			// An entry counts as an orphan when it is a child entity with no parent reference, no
			// current or original associations, and a foreign key equal to this record's key.
			List<ChangeSetEntry> beltaroOrphanedList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial && ((TbcIntermediadorTransacaoFilial)e.Entity).TbcIntermediadorTransacao == null && e.Associations == null && e.OriginalAssociations == null && ((TbcIntermediadorTransacaoFilial)e.Entity).IdIntermediadorTransacao == this.IdIntermediadorTransacao).ToList();
			// The hierarchy is adjusted only when there are orphans and this entity has no
			// children yet. Otherwise nothing changes and false is returned.
			if (beltaroOrphanedList.Count > 0 && this.TbcIntermediadorTransacaoFilialList.Count() == 0)
			{
				// The orphans become this entity's children, in the same order as their entries in
				// the change set.
				this.TbcIntermediadorTransacaoFilialList = beltaroOrphanedList.Select(e => (TbcIntermediadorTransacaoFilial)e.Entity).ToList();
				List<int> indexes = new List<int>();
				// The parent's position in the change set is the target that each orphan's
				// association points to.
				int indexParent = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var beltaroOrphaned in beltaroOrphanedList)
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(beltaroOrphaned));
					((TbcIntermediadorTransacaoFilial)beltaroOrphaned.Entity).TbcIntermediadorTransacao = this;
					// Any existing association object on the orphan is replaced. Example: parent
					// at index 0 and orphans at 3 and 5 give each orphan
					// "TbcIntermediadorTransacao" → [0] and the parent
					// "TbcIntermediadorTransacaoFilialList" → [3, 5].
					beltaroOrphaned.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)beltaroOrphaned.Associations).Add("TbcIntermediadorTransacao", new int[] { indexParent });
				}
				isDirty = true;
				// An existing parent dictionary is reused. Dictionary.Add throws ArgumentException
				// if the child-list key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				((Dictionary<string, int[]>)entity.Associations).Add("TbcIntermediadorTransacaoFilialList", indexes.ToArray());
			}
			// True tells the caller that the change set and this hierarchy were modified.
			return isDirty;
		}

	    #endregion
	    #region Properties
		/// <summary>
		/// Required and limited to 20 characters. The display mask includes punctuation, but
		/// OnSavingChanges stores digits only.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CNPJ Intermediador/Marketplace", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[00.000.000/0000-00];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
		public string CnpjIntermediador
		{
			get { return this._CnpjIntermediador; }
			set
			{
				// An equal value skips validation and notifications. Validation runs before the
				// field changes, so if it throws, the old value stays.
				if (this._CnpjIntermediador != value)
				{
					this.ValidateProperty("CnpjIntermediador", value);
					this.RaiseDataMemberChanging("CnpjIntermediador");
					this._CnpjIntermediador = value;
					this.RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}
		/// <summary>
		/// Nullable. It stays null until OnSavedChanges fills it with the operational row's key.
		/// </summary>
		[DataMember(Name = "ExIdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Intermediador Transacao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO")]
		public Nullable<Int32> ExIdIntermediadorTransacao
		{
			get { return this._ExIdIntermediadorTransacao; }
			set
			{
				if (this._ExIdIntermediadorTransacao != value)
				{
					this.ValidateProperty("ExIdIntermediadorTransacao", value);
					this.RaiseDataMemberChanging("ExIdIntermediadorTransacao");
					this._ExIdIntermediadorTransacao = value;
					this.RaiseDataMemberChanged("ExIdIntermediadorTransacao");
				}
			}
		}
		/// <summary>
		/// Required, up to 60 characters. It is copied to the operational row when that row is
		/// created.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCadIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Identificador no Intermediador/Marketplace", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		public string IdCadIntermediador
		{
			get { return this._IdCadIntermediador; }
			set
			{
				if (this._IdCadIntermediador != value)
				{
					this.ValidateProperty("IdCadIntermediador", value);
					this.RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					this.RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}
		/// <summary>
		/// Optional supplier id. It is copied to the operational row only on creation.
		/// </summary>
		[DataMember(Name = "IdFornecedor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Fornecedor", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		public Nullable<Int32> IdFornecedor
		{
			get { return this._IdFornecedor; }
			set
			{
				if (this._IdFornecedor != value)
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
		/// <summary>
		/// Key property, marked as automatically sequenced. Children, filters and the operational
		/// lookup all use it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdIntermediadorTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Intermediador Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
		public Int32 IdIntermediadorTransacao
		{
			get { return this._IdIntermediadorTransacao; }
			set
			{
				if (this._IdIntermediadorTransacao != value)
				{
					this.ValidateProperty("IdIntermediadorTransacao", value);
					this.RaiseDataMemberChanging("IdIntermediadorTransacao");
					this._IdIntermediadorTransacao = value;
					this.RaiseDataMemberChanged("IdIntermediadorTransacao");
				}
			}
		}
		/// <summary>
		/// Copied to the operational row only when that row is created. It is not updated on later
		/// saves.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.INATIVO")]
		public Boolean Inativo
		{
			get { return this._Inativo; }
			set
			{
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Optional name, up to 60 characters.
		/// </summary>
		[DataMember(Name = "NomeIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Intermediador/Marketplace", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
		public string NomeIntermediador
		{
			get { return this._NomeIntermediador; }
			set
			{
				if (this._NomeIntermediador != value)
				{
					this.ValidateProperty("NomeIntermediador", value);
					this.RaiseDataMemberChanging("NomeIntermediador");
					this._NomeIntermediador = value;
					this.RaiseDataMemberChanged("NomeIntermediador");
				}
			}
		}
		/// <summary>
		/// Composed child collection associated on IdIntermediadorTransacao at both ends. It is
		/// left out of XML and SOAP serialization.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_TbcIntermediadorTransacao_TbcIntermediadorTransacaoFilial", "IdIntermediadorTransacao", "IdIntermediadorTransacao", IsForeignKey = false)]
		[DataMember(Name = "TbcIntermediadorTransacaoFilialList", EmitDefaultValue = true)]
		public IEnumerable<TbcIntermediadorTransacaoFilial> TbcIntermediadorTransacaoFilialList
		{
		    get
		    {
		        // Lazy creation means callers can call Count() or enumerate without a null check.
		        if (this._TbcIntermediadorTransacaoFilialList == null)
		            this._TbcIntermediadorTransacaoFilialList = new List<TbcIntermediadorTransacaoFilial>();
		        return this._TbcIntermediadorTransacaoFilialList;
		    }
			set
			{
			    // The comparison is by reference. Unlike the scalar setters, this raises only
			    // PropertyChanged and runs no validation.
			    if (this._TbcIntermediadorTransacaoFilialList != value)
				{
                    this._TbcIntermediadorTransacaoFilialList = value;
                    this.RaisePropertyChanged("TbcIntermediadorTransacaoFilialList");
				}
			}
		}
		#endregion

		/// <summary>
		/// Starts from the base class maps, then adds a column map for each scalar property to this
		/// entity set's entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{       
            var edmEntitiesMetaData = base.CreateMetaDataMaps();
            var edmEntitiesMetaDataMain = edmEntitiesMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO").FirstOrDefault();
            // If the base maps have no entry for this entity set, one is created with
            // CheckExistence false and added to the returned list.
            if (edmEntitiesMetaDataMain == null) { edmEntitiesMetaDataMain = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO), QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO" }; edmEntitiesMetaData.Add(edmEntitiesMetaDataMain); }
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR", Source = "IdFornecedor", Target = "ID_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR", Source = "CnpjIntermediador", Target = "CNPJ_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR", Source = "NomeIntermediador", Target = "NOME_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR", Source = "IdCadIntermediador", Target = "ID_CAD_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			// This is the only map marked IsKey, tying IdIntermediadorTransacao to the table's
			// primary key column.
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source = "IdIntermediadorTransacao", Target = "ID_INTERMEDIADOR_TRANSACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			edmEntitiesMetaDataMain.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO", Source = "ExIdIntermediadorTransacao", Target = "EX_ID_INTERMEDIADOR_TRANSACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO"});
			return edmEntitiesMetaData;
		}
			public void OnSavingChanges(CadastroIntermediadorMarketplaceAdmDomainService context, ChangeOperation changeOperation)
			{
				// \D matches any non-digit character, and the IgnoreCase and Multiline options do
				// not change that.
				var rgx = new System.Text.RegularExpressions.Regex(@"\D", System.Text.RegularExpressions.RegexOptions.CultureInvariant | System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
				// For example, "12.345.678/0001-90" becomes "12345678000190". Regex.Replace throws
				// ArgumentNullException if the CNPJ is null.
				this.CnpjIntermediador = rgx.Replace(this.CnpjIntermediador, "");
			}
		
		   public void OnSavedChanges(CadastroIntermediadorMarketplaceAdmDomainService context, ChangeOperation changeOperation)
			{
					// Only insert and update are handled. Any other operation leaves both
					// databases untouched here.
					if (new ChangeOperation[] { ChangeOperation.Insert, ChangeOperation.Update }.Contains(changeOperation))
					{
						// The operational database is reached through its own new context,
						// separate from the administrative save.
						Beltaro.Operacional.BM.BeltaroOperacional ctx = new Beltaro.Operacional.BM.BeltaroOperacional();
						// The operational row is matched by the digits-only CNPJ and by its EX_ID
						// column equal to this record's administrative key.
						var entity = ctx.TBC_INTERMEDIADOR_TRANSACAO.FirstOrDefault(x => x.CNPJ_INTERMEDIADOR == this.CnpjIntermediador && x.EX_ID_INTERMEDIADOR_TRANSACAO == this.IdIntermediadorTransacao);
						// A found row is reused as it is, so later edits to name, supplier or
						// inactive flag are not copied by this method.
						if (entity == null)
						{
							entity = new Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO
							{
								CNPJ_INTERMEDIADOR = this.CnpjIntermediador,
								ID_CAD_INTERMEDIADOR = this.IdCadIntermediador,
								ID_FORNECEDOR = this.IdFornecedor,
								INATIVO = this.Inativo,
								NOME_INTERMEDIADOR = this.NomeIntermediador,
								EX_ID_INTERMEDIADOR_TRANSACAO = this.IdIntermediadorTransacao,
							};

							ctx.TBC_INTERMEDIADOR_TRANSACAO.Add(entity);
							// The new row is saved at once, so its ID_INTERMEDIADOR_TRANSACAO can
							// be read below.
							ctx.SaveChanges();
						}

						// The write-back runs only while the link is still empty. Once
						// ExIdIntermediadorTransacao is set, later saves skip it.
						if (this.ExIdIntermediadorTransacao == null)
						{
							// Goes through the property setter, so validation and change
							// notifications run on this instance too.
							this.ExIdIntermediadorTransacao = entity.ID_INTERMEDIADOR_TRANSACAO;

							Beltaro.Administrativo.BM.BeltaroAdministrativo ctxAdm = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
							// First throws InvalidOperationException if no administrative row has
							// this key.
							var entityIntermediadorAdm = ctxAdm.TBC_INTERMEDIADOR_TRANSACAO.First(x => x.ID_INTERMEDIADOR_TRANSACAO == this.IdIntermediadorTransacao);
							// The operational key is stored on the administrative row, so both
							// databases point at each other.
							entityIntermediadorAdm.EX_ID_INTERMEDIADOR_TRANSACAO = entity.ID_INTERMEDIADOR_TRANSACAO;
							ctxAdm.SaveChanges();
						}
					}
			}

		/// <summary>
		/// The empty body leaves searchDefinition unchanged, so searches on this entity get no
		/// extra filtering here.
		/// </summary>
		public static void OnSearching(ref IQueryable<TbcIntermediadorTransacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}
	}
}
