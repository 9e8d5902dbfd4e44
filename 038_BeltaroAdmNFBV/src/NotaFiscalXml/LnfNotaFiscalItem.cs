/*
 * Defines a fiscal-note line entity that holds its own scalar columns, an optional reference to
 * its parent note, and two child collections: SKU rows and tax rows. Scalar setters act only on a
 * real change; they run validation and then wrap the assignment in changing and changed
 * notifications. Navigation setters compare by reference and raise a plain property-changed event.
 * The child collections are created empty on first read, filled from the domain service by
 * FillDetails, flattened together with this entity by GetFlatEntities, and cleared recursively by
 * ResetDetails. AdjustHierarchyForSaving attaches orphan child entries of an incoming change set
 * to this item and writes the index-based associations between their entries.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Xml = System.Xml;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Collections;
	using System.Linq;
	
	/// <summary>
	/// The publication metadata declares EntityUniqueKey as the sole primary key, and the
	/// functional-point string names the note XML view as the parent entity.
	/// </summary>
	[DataContract(IsReference=false, Name = "LnfNotaFiscalItem")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[LNF_NOTA_FISCAL_XML];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(IsUpdatable=false, PrimaryKeys="LnfNotaFiscalItem.EntityUniqueKey", EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[Serializable()]
	public class LnfNotaFiscalItem : Entity
	{
		#region Propriedades
			
			/// <summary>
			/// Nullable because the functional-point metadata allows null for this column, unlike
			/// Sequencia and IdSku, which are marked IsNull[false] and IsRequired in their data
			/// contracts.
			/// </summary>
			private int? _IdItemFiscal;
			/// <summary>
			/// Atributo do BD = ITEM_FISCAL
			/// </summary>
			[DataMember(EmitDefaultValue=true, Name = "IdItemFiscal")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Display(Order=0, AutoGenerateField=true, Name="", Description="", GroupName="")]
			[Editable(true)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "")]
			public  int? IdItemFiscal 
			{
				get
				{
					return _IdItemFiscal; 
				}
				set
				{
				// Assigning the same value does nothing: no validation runs and no notification is
				// raised. Otherwise validation runs before the field changes, and the changing and
				// changed notifications bracket the assignment. Every scalar setter in this class
				// follows the same sequence.
				if ( _IdItemFiscal != value)
					{
						ValidateProperty("IdItemFiscal", value);
						RaiseDataMemberChanging("IdItemFiscal");
						_IdItemFiscal = value;
						RaiseDataMemberChanged("IdItemFiscal");
					}
				}
			}
					
			
			private int? _Sequencia;
			/// <summary>
			/// Atributo do BD = ITEM_NUMERO
			/// </summary>
			[DataMember(IsRequired=true, EmitDefaultValue=true,  Name = "Sequencia")]
			[Display(Order=0, AutoGenerateField=true, Name="", Description="", GroupName="")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Editable(true)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "")]
			public  int? Sequencia 
			{
				get
				{
					return _Sequencia; 
				}
				set
				{
				if ( _Sequencia != value)
					{
						ValidateProperty("Sequencia", value);
						RaiseDataMemberChanging("Sequencia");
						_Sequencia = value;
						RaiseDataMemberChanged("Sequencia");
					}
				}
			}
					
			
			private int? _IdSku;
			/// <summary>
			/// Atributo do BD = COD_SKU
			/// </summary>
			[DataMember(IsRequired=true, EmitDefaultValue=true,  Name = "IdSku")]
			[Display(Order=0, AutoGenerateField=true, Name="", Description="", GroupName="")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Editable(true)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "")]
			public  int? IdSku 
			{
				get
				{
					return _IdSku; 
				}
				set
				{
				if ( _IdSku != value)
					{
						ValidateProperty("IdSku", value);
						RaiseDataMemberChanging("IdSku");
						_IdSku = value;
						RaiseDataMemberChanged("IdSku");
					}
				}
			}
					
			
			/// <summary>
			/// For strings, the != operator compares content, so assigning an equal string held in
			/// a different instance raises nothing.
			/// </summary>
			private string _CFOP;
			/// <summary>
			/// Atributo do BD = COD_CFOP
			/// </summary>
			[DataMember(EmitDefaultValue=true, Name = "CFOP")]
			[Display(Order=0, AutoGenerateField=true, Name="", Description="", GroupName="")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Editable(true)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "null")]
			public  string CFOP 
			{
				get
				{
					return _CFOP; 
				}
				set
				{
				if ( _CFOP != value)
					{
						ValidateProperty("CFOP", value);
						RaiseDataMemberChanging("CFOP");
						_CFOP = value;
						RaiseDataMemberChanged("CFOP");
					}
				}
			}
					
			
			private string _InfAdProd;
			/// <summary>
			/// Atributo do BD = TXT_INFORMACOES_ADICIONAIS
			/// </summary>
			[DataMember(IsRequired=true, EmitDefaultValue=true,  Name = "InfAdProd")]
			[Display(Order=0, AutoGenerateField=true, Name="", Description="", GroupName="")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Editable(true)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "null")]
			public  string InfAdProd 
			{
				get
				{
					return _InfAdProd; 
				}
				set
				{
				if ( _InfAdProd != value)
					{
						ValidateProperty("InfAdProd", value);
						RaiseDataMemberChanging("InfAdProd");
						_InfAdProd = value;
						RaiseDataMemberChanged("InfAdProd");
					}
				}
			}

			/// <summary>
			/// This is the key of this entity in the change set, and the Association attributes
			/// below match it against each child's EntityParentUniqueKey.
			/// </summary>
			private System.Guid _entityUniqueKey;
			[DataMember(EmitDefaultValue=true, Name = "EntityUniqueKey")]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Editable(true)]
			[Key()]
			public System.Guid EntityUniqueKey
			{
				get
				{
					// When IsNullOrEmpty holds for the stored value, a new Guid is generated and
					// stored. A fresh entity therefore gets its key on first access, and every
					// later read returns that same key.
					if(_entityUniqueKey.IsNullOrEmpty ( ))
						_entityUniqueKey = Guid.NewGuid ( );
					return _entityUniqueKey; 
				}
				set
				{
				if(_entityUniqueKey != value)
					{
						ValidateProperty("EntityUniqueKey", value);
						RaiseDataMemberChanging("EntityUniqueKey");
						_entityUniqueKey = value;
						RaiseDataMemberChanged("EntityUniqueKey");
					}
				}
			}
			
			private LnfNotaFiscalXml _LnfNotaFiscalXml;
			
			/// <summary>
			/// Propriedade que retorna/recebe uma entidade do tipo LnfNotaFiscalXml
			/// </summary>
			[DataMember(EmitDefaultValue=true, Name = "LnfNotaFiscalXml")]
			[Display(AutoGenerateField=false)]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Include()]
			[Xml.Serialization.XmlIgnore ( )]
			[Xml.Serialization.SoapIgnore ( )]
			public LnfNotaFiscalXml LnfNotaFiscalXml 
			{ 
				get
				{ 
					return _LnfNotaFiscalXml; 
				} 
				set
				{
					// Compared by reference, so reassigning the same instance raises nothing.
					// Unlike the scalar setters, there is no validation and no data-member
					// changing event.
					if (!ReferenceEquals(_LnfNotaFiscalXml, value))
					{
						_LnfNotaFiscalXml = value;
						RaisePropertyChanged("LnfNotaFiscalXml");
					}
				} 
			}
			
			private System.Collections.Generic.IEnumerable<LnfNotaFiscalItemImposto> _LnfNotaFiscalItemImpostoList;
			
			/// <summary>
			/// Propriedade que retorna/recebe uma entidade do tipo LnfNotaFiscalItemImposto
			/// </summary>
			[Association("FK_LnfNotaFiscalItem_LnfNotaFiscalItemImposto", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
			[CompositionAttribute ( )]
			[DataMember(EmitDefaultValue=true, Name = "LnfNotaFiscalItemImpostoList")]
			[Display(AutoGenerateField=false)]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Include()]
			[Xml.Serialization.XmlIgnore ( )]
			[Xml.Serialization.SoapIgnore ( )]
			public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemImposto> LnfNotaFiscalItemImpostoList 
			{ 
				get
				{
					// This getter never returns null. A missing collection is replaced by a new
					// empty list on read, so callers can enumerate it or call Count without a null
					// check. Assigning null simply makes the next read return a fresh empty list.
					if (_LnfNotaFiscalItemImpostoList == null) _LnfNotaFiscalItemImpostoList = new List<LnfNotaFiscalItemImposto>();
					return _LnfNotaFiscalItemImpostoList; 
				} 
				set
				{
					if (!ReferenceEquals(_LnfNotaFiscalItemImpostoList, value))
					{
						_LnfNotaFiscalItemImpostoList = value;
						RaisePropertyChanged("LnfNotaFiscalItemImpostoList");
					}
				} 
			}
			/// <summary>
			/// Uses the same lazy empty getter and reference-compared setter as the tax collection.
			/// The Association maps this entity's EntityUniqueKey to each SKU's
			/// EntityParentUniqueKey.
			/// </summary>
			private System.Collections.Generic.IEnumerable<LnfNotaFiscalItemSku> _LnfNotaFiscalItemSkuList;
			
			/// <summary>
			/// Propriedade que retorna/recebe uma entidade do tipo LnfNotaFiscalItemSku
			/// </summary>
			[Association("FK_LnfNotaFiscalItem_LnfNotaFiscalItemSku", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
			[CompositionAttribute ( )]
			[DataMember(EmitDefaultValue=true, Name = "LnfNotaFiscalItemSkuList")]
			[Display(AutoGenerateField=false)]
			[Xml.Serialization.XmlAttributeAttribute()]
			[Include()]
			[Xml.Serialization.XmlIgnore ( )]
			[Xml.Serialization.SoapIgnore ( )]
			public System.Collections.Generic.IEnumerable<LnfNotaFiscalItemSku> LnfNotaFiscalItemSkuList 
			{ 
				get
				{
					if (_LnfNotaFiscalItemSkuList == null) _LnfNotaFiscalItemSkuList = new List<LnfNotaFiscalItemSku>();
					return _LnfNotaFiscalItemSkuList; 
				} 
				set
				{
					if (!ReferenceEquals(_LnfNotaFiscalItemSkuList, value))
					{
						_LnfNotaFiscalItemSkuList = value;
						RaisePropertyChanged("LnfNotaFiscalItemSkuList");
					}
				} 
			}
			
		#endregion
		
		#region Métodos
		
		/// <summary>
		/// Sends the service a serialized empty search list and an empty second filter string. It
		/// then keeps the first note returned, or null when the query yields nothing.
		/// </summary>
		public void LoadParent(NotaFiscalXmlDomainService context)
		{
			var serEnt = new List<Beltaro.Tools.EntitySearch>();
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(serEnt);
			this.LnfNotaFiscalXml = context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations ( serializedEntitySearch, "" ).Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Builds a pre-order list: this item first, then every SKU's flattened entries, then every
		/// tax entry's flattened entries. An SKU flattens to just itself, so an item with two SKUs
		/// starts as [item, sku1, sku2], followed by whatever each tax entry returns.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> entityList = new List<object>() { this };
			if (this.LnfNotaFiscalItemSkuList != null && this.LnfNotaFiscalItemSkuList.Count()>0)
			{
				foreach(var nav in this.LnfNotaFiscalItemSkuList)
				{
					entityList.AddRange ( nav.GetFlatEntities ( ) );
				}
			}
			
			if (this.LnfNotaFiscalItemImpostoList != null && this.LnfNotaFiscalItemImpostoList.Count()>0)
			{
				foreach(var nav in this.LnfNotaFiscalItemImpostoList)
				{
					entityList.AddRange ( nav.GetFlatEntities ( ) );
				}
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Asks every SKU and tax child to reset its own details, then detaches both collections.
		/// Because the getters rebuild empty lists, both collections read as empty rather than null
		/// after this call.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (this.LnfNotaFiscalItemSkuList != null)
			{
				foreach(var nav in this.LnfNotaFiscalItemSkuList)
				{
					nav.ResetDetails ( );
				}
				this.LnfNotaFiscalItemSkuList = null;
			}
			if (this.LnfNotaFiscalItemImpostoList != null)
			{
				foreach(var nav in this.LnfNotaFiscalItemImpostoList)
				{
					nav.ResetDetails ( );
				}
				this.LnfNotaFiscalItemImpostoList = null;
			}
		}


		/// <summary>
		/// Loads the two child collections from the service. A null viewNames loads both; otherwise
		/// only the listed names are loaded. A collection that already has entries is left
		/// untouched, so repeated calls do not query again. A take above zero requests the first
		/// page of that size, starting at offset 0; zero or less loads every match without
		/// associations. jEntitySearch is passed unchanged to each query.
		/// </summary>
		public virtual void FillDetails(NotaFiscalXmlDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{	
			
			// Views específicas serão preenchidas apenas se forem informadas expressamente.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSku"))
			{
				// A null or empty serializedEntitySearch becomes an empty search list. In both
				// cases the list is serialized again, so each query receives a string produced by
				// SerializationManager.
				var itensEntSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
				string serializedEntitySearchLnfNotaFiscalItemSku = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(itensEntSearch);
				// Both the paged and the unpaged results are copied into arrays, so the collection
				// holds the rows fetched now rather than a deferred query.
				if (LnfNotaFiscalItemSkuList == null || LnfNotaFiscalItemSkuList.Count ( ) == 0)
					if (take > 0)
						LnfNotaFiscalItemSkuList = context.GetPagedLnfNotaFiscalItemSku ( serializedEntitySearchLnfNotaFiscalItemSku, 0, take, jEntitySearch ).ToArray ( );
					else
						LnfNotaFiscalItemSkuList = context.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations ( serializedEntitySearchLnfNotaFiscalItemSku, jEntitySearch ).Select(r => r).ToArray();
			}
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemImposto"))
			{
				var itensEntSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
				string serializedEntitySearchLnfNotaFiscalItemImposto = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(itensEntSearch);
				if (LnfNotaFiscalItemImpostoList == null || LnfNotaFiscalItemImpostoList.Count ( ) == 0)
					if (take > 0)
						LnfNotaFiscalItemImpostoList = context.GetPagedLnfNotaFiscalItemImposto ( serializedEntitySearchLnfNotaFiscalItemImposto, 0, take, jEntitySearch ).ToArray ( );
					else
						LnfNotaFiscalItemImpostoList = context.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations ( serializedEntitySearchLnfNotaFiscalItemImposto, jEntitySearch ).Select(r => r).ToArray();
			}		
		}

		/// <summary>
		/// Takes this item's own change-set entry and claims every child entry in the change set
		/// that has no parent reference and no current or original associations. This happens only
		/// while this item's matching collection is still empty. Returns true when either
		/// collection was attached.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool modified = false;
			
			// LnfNotaFiscalItemSku.
			var currentEntitiesLnfNotaFiscalItemSku_ = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSku && ((LnfNotaFiscalItemSku)e.Entity).LnfNotaFiscalItem == null && e.Associations == null && e.OriginalAssociations == null).ToList();
			// Only orphan SKU entries qualify, and only when this item has no SKUs yet. The
			// entries are marked below, so a later call, for this item or another, no longer sees
			// them as orphans; whichever item is processed first takes all of them.
			if (currentEntitiesLnfNotaFiscalItemSku_.Count > 0 && LnfNotaFiscalItemSkuList.Count() == 0)
			{
				LnfNotaFiscalItemSkuList = currentEntitiesLnfNotaFiscalItemSku_.Select(e => (LnfNotaFiscalItemSku)e.Entity).ToList(); 
				List<int> LnfNotaFiscalItemSkuIndexList_ = new List<int>(); 
				// Indexes are positions in ChangeSetEntries, which is how the change set records
				// associations. Example: with this item at index 0 and orphan SKUs at 3 and 5,
				// each SKU gets {LnfNotaFiscalItem: [0]} and this entry gets
				// {LnfNotaFiscalItemSkuList: [3, 5]}.
				int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity); 
				foreach (var entity_ in currentEntitiesLnfNotaFiscalItemSku_)
				{
					LnfNotaFiscalItemSkuIndexList_.Add(changeSet.ChangeSetEntries.IndexOf(entity_)); 
					((LnfNotaFiscalItemSku)entity_.Entity).LnfNotaFiscalItem = this; 
					// The filter guaranteed the child entry had no associations, so a new
					// dictionary is created holding only the back-reference to this item.
					entity_.Associations = new Dictionary<string, int[]>(); 
					entity_.Associations.Add("LnfNotaFiscalItem", new int[] { thisEntityIndex }); 
				}
				modified = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if the key is already present, so this entry must not
				// already carry a LnfNotaFiscalItemSkuList association.
				entity.Associations.Add("LnfNotaFiscalItemSkuList", LnfNotaFiscalItemSkuIndexList_.ToArray());
			}
			// LnfNotaFiscalItemImposto.
			var currentEntitiesLnfNotaFiscalItemImposto_ = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemImposto && ((LnfNotaFiscalItemImposto)e.Entity).LnfNotaFiscalItem == null && e.Associations == null && e.OriginalAssociations == null).ToList();
			if (currentEntitiesLnfNotaFiscalItemImposto_.Count > 0 && LnfNotaFiscalItemImpostoList.Count() == 0)
			{
				LnfNotaFiscalItemImpostoList = currentEntitiesLnfNotaFiscalItemImposto_.Select(e => (LnfNotaFiscalItemImposto)e.Entity).ToList(); 
				List<int> LnfNotaFiscalItemImpostoIndexList_ = new List<int>(); 
				int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity); 
				foreach (var entity_ in currentEntitiesLnfNotaFiscalItemImposto_)
				{
					LnfNotaFiscalItemImpostoIndexList_.Add(changeSet.ChangeSetEntries.IndexOf(entity_)); 
					((LnfNotaFiscalItemImposto)entity_.Entity).LnfNotaFiscalItem = this; 
					entity_.Associations = new Dictionary<string, int[]>(); 
					entity_.Associations.Add("LnfNotaFiscalItem", new int[] { thisEntityIndex }); 
				}
				modified = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalItemImpostoList", LnfNotaFiscalItemImpostoIndexList_.ToArray());
			}
			
			// True if at least one block attached children and rewrote associations; false means
			// the change set was left unchanged.
			return modified;
		}
		
		#endregion
	}
}
