/*
 * Represents one LCF_OPERACAO_FINALIDADE record as a data entity: a set of flags, coded byte and
 * short values, two short foreign keys and a composed collection of LcfOperacaoRelacionada child
 * records. A domain service passed to FillDetails loads the children through a serialized search
 * filtered on IdOperacaoFinalidade. GetFlatEntities and ResetDetails walk that same collection
 * recursively. Before saving, AdjustHierarchyForSaving links loose child entries in a ChangeSet
 * back to this parent by their positions in the change set. CreateMetaDataMaps tells the data
 * layer which property feeds which column, the ...Name properties turn coded values into display
 * text through Domains dictionaries, and OnSavingChanges rejects an insert whose key is already
 * stored.
 */
namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
{

	#region Using Directives
	
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Metadata.Edm;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;

	using Beltaro.Data;
	using Beltaro.Tools;

    #endregion Using Directives
	
	
	#region Entity Publication

	// The publication view names ID_OPERACAO_FINALIDADE as the primary key and marks the view as
	// not updatable. Its composition hierarchy pairs this entity with its LcfOperacaoRelacionada
	// list. The MEF Export registers the class under the contract type object, with
	// ImplementationName metadata holding the full type name, so a composition container can find
	// it by that string. The DataContract uses IsReference = false, so a parent reached twice in a
	// graph is written twice rather than shared by reference.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",IsUpdatable=false,EdmName="Beltaro.Federado.BM.BeltaroFederado")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfOperacaoFinalidade,LcfOperacaoFinalidade.LcfOperacaoRelacionada];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_OPERACAO_FINALIDADE];EntityRelations[LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	#endregion Entity Publication

	#region Entity DataContract

	[DataContract(IsReference = false, Name = "LcfOperacaoFinalidade")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade")]
	#endregion Entity DataContract

	public class LcfOperacaoFinalidade : Entity
	{
		
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public LcfOperacaoFinalidade() : this(true)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="setDefaults"></param>
		public LcfOperacaoFinalidade(bool setDefaults)
		{
			// Passing false skips the default assignment. Every field still starts at its CLR
			// default (0, false, null), so both paths begin with IdOperacaoFinalidade equal to 0.
			if (setDefaults)
			{
				// The backing field is already 0 here, so the setter's equality check stops it: no
				// validation runs and no change events are raised.
				this.IdOperacaoFinalidade = 0;
			}
		}

		#endregion Constructors
		
		#region Serialization Override
		
		/// <summary>
		/// Returns this entity and every composed descendant as one flat list of objects, parent
		/// before children, so a caller can handle the whole tree as a simple sequence. Calling it
		/// does not change the entity.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
	        // The entity itself always comes first. If there are no children, the result holds
	        // just this one object.
	        var results = new List<object>() {this};

            // The property getter swaps a null backing field for an empty List, so this test
            // passes whenever the collection is read. The Count() > 0 part then skips the loop
            // when nothing is loaded.
            if (this.LcfOperacaoRelacionadaList != null && this.LcfOperacaoRelacionadaList.Count() > 0)
            {
                foreach (var LcfOperacaoRelacionadaItem in this.LcfOperacaoRelacionadaList)
                {
                    // Each child adds its own flattened subtree in place. For a parent with
                    // children A and B, the result is the parent, then everything A's
                    // GetFlatEntities returns, then everything B's returns, in the collection's
                    // enumeration order.
                    results.AddRange(LcfOperacaoRelacionadaItem.GetFlatEntities());
                }
            }

            return results;
        }
        
        /// <summary>
        /// Drops the loaded child tree so the entity can be sent or refilled without details. Each
        /// child resets its own details first, and only then is this entity's reference cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.LcfOperacaoRelacionadaList != null)
            {
                foreach (var LcfOperacaoRelacionadaItem in this.LcfOperacaoRelacionadaList)
                {
                    // Resetting the children before the collection is dropped makes the clearing
                    // reach grandchildren too, while each child object is still reachable through
                    // the list.
                    LcfOperacaoRelacionadaItem.ResetDetails();
                }
                // The assignment goes through the setter, which raises PropertyChanged because the
                // old collection is not null. Because the getter recreates an empty List on its
                // next read, callers see an empty collection afterwards, never null.
                this.LcfOperacaoRelacionadaList = null;
            }
        }	
		
		/// <summary>
		/// Loads LcfOperacaoRelacionada children from the given domain service when viewNames asks
		/// for them and none are loaded yet. serializedEntitySearch carries filters from the
		/// caller, jEntitySearch is passed through to the service as given, and take limits how
		/// many rows are fetched.
		/// </summary>
		public virtual void FillDetails(OperacaoFinalidadeDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
            // A null viewNames means every detail view is wanted. Otherwise the string must appear
            // in the array exactly, because Enumerable.Contains on strings compares ordinally and
            // is case-sensitive.
            if (viewNames == null || viewNames.Contains("LcfOperacaoRelacionada"))
            {
				// The caller's filters are kept, and the child filter is added to them, so the
				// final search is the caller's criteria plus the parent key. When IsNullOrEmpty
				// reports the string as empty, the search starts from an empty list instead.
				var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The child search is built from three expressions in order: property name,
                // operator, then value. For a parent whose IdOperacaoFinalidade is 57, the filter
                // reads IdOperacaoFinalidade == 57 against LcfOperacaoRelacionada.
                var lEntitySearchLcfOperacaoRelacionada = new EntitySearch("LcfOperacaoRelacionada");
                lEntitySearchLcfOperacaoRelacionada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
                lEntitySearchLcfOperacaoRelacionada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BooleanOperator, "=="));
                // The value is read when the search is built, so the parent key must already be
                // set before FillDetails is called. Otherwise the children matching key 0 are
                // requested.
                lEntitySearchLcfOperacaoRelacionada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdOperacaoFinalidade));
                lEntitySearch.Add(lEntitySearchLcfOperacaoRelacionada);
                // The service methods take the search as a serialized string, so the extended list
                // is turned back into text here.
                var lEntitySearchLcfOperacaoRelacionadaString = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearch);
	            // Children are fetched only when the collection is empty. Preloaded children are
	            // kept as they are, and a second call on a filled entity does not query again.
	            if (this.LcfOperacaoRelacionadaList == null || this.LcfOperacaoRelacionadaList.Count() == 0)
	            {
	                // A positive take asks the paged query for the first page, passing 0 and take.
	                // For example, take = 50 passes 0 and 50. A take of 0 or below uses the
	                // unpaged query instead. Both branches store an array, so after this call the
	                // collection is an array rather than a List.
	                if (take > 0)
	                    this.LcfOperacaoRelacionadaList = context.GetPagedLcfOperacaoRelacionada(lEntitySearchLcfOperacaoRelacionadaString, 0, take, jEntitySearch).ToArray();
	                else
	                    this.LcfOperacaoRelacionadaList = context.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(lEntitySearchLcfOperacaoRelacionadaString, jEntitySearch).Select(r => r).ToArray();
	            }
	        }
        }
		#endregion Serialization Override
		
		#region AdjustHierarchyForSaving method
		/// <summary>
		/// While a ChangeSet is being processed, adopts child entries that arrived with no link to
		/// any parent and carry this entity's key. It sets the links in both directions and records
		/// them as position-based associations on both sides. It returns true only when it made
		/// such a link.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
		    // Stays false when there is nothing to adopt or when this entity already has children.
		    var result = false;
		
            // A child entry qualifies only when all four checks hold: it is an
            // LcfOperacaoRelacionada, its parent reference is null, it has neither Associations
            // nor OriginalAssociations, and its IdOperacaoFinalidade equals this one. For a new
            // parent still at key 0, every loose child with key 0 in the same change set matches.
            var newChildEntitiesLcfOperacaoRelacionadaList = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoRelacionada
                                                                  && (((LcfOperacaoRelacionada)e.Entity).LcfOperacaoFinalidade == null)
                                                                  && (e.Associations == null && e.OriginalAssociations == null)
                                                                  && ((LcfOperacaoRelacionada)e.Entity).IdOperacaoFinalidade == this.IdOperacaoFinalidade
                                                                 ).ToList();
            
            // Adoption happens only when at least one child matched and this entity has no
            // children of its own. A parent that already holds children is left unchanged and the
            // method returns false.
            if (newChildEntitiesLcfOperacaoRelacionadaList.Count > 0 && this.LcfOperacaoRelacionadaList.Count() == 0)
            {
                // Here the collection becomes a List of the matched entities, in change-set order.
                this.LcfOperacaoRelacionadaList = newChildEntitiesLcfOperacaoRelacionadaList.Select(e => (LcfOperacaoRelacionada)e.Entity).ToList();
                
                // Gathers the change-set positions of the adopted children for the parent's
                // association entry.
                var newLcfOperacaoRelacionadaAssociationValues = new List<int>();
                // IndexOf gives the parent entry's position in ChangeSetEntries, or -1 if the
                // entry is not in that list.
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in newChildEntitiesLcfOperacaoRelacionadaList)
                {
                    // Each child's position is recorded before its links are set. With the parent
                    // at position 0 and children at positions 3 and 5, the collected values are 3
                    // and 5.
                    newLcfOperacaoRelacionadaAssociationValues.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LcfOperacaoRelacionada)childEntity.Entity).LcfOperacaoFinalidade = this;
                    // The child's association dictionary is created fresh. The filter above
                    // already required it to be null, so no existing entries are lost.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Every adopted child points to this one parent position. In the example
                    // above, the entries at positions 3 and 5 each get LcfOperacaoFinalidade
                    // mapped to an array holding 0.
                    childEntity.Associations.Add("LcfOperacaoFinalidade", new [] { thisIndex });						
                }
                
                result = true;
                
                // An existing dictionary on the parent entry is reused. Dictionary.Add throws
                // ArgumentException if it already contains the LcfOperacaoRelacionadaList key.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // The parent entry lists all adopted child positions under one key. In the
                // example, that key maps to the array 3, 5.
                entity.Associations.Add("LcfOperacaoRelacionadaList", newLcfOperacaoRelacionadaAssociationValues.ToArray());						
            }
		
			// Returns whether this call adopted any children.
			return result;
		}
		#endregion AdjustHierarchyForSaving method
		
		#region Local Entity Properties

				#region DescFinalidade Property
		
		/// <summary>
		/// Backing field for DescFinalidade. Its EdmKey points into the related LCF_FINALIDADE
		/// table, and CreateMetaDataMaps adds no column map for it, so the data layer never writes
		/// this value through this entity.
		/// </summary>
		private string _DescFinalidade;

		/// <summary>
		/// The attributes declare a length of 40 and tie the field to the LookUpLcfFinalidade
		/// lookup, the same lookup used by IdFinalidade. That lookup shows the IdFinalidade and
		/// DescFinalidade columns.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Desc Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##40:0##Descrição#1#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#IQueryable###true#false", EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
		public string DescFinalidade
		{
		    // Returns the stored text with no computation.
		    get
		    {
				return this._DescFinalidade;
			}
			set
			{
				// Every scalar setter in this class follows one pattern. Assigning the value it
				// already holds does nothing. A real change is validated first, then announced as
				// changing, then stored, then announced as changed. For example, setting "A" over
				// "A" raises no event, while setting "B" over "A" raises both.
				if (this._DescFinalidade != value)
				{		
					// Validation comes before the changing notice and the store. If
					// ValidateProperty throws, the field keeps its old value and no change events
					// go out.
					this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
					this._DescFinalidade = value;
                    // The changed notice is raised only after the new value is stored, so handlers
                    // that read the property see the new text.
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
			}
		}

				#endregion DescFinalidade Property
		
				#region DescOperacao Property
		
		/// <summary>
		/// Backing field for DescOperacao. It is declared with a length of 20 and comes from the
		/// related LCF_OPERACAO table through the LookUpLcfOperacao lookup. Like DescFinalidade, it
		/// has no column map in CreateMetaDataMaps.
		/// </summary>
		private string _DescOperacao;

		/// <summary>
		/// The value is required in the data contract and always written, even when null, because
		/// EmitDefaultValue is true.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Desc Operacao)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Id\", \"DescOperacao\" : \"Descrição\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacao#false##20:0##Descrição#1#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#IQueryable###true#false", EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao
		{
		    get
		    {
				return this._DescOperacao;
			}
			set
			{
				// Strings are compared by value, so assigning an equal but separate string
				// instance raises no events.
				if (this._DescOperacao != value)
				{		
					this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
					this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
			}
		}

				#endregion DescOperacao Property
		
				#region DescOperacaoFinalidade Property
		
		/// <summary>
		/// Backing field for DescOperacaoFinalidade. Unlike the two other descriptions, it belongs
		/// to this entity's own table, with a declared length of 60, and it is mapped to
		/// DESC_OPERACAO_FINALIDADE.
		/// </summary>
		private string _DescOperacaoFinalidade;

		/// <summary>
		/// The property is required in the data contract and is the only description whose
		/// FunctionalPoint marks it editable.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição Operação x Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
		    get
		    {
				return this._DescOperacaoFinalidade;
			}
			set
			{
				// Changing this description goes through validation and both data-member notices,
				// in the same order as the other scalar setters.
				if (this._DescOperacaoFinalidade != value)
				{		
					this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
			}
		}

				#endregion DescOperacaoFinalidade Property
		
				#region IdFinalidade Property
		
		/// <summary>
		/// A short foreign key to LCF_FINALIDADE, limited to the range -32768 to 32767.
		/// CreateMetaDataMaps maps it as an FK column of the LCF_FINALIDADE set.
		/// </summary>
		private short _IdFinalidade;

		/// <summary>
		/// It is shown as a lookup text box backed by LookUpLcfFinalidade. A lookup result carries
		/// both IdFinalidade and DescFinalidade, so the two properties describe the same related
		/// row.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Id Finalidade)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdFinalidade#true##6:0##Id#0#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#IQueryable###true#false", EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
		public short IdFinalidade
		{
		    get
		    {
				return this._IdFinalidade;
			}
			set
			{
				// A value type compared with !=, so writing the same number again, such as 3 over
				// 3, is ignored.
				if (this._IdFinalidade != value)
				{		
					this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
					this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
			}
		}

				#endregion IdFinalidade Property
		
				#region IdOperacao Property
		
		/// <summary>
		/// A short foreign key to LCF_OPERACAO, mapped as an FK column of that set. It is paired
		/// with DescOperacao through the LookUpLcfOperacao lookup.
		/// </summary>
		private short _IdOperacao;

		/// <summary>
		/// The property is required in the data contract and uses the same lookup settings as
		/// DescOperacao.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Id Operacao)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Id\", \"DescOperacao\" : \"Descrição\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##6:0##Id#0#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#IQueryable###true#false", EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
		    get
		    {
				return this._IdOperacao;
			}
			set
			{
				// A change is validated and announced before the related LCF_OPERACAO row the key
				// points to is swapped.
				if (this._IdOperacao != value)
				{		
					this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
					this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
			}
		}

				#endregion IdOperacao Property
		
				#region IdOperacaoFinalidade Property
		
		/// <summary>
		/// The entity key, used by the publication view, by the [Key] attribute, by the child
		/// association and by the insert duplicate check. It starts at 0.
		/// </summary>
		private int _IdOperacaoFinalidade;

		/// <summary>
		/// The FunctionalPoint marks the key as an automatic sequence with default 0.
		/// OnSavingChanges still checks an inserted value against the stored rows, and FillDetails
		/// and AdjustHierarchyForSaving match children on this value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id. Operação", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
		    get
		    {
				return this._IdOperacaoFinalidade;
			}
			set
			{
				// Changing the key after children are loaded does not update the children's own
				// IdOperacaoFinalidade. FillDetails also skips reloading while the collection is
				// non-empty.
				if (this._IdOperacaoFinalidade != value)
				{		
					this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
					this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
			}
		}

				#endregion IdOperacaoFinalidade Property
		
				#region Inativo Property
		
		/// <summary>
		/// A plain flag mapped to INATIVO. As a non-nullable bool it defaults to false.
		/// </summary>
		private bool _Inativo;

		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INATIVO")]
		public bool Inativo
		{
		    get
		    {
				return this._Inativo;
			}
			set
			{
				// Only a real flip between false and true runs validation and the notices.
				if (this._Inativo != value)
				{		
					this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
			}
		}

				#endregion Inativo Property
		
				#region IndicaAbateSaldoRetornar Property
		
		/// <summary>
		/// A required flag mapped to INDICA_ABATE_SALDO_RETORNAR, shown as a check box and
		/// defaulting to false.
		/// </summary>
		private bool _IndicaAbateSaldoRetornar;

		[DataMember(IsRequired = true, Name = "IndicaAbateSaldoRetornar", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Abate Saldo a Retornar", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR")]
		public bool IndicaAbateSaldoRetornar
		{
		    get
		    {
				return this._IndicaAbateSaldoRetornar;
			}
			set
			{
				if (this._IndicaAbateSaldoRetornar != value)
				{		
					this.ValidateProperty("IndicaAbateSaldoRetornar", value);
                    this.RaiseDataMemberChanging("IndicaAbateSaldoRetornar");
					this._IndicaAbateSaldoRetornar = value;
                    this.RaiseDataMemberChanged("IndicaAbateSaldoRetornar");
                }
			}
		}

				#endregion IndicaAbateSaldoRetornar Property
		
				#region IndicaComplementar Property
		
		/// <summary>
		/// A required flag mapped to INDICA_COMPLEMENTAR. It has the same check-box and setter
		/// behaviour as the other non-nullable flags.
		/// </summary>
		private bool _IndicaComplementar;

		[DataMember(IsRequired = true, Name = "IndicaComplementar", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Complementar", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
		public bool IndicaComplementar
		{
		    get
		    {
				return this._IndicaComplementar;
			}
			set
			{
				if (this._IndicaComplementar != value)
				{		
					this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
					this._IndicaComplementar = value;
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
			}
		}

				#endregion IndicaComplementar Property
		
				#region IndicaCompoeCusto Property
		
		/// <summary>
		/// A required flag mapped to INDICA_COMPOE_CUSTO.
		/// </summary>
		private bool _IndicaCompoeCusto;

		[DataMember(IsRequired = true, Name = "IndicaCompoeCusto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Compõe Custo", Description = "", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO")]
		public bool IndicaCompoeCusto
		{
		    get
		    {
				return this._IndicaCompoeCusto;
			}
			set
			{
				if (this._IndicaCompoeCusto != value)
				{		
					this.ValidateProperty("IndicaCompoeCusto", value);
                    this.RaiseDataMemberChanging("IndicaCompoeCusto");
					this._IndicaCompoeCusto = value;
                    this.RaiseDataMemberChanged("IndicaCompoeCusto");
                }
			}
		}

				#endregion IndicaCompoeCusto Property
		
				#region IndicaFinanceiro Property
		
		/// <summary>
		/// A required flag mapped to INDICA_FINANCEIRO.
		/// </summary>
		private bool _IndicaFinanceiro;

		[DataMember(IsRequired = true, Name = "IndicaFinanceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Financeiro", Description = "", Order = 9, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		public bool IndicaFinanceiro
		{
		    get
		    {
				return this._IndicaFinanceiro;
			}
			set
			{
				if (this._IndicaFinanceiro != value)
				{		
					this.ValidateProperty("IndicaFinanceiro", value);
                    this.RaiseDataMemberChanging("IndicaFinanceiro");
					this._IndicaFinanceiro = value;
                    this.RaiseDataMemberChanged("IndicaFinanceiro");
                }
			}
		}

				#endregion IndicaFinanceiro Property
		
				#region IndicaMovAutomatico Property
		
		/// <summary>
		/// A required flag mapped to INDICA_MOV_AUTOMATICO.
		/// </summary>
		private bool _IndicaMovAutomatico;

		[DataMember(IsRequired = true, Name = "IndicaMovAutomatico", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Mov. Automático", Description = "", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO")]
		public bool IndicaMovAutomatico
		{
		    get
		    {
				return this._IndicaMovAutomatico;
			}
			set
			{
				if (this._IndicaMovAutomatico != value)
				{		
					this.ValidateProperty("IndicaMovAutomatico", value);
                    this.RaiseDataMemberChanging("IndicaMovAutomatico");
					this._IndicaMovAutomatico = value;
                    this.RaiseDataMemberChanged("IndicaMovAutomatico");
                }
			}
		}

				#endregion IndicaMovAutomatico Property
		
				#region IndicaRomaneioSimbolico Property
		
		/// <summary>
		/// The only nullable flag, so it has three states: null, false and true. Its
		/// FunctionalPoint allows nulls, and it is shown as a text box rather than a check box.
		/// </summary>
		private Nullable<bool> _IndicaRomaneioSimbolico;

		/// <summary>
		/// IsRequired is left out here, unlike the non-nullable flags, so the data contract accepts
		/// the member being absent.
		/// </summary>
		[DataMember(Name = "IndicaRomaneioSimbolico", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Romaneio Simbolico", Description = "", Order = 10, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO")]
		public Nullable<bool> IndicaRomaneioSimbolico
		{
		    get
		    {
				return this._IndicaRomaneioSimbolico;
			}
			set
			{
				// The lifted != treats null and false as different values. Moving from null to
				// false therefore runs validation and both notices, while null to null does not.
				if (this._IndicaRomaneioSimbolico != value)
				{		
					this.ValidateProperty("IndicaRomaneioSimbolico", value);
                    this.RaiseDataMemberChanging("IndicaRomaneioSimbolico");
					this._IndicaRomaneioSimbolico = value;
                    this.RaiseDataMemberChanged("IndicaRomaneioSimbolico");
                }
			}
		}

				#endregion IndicaRomaneioSimbolico Property
		
				#region IndicaTotalNf Property
		
		/// <summary>
		/// A required flag mapped to INDICA_TOTAL_NF.
		/// </summary>
		private bool _IndicaTotalNf;

		[DataMember(IsRequired = true, Name = "IndicaTotalNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Total da NF", Description = "", Order = 10, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF")]
		public bool IndicaTotalNf
		{
		    get
		    {
				return this._IndicaTotalNf;
			}
			set
			{
				if (this._IndicaTotalNf != value)
				{		
					this.ValidateProperty("IndicaTotalNf", value);
                    this.RaiseDataMemberChanging("IndicaTotalNf");
					this._IndicaTotalNf = value;
                    this.RaiseDataMemberChanged("IndicaTotalNf");
                }
			}
		}

				#endregion IndicaTotalNf Property
		
				#region LxFatorStkMovQtde Property
		
		/// <summary>
		/// A short code from the LX_FATOR_STK_MOV domain, shown as a numeric text box.
		/// LxFatorStkMovQtdeName turns it into display text.
		/// </summary>
		private short _LxFatorStkMovQtde;

		/// <summary>
		/// Its display label is the same as LxFatorStkMovValor's, and both draw on one domain, so
		/// only the property name tells the two apart.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fator de Movimentação Estoque", Description = "", Order = 11, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public short LxFatorStkMovQtde
		{
		    get
		    {
				return this._LxFatorStkMovQtde;
			}
			set
			{
				if (this._LxFatorStkMovQtde != value)
				{		
					this.ValidateProperty("LxFatorStkMovQtde", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovQtde");
					this._LxFatorStkMovQtde = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
			}
		}

				#endregion LxFatorStkMovQtde Property
		
				#region LxFatorStkMovValor Property
		
		/// <summary>
		/// A second short code from the same LX_FATOR_STK_MOV domain, shown as a combo box. It is
		/// translated by LxFatorStkMovValorName.
		/// </summary>
		private short _LxFatorStkMovValor;

		[DataMember(IsRequired = true, Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fator de Movimentação Estoque", Description = "", Order = 12, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public short LxFatorStkMovValor
		{
		    get
		    {
				return this._LxFatorStkMovValor;
			}
			set
			{
				if (this._LxFatorStkMovValor != value)
				{		
					this.ValidateProperty("LxFatorStkMovValor", value);
                    this.RaiseDataMemberChanging("LxFatorStkMovValor");
					this._LxFatorStkMovValor = value;
                    this.RaiseDataMemberChanged("LxFatorStkMovValor");
                }
			}
		}

				#endregion LxFatorStkMovValor Property
		
				#region LxFinalidadeEmissaoNf Property
		
		/// <summary>
		/// A byte code from the LX_FINALIDADE_EMISSAO_NF domain, so values range from 0 to 255. Its
		/// FunctionalPoint precision is 3 digits.
		/// </summary>
		private byte _LxFinalidadeEmissaoNf;

		[DataMember(IsRequired = true, Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Finalidade Emissao Nf", Description = "", Order = 11, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FINALIDADE_EMISSAO_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF")]
		public byte LxFinalidadeEmissaoNf
		{
		    get
		    {
				return this._LxFinalidadeEmissaoNf;
			}
			set
			{
				if (this._LxFinalidadeEmissaoNf != value)
				{		
					this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
					this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
			}
		}

				#endregion LxFinalidadeEmissaoNf Property
		
				#region LxPropriedadeStk Property
		
		/// <summary>
		/// A byte code from the LX_PROPRIEDADE_STK domain, limited to the range 0 to 255.
		/// </summary>
		private byte _LxPropriedadeStk;

		[DataMember(IsRequired = true, Name = "LxPropriedadeStk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Propriedade Stk", Description = "", Order = 13, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_PROPRIEDADE_STK];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK")]
		public byte LxPropriedadeStk
		{
		    get
		    {
				return this._LxPropriedadeStk;
			}
			set
			{
				if (this._LxPropriedadeStk != value)
				{		
					this.ValidateProperty("LxPropriedadeStk", value);
                    this.RaiseDataMemberChanging("LxPropriedadeStk");
					this._LxPropriedadeStk = value;
                    this.RaiseDataMemberChanged("LxPropriedadeStk");
                }
			}
		}

				#endregion LxPropriedadeStk Property
		
				#region LxTipoNfRelacao Property
		
		/// <summary>
		/// A byte code from the LX_TIPO_NF_RELACAO domain, limited to the range 0 to 255.
		/// </summary>
		private byte _LxTipoNfRelacao;

		[DataMember(IsRequired = true, Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Nf Relacao", Description = "", Order = 14, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_NF_RELACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO")]
		public byte LxTipoNfRelacao
		{
		    get
		    {
				return this._LxTipoNfRelacao;
			}
			set
			{
				if (this._LxTipoNfRelacao != value)
				{		
					this.ValidateProperty("LxTipoNfRelacao", value);
                    this.RaiseDataMemberChanging("LxTipoNfRelacao");
					this._LxTipoNfRelacao = value;
                    this.RaiseDataMemberChanged("LxTipoNfRelacao");
                }
			}
		}

				#endregion LxTipoNfRelacao Property
		
				#region LxTipoOperacao Property
		
		/// <summary>
		/// A byte code from the LX_TIPO_OPERACAO domain, limited to the range 0 to 255.
		/// </summary>
		private byte _LxTipoOperacao;

		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 13, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
		    get
		    {
				return this._LxTipoOperacao;
			}
			set
			{
				if (this._LxTipoOperacao != value)
				{		
					this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
			}
		}

				#endregion LxTipoOperacao Property
		
				#region UiClasseNome Property
		
		/// <summary>
		/// An optional text of up to 400 characters, mapped to UI_CLASSE_NOME. Its FunctionalPoint
		/// allows null, and the data contract does not require it.
		/// </summary>
		private string _UiClasseNome;

		[DataMember(Name = "UiClasseNome", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Classe", Description = "", Order = 16, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[BeltaroStringLength(400)]
		[FunctionalPoint("Precision[400:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME")]
		public string UiClasseNome
		{
		    get
		    {
				return this._UiClasseNome;
			}
			set
			{
				// Going from null to any string, including an empty one, counts as a change and
				// raises the notices.
				if (this._UiClasseNome != value)
				{		
					this.ValidateProperty("UiClasseNome", value);
                    this.RaiseDataMemberChanging("UiClasseNome");
					this._UiClasseNome = value;
                    this.RaiseDataMemberChanged("UiClasseNome");
                }
			}
		}

				#endregion UiClasseNome Property
		
				#region LcfOperacaoRelacionada Detail Properties

		/// <summary>
		/// Holds the composed children. It stays null until the property is first read or assigned.
		/// </summary>
		private IEnumerable<LcfOperacaoRelacionada> _LcfOperacaoRelacionadaList;

		/// <summary>
		/// Include and Composition mark the children as part of this entity's graph. The
		/// Association ties this entity's IdOperacaoFinalidade to the child's IdOperacaoFinalidade,
		/// with this side not being the foreign key. XmlIgnore and SoapIgnore keep the collection
		/// out of XML and SOAP serialization.
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfOperacaoFinalidade_LcfOperacaoRelacionada", "IdOperacaoFinalidade", "IdOperacaoFinalidade", IsForeignKey=false)]
		[DataMember(Name="LcfOperacaoRelacionadaList", EmitDefaultValue = true)]
		public IEnumerable<LcfOperacaoRelacionada> LcfOperacaoRelacionadaList
		{
			get
			{
			    // Lazy creation means readers always get a collection. An empty List, for example,
			    // makes FillDetails treat the entity as having no children loaded.
			    if (this._LcfOperacaoRelacionadaList == null) this._LcfOperacaoRelacionadaList = new List<LcfOperacaoRelacionada>();
				return this._LcfOperacaoRelacionadaList;
			}
			set
			{
				// The comparison is by reference. Assigning the same collection instance does
				// nothing, while a different instance holding the same items still counts as a
				// change.
				if (this._LcfOperacaoRelacionadaList != value)
				{
					this._LcfOperacaoRelacionadaList = value;
					// Unlike the scalar setters, this one runs no validation and raises only
					// PropertyChanged, with no DataMember changing or changed notices.
					this.RaisePropertyChanged("LcfOperacaoRelacionadaList");
				}
			}
		}
		#endregion LcfOperacaoRelacionada Detail Properties

		#endregion Local Entity Properties

		#region EdmMap Override
		/// <summary>
		/// Builds the property-to-column maps the data layer uses for this entity. It starts from
		/// the base class's list and adds the LCF_OPERACAO_FINALIDADE entry with one map per stored
		/// property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
			var result = base.CreateMetaDataMaps();
			
			// Reuses an entry already provided by the base class for this entity set.
			// FirstOrDefault yields null when there is none.
			var edmEntityMetaDataItem = result.Where(e => e.QualifiedEntitySetName == @"BeltaroFederado.LCF_OPERACAO_FINALIDADE").FirstOrDefault();
			if(edmEntityMetaDataItem == null)
			{
				// The new entry names the mapped model type
				// Beltaro.Federado.BM.LCF_OPERACAO_FINALIDADE and sets CheckExistence to false.
				edmEntityMetaDataItem = new EdmEntityMetaData()
				{ 
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.Federado.BM.LCF_OPERACAO_FINALIDADE), 
					QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE"
				};
				// The created entry is added so the maps below are returned with the rest.
				result.Add(edmEntityMetaDataItem);
			}
			

			// Each map links a Source property to a Target column. These lines add 19 maps,
			// covering every stored scalar property except DescFinalidade and DescOperacao, whose
			// values come from related tables. When the entry was reused, these maps are appended
			// to whatever it already held.
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME", Source = "UiClasseNome", Target = "UI_CLASSE_NOME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO", Source = "IndicaFinanceiro", Target = "INDICA_FINANCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK", Source = "LxPropriedadeStk", Target = "LX_PROPRIEDADE_STK", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO", Source = "LxTipoNfRelacao", Target = "LX_TIPO_NF_RELACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR", Source = "IndicaComplementar", Target = "INDICA_COMPLEMENTAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO", Source = "IndicaCompoeCusto", Target = "INDICA_COMPOE_CUSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO", Source = "IndicaMovAutomatico", Target = "INDICA_MOV_AUTOMATICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			// The only map flagged IsKey, which matches the [Key] property and the publication
			// view's primary key.
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			// IdOperacao is flagged IsFK, and its QualifiedEntitySetName and RelationPropertyName
			// point at LCF_OPERACAO rather than this entity's own set.
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF", Source = "LxFinalidadeEmissaoNf", Target = "LX_FINALIDADE_EMISSAO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO", Source = "IndicaRomaneioSimbolico", Target = "INDICA_ROMANEIO_SIMBOLICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR", Source = "IndicaAbateSaldoRetornar", Target = "INDICA_ABATE_SALDO_RETORNAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			
			// IdFinalidade is the second FK map, pointing at the LCF_FINALIDADE set.
			edmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
						
			// Returns the base list, now holding this entity's entry and maps.
			return result;
	    }
				
		#endregion EdmMap Override
				
		#region Domains Properties
		
			#region LxFatorStkMovQtde
		
		/// <summary>
		/// Returns the code-to-text dictionary for LX_FATOR_STK_MOV. LxFatorStkMovValor reads the
		/// same domain, so both factor names come from one table.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			return Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		/// Holds the most recently computed display text for LxFatorStkMovQtde.
		/// </summary>
		private string _lxFatorStkMovQtdeName;

		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Fator de Movimentação Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovQtdeName
		{
			// Every read recomputes the text from the current code. A later code change is
			// therefore reflected without any notification, and no change event is raised for the
			// name itself.
			get 
			{ 
				// When the IsNull extension reports the short as null, the display text becomes
				// empty.
				if (this.LxFatorStkMovQtde.IsNull())
				{
					this._lxFatorStkMovQtdeName = String.Empty;
				}
				else
				{
					// The code is looked up by its decimal text. For example, the value 2 becomes
					// the key "2".
					var key = this.LxFatorStkMovQtde.ToString();
					var values = GetLxFatorStkMovQtdeValues();
					// A code with no entry in the domain gives an empty string rather than an
					// exception.
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					if(value != this._lxFatorStkMovQtdeName)
						this._lxFatorStkMovQtdeName = value;
				}
				return this._lxFatorStkMovQtdeName;
			}
			set
			{
				// A value assigned here is overwritten on the next read, because the getter always
				// resets the field to the looked-up text.
				this._lxFatorStkMovQtdeName = value;
			}
		}
		
			#endregion LxFatorStkMovQtde
		
			#region LxFatorStkMovValor
		
		/// <summary>
		/// The same domain dictionary as the quantity factor, looked up with this property's own
		/// code.
		/// </summary>
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return Domains.LX_FATOR_STK_MOV.GetValues();
		}
		
		private string _lxFatorStkMovValorName;

		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Fator de Movimentação Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovValorName
		{
			get 
			{ 
				// For example, with LxFatorStkMovValor = 1 the key "1" is looked up. If the domain
				// lacks it, the name becomes an empty string.
				if (this.LxFatorStkMovValor.IsNull())
				{
					this._lxFatorStkMovValorName = String.Empty;
				}
				else
				{
					var key = this.LxFatorStkMovValor.ToString();
					var values = GetLxFatorStkMovValorValues();
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					if(value != this._lxFatorStkMovValorName)
						this._lxFatorStkMovValorName = value;
				}
				return this._lxFatorStkMovValorName;
			}
			set
			{
				// Like the other name setters, this assignment is replaced by the getter's lookup
				// the next time the property is read.
				this._lxFatorStkMovValorName = value;
			}
		}
		
			#endregion LxFatorStkMovValor
		
			#region LxFinalidadeEmissaoNf
		
		/// <summary>
		/// Returns the code-to-text dictionary for LX_FINALIDADE_EMISSAO_NF.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			return Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
		
		private string _lxFinalidadeEmissaoNfName;

		[DataMember(IsRequired = false, Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Finalidade Emissao Nf", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFinalidadeEmissaoNfName
		{
			get 
			{ 
				if (this.LxFinalidadeEmissaoNf.IsNull())
				{
					this._lxFinalidadeEmissaoNfName = String.Empty;
				}
				else
				{
					// A byte code such as 10 is turned into the key "10", so domain keys must use
					// plain decimal text with no padding.
					var key = this.LxFinalidadeEmissaoNf.ToString();
					var values = GetLxFinalidadeEmissaoNfValues();
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					if(value != this._lxFinalidadeEmissaoNfName)
						this._lxFinalidadeEmissaoNfName = value;
				}
				return this._lxFinalidadeEmissaoNfName;
			}
			set
			{
				this._lxFinalidadeEmissaoNfName = value;
			}
		}
		
			#endregion LxFinalidadeEmissaoNf
		
			#region LxPropriedadeStk
		
		/// <summary>
		/// Returns the code-to-text dictionary for LX_PROPRIEDADE_STK.
		/// </summary>
		public Dictionary<string, string> GetLxPropriedadeStkValues()
		{
			return Domains.LX_PROPRIEDADE_STK.GetValues();
		}
		
		private string _lxPropriedadeStkName;

		[DataMember(IsRequired = false, Name = "LxPropriedadeStkName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Propriedade Stk", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxPropriedadeStkName
		{
			get 
			{ 
				if (this.LxPropriedadeStk.IsNull())
				{
					this._lxPropriedadeStkName = String.Empty;
				}
				else
				{
					var key = this.LxPropriedadeStk.ToString();
					var values = GetLxPropriedadeStkValues();
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					// The field is rewritten only when the looked-up text differs, but either way
					// the returned value equals the lookup result.
					if(value != this._lxPropriedadeStkName)
						this._lxPropriedadeStkName = value;
				}
				return this._lxPropriedadeStkName;
			}
			set
			{
				this._lxPropriedadeStkName = value;
			}
		}
		
			#endregion LxPropriedadeStk
		
			#region LxTipoNfRelacao
		
		/// <summary>
		/// Returns the code-to-text dictionary for LX_TIPO_NF_RELACAO.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNfRelacaoValues()
		{
			return Domains.LX_TIPO_NF_RELACAO.GetValues();
		}
		
		private string _lxTipoNfRelacaoName;

		[DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Nf Relacao", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoNfRelacaoName
		{
			get 
			{ 
				if (this.LxTipoNfRelacao.IsNull())
				{
					this._lxTipoNfRelacaoName = String.Empty;
				}
				else
				{
					var key = this.LxTipoNfRelacao.ToString();
					var values = GetLxTipoNfRelacaoValues();
					// An unknown code, for example 255 when the domain has no "255" key, produces
					// an empty display name.
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					if(value != this._lxTipoNfRelacaoName)
						this._lxTipoNfRelacaoName = value;
				}
				return this._lxTipoNfRelacaoName;
			}
			set
			{
				this._lxTipoNfRelacaoName = value;
			}
		}
		
			#endregion LxTipoNfRelacao
		
			#region LxTipoOperacao
		
		/// <summary>
		/// Returns the code-to-text dictionary for LX_TIPO_OPERACAO.
		/// </summary>
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return Domains.LX_TIPO_OPERACAO.GetValues();
		}
		
		private string _lxTipoOperacaoName;

		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get 
			{ 
				if (this.LxTipoOperacao.IsNull())
				{
					this._lxTipoOperacaoName = String.Empty;
				}
				else
				{
					var key = this.LxTipoOperacao.ToString();
					var values = GetLxTipoOperacaoValues();
					var value = values.ContainsKey(key) ? values[key] : String.Empty;
					if(value != this._lxTipoOperacaoName)
						this._lxTipoOperacaoName = value;
				}
				// Returns the text computed on this read, which becomes the data-contract value
				// when the entity is serialized.
				return this._lxTipoOperacaoName;
			}
			set
			{
				this._lxTipoOperacaoName = value;
			}
		}
		
			#endregion LxTipoOperacao
		
		#endregion Domains Properties
		
		#region Associations

		#region OnSavingChanges method 
		
		/// <summary>
		/// OnSavingChanges method
		/// </summary>
		/// <param name="context"></param>
		/// <param name="changeOperation"></param>
		public void OnSavingChanges(OperacaoFinalidadeDomainService context, ChangeOperation changeOperation)
		{
			// Only inserts are checked. Updates and deletes pass through with no query.
			if (changeOperation == ChangeOperation.Insert)
			{
				// Queries the service's LcfOperacaoFinalidade set for any row with the same key as
				// this entity. For example, inserting key 12 while a stored row already has 12
				// finds that row.
				var existLcfOperacaoFinalidade = context.GetLcfOperacaoFinalidade().Where(r => r.IdOperacaoFinalidade == this.IdOperacaoFinalidade).FirstOrDefault();
				if (existLcfOperacaoFinalidade != null)
				{
					// Throws a plain Exception whose Portuguese message says the Id already exists
					// and asks for a different one, which stops this insert.
					throw new Exception("Este Id já existe na base de dados, favor digitar outro Id.");
				}
			}//Insert
		}
		
		#endregion OnSavingChanges method
		#endregion Associations
	}
}
