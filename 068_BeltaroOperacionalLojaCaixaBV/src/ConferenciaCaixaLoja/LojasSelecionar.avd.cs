/*
 * Represents one store row of a selection view, with four child collections (dates, payment types,
 * periods and terminals) linked to it through IdLoja, and a Filtro parent linked through Id.
 * LoadParent and FillDetails fetch related rows from the ConferenciaCaixaLojaDomainService by
 * serializing lists of EntitySearch filters into strings, and FillDetails fills only collections
 * that are still empty. GetFlatEntities and ResetDetails recurse into every child of each
 * collection: the first collects the whole tree into one flat list and the second detaches it.
 * AdjustHierarchyForSaving rebuilds parent–child links inside a ChangeSet by pairing entries on
 * IdLoja and writing index-based association maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
#pragma warning disable 1591 


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    
    				/// <summary>
				///  Classe base para entidades do publicação de visão.       
				/// </summary>
				[Serializable()] 
				[DataContract(IsReference = false, Name="LojasSelecionar")]
				[FunctionalPoint(ClassDescription=" ",DisplayName="",SizeGridConfigurations="",ReplicationKey="",CompositionHierarchy="",IsOlap=false,OlapCatalogName="",CubeName="",IsAggregationView=false,ForceAggregationPaging=false,HasLocalResultEntityAdapters=false,TemporaryKeyName="IdLoja",ReadOnly=false,Entities=":IdLoja",SubQueryInfo=@"Select 1 From #ParentAlias#. as #Alias#",EdmEntityName="",EntityRelations=" ",EdmParentEntityName="",IsIQueryable=true)]
				[BeltaroPublicationViewAttribute(PrimaryKeys="0", IsUpdatable = false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
				public class LojasSelecionar : Entity
				{
				
				
				/// <summary>
				/// Loads the Filtro whose Id equals this entity's Id and assigns it to Filtro,
				/// replacing any current value. Filtro becomes null when the service returns no
				/// row. Id must be set before the call, because its current value is copied into
				/// the filter.
				/// </summary>
				public void LoadParent(ConferenciaCaixaLojaDomainService context)
				{
					// The filter is a list holding one EntitySearch named "Filtro" with three
					// expressions (attribute, operator and value) that together read as Id ==
					// this.Id. For example, with Id 12 the search asks for Filtro rows whose Id is
					// 12.
					List<EntitySearch> entitySearch = new List<EntitySearch>();
					EntitySearch entitySearchItemId = new EntitySearch("Filtro");
					entitySearchItemId.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName,"Id"));
					entitySearchItemId.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
					entitySearchItemId.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,Id));
					entitySearch.Add(entitySearchItemId);
					
					// The domain service takes its filters as text, so the list is serialized by
					// SerializationManager before the call.
					string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
					// Only the first row returned is kept, so if several Filtro rows share the Id,
					// the rest are dropped.
					this.Filtro = context.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
				}
					
					/// <summary>
        			/// Retorna uma lista de ascendentes da entidade atual.
        			/// </summary>
					public virtual List<object> GetFlatEntities()
					{
						// The list starts with this entity, so the result is never empty and the
						// root always comes first. Each child's own flattened subtree follows, in
						// the order dates, payment types, periods, terminals. If each child
						// returns just itself, one date child and two terminals give [this, date,
						// terminal1, terminal2].
						List<object> flatEntities = new List<object>() {this};							
						
						// Reading the property never yields null, because the getter creates an
						// empty list on demand, so the Count() test is what decides whether the
						// loop runs.
						if(this.LojasDataSelecionarList != null && this.LojasDataSelecionarList.Count() > 0)
						{
							foreach(LojasDataSelecionar entity in this.LojasDataSelecionarList)
							{
								// Each child contributes its whole subtree, so the depth of the
								// recursion follows the depth of the composition hierarchy.
								flatEntities.AddRange(entity.GetFlatEntities());
							}
						}
									
						if(this.LojaTipoPgtoSelecionarList != null && this.LojaTipoPgtoSelecionarList.Count() > 0)
						{
							foreach(LojaTipoPgtoSelecionar entity in this.LojaTipoPgtoSelecionarList)
							{
								flatEntities.AddRange(entity.GetFlatEntities());
							}
						}
									
						if(this.LojaPeriodoSelecionarList != null && this.LojaPeriodoSelecionarList.Count() > 0)
						{
							foreach(LojaPeriodoSelecionar entity in this.LojaPeriodoSelecionarList)
							{
								flatEntities.AddRange(entity.GetFlatEntities());
							}
						}
									
						if(this.LojaTerminalSelecionarList != null && this.LojaTerminalSelecionarList.Count() > 0)
						{
							foreach(LojaTerminalSelecionar entity in this.LojaTerminalSelecionarList)
							{
								flatEntities.AddRange(entity.GetFlatEntities());
							}
						}
						return flatEntities;
					}
					
					/// <summary>
        			/// Limpa as listas de composição, quebrando as referências.
        			/// </summary>
					public virtual void ResetDetails()
					{
						
						// Each child is reset before its collection is dropped, so the whole
						// subtree is detached depth first, not just this level.
						if(this.LojasDataSelecionarList != null)
						{
							foreach(LojasDataSelecionar entity in this.LojasDataSelecionarList)
							{
								entity.ResetDetails();
							}
							// Assigning null goes through the setter and raises a change
							// notification. The next read of the property yields a new empty list,
							// not null, so code after a reset sees zero children. A later
							// FillDetails call will also load the collection again, because it
							// fills only empty collections.
							this.LojasDataSelecionarList = null;
						}
									
						if(this.LojaTipoPgtoSelecionarList != null)
						{
							foreach(LojaTipoPgtoSelecionar entity in this.LojaTipoPgtoSelecionarList)
							{
								entity.ResetDetails();
							}
							this.LojaTipoPgtoSelecionarList = null;
						}
									
						if(this.LojaPeriodoSelecionarList != null)
						{
							foreach(LojaPeriodoSelecionar entity in this.LojaPeriodoSelecionarList)
							{
								entity.ResetDetails();
							}
							this.LojaPeriodoSelecionarList = null;
						}
									
						if(this.LojaTerminalSelecionarList != null)
						{
							foreach(LojaTerminalSelecionar entity in this.LojaTerminalSelecionarList)
							{
								entity.ResetDetails();
							}
							this.LojaTerminalSelecionarList = null;
						}
					}

					/// <summary>
        			/// Carrega os detalhes necessários desta entidade.
        			/// </summary>
        			/// <param name="context">Referência do DomainService utilizado como contexto de dados.</param>
        			/// <param name="serializedEntitySearch">Filtros a serem aplicados dos objetos relacionados desta visão.</param>
					///	<param name="take">Número de registros a serem obtidos dos objetos relacionados.</param>
					public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch=null,string jEntitySearch=null, string[] viewNames = null, int take = 0)
					{
						// A null viewNames loads all four collections. Otherwise only the
						// collections whose names appear in it are loaded. For example,
						// new[]{"LojaPeriodoSelecionar"} fills the periods and leaves the other
						// three untouched.
						if(viewNames == null || viewNames.Contains("LojasDataSelecionar"))
						{
							// The caller's filters are deserialized again in each branch, so the
							// IdLoja condition added for one collection is not carried into the
							// next branch's list. A null or empty string starts from an empty
							// filter list.
							List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
							EntitySearch entitySearchItemIdLoja = new EntitySearch("LojasDataSelecionar");
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName,"IdLoja"));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
							// The added EntitySearch carries the child view's name and the
							// condition IdLoja == this.IdLoja, appended after the caller's
							// filters. For example, IdLoja 7 restricts the date rows requested to
							// those with IdLoja 7.
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,IdLoja));
							entitySearch.Add(entitySearchItemIdLoja);
							
							string serializedEntitySearchStringIdLoja = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
							// Rows already loaded are kept. The service is called only when the
							// collection is empty, so calling FillDetails again neither refreshes
							// nor replaces data that is already present.
							if (this.LojasDataSelecionarList == null || this.LojasDataSelecionarList.Count()==0)
							{
							    // A positive take requests one page starting at offset 0 with size
							    // take. A take of zero or less loads every matching row.
							    // jEntitySearch is passed through unchanged in both cases.
							    if (take > 0)
								    this.LojasDataSelecionarList = context.GetPagedLojasDataSelecionar(serializedEntitySearchStringIdLoja, 0,take,jEntitySearch).ToArray();
							    else this.LojasDataSelecionarList = context.GetLojasDataSelecionarByEntitySearchNoAssociations(serializedEntitySearchStringIdLoja, jEntitySearch).Select(r => r).ToArray();
							}
						}
						// Applies the same steps as the dates branch to the payment-type
						// collection, under its own view name.
						if(viewNames == null || viewNames.Contains("LojaTipoPgtoSelecionar"))
						{
							List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
							EntitySearch entitySearchItemIdLoja = new EntitySearch("LojaTipoPgtoSelecionar");
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName,"IdLoja"));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,IdLoja));
							entitySearch.Add(entitySearchItemIdLoja);
							
							string serializedEntitySearchStringIdLoja = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
							if (this.LojaTipoPgtoSelecionarList == null || this.LojaTipoPgtoSelecionarList.Count()==0)
							{
							    if (take > 0)
								    this.LojaTipoPgtoSelecionarList = context.GetPagedLojaTipoPgtoSelecionar(serializedEntitySearchStringIdLoja, 0,take,jEntitySearch).ToArray();
							    else this.LojaTipoPgtoSelecionarList = context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(serializedEntitySearchStringIdLoja, jEntitySearch).Select(r => r).ToArray();
							}
						}
						// Applies the same steps as the dates branch to the period collection.
						if(viewNames == null || viewNames.Contains("LojaPeriodoSelecionar"))
						{
							List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
							EntitySearch entitySearchItemIdLoja = new EntitySearch("LojaPeriodoSelecionar");
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName,"IdLoja"));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,IdLoja));
							entitySearch.Add(entitySearchItemIdLoja);
							
							string serializedEntitySearchStringIdLoja = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
							if (this.LojaPeriodoSelecionarList == null || this.LojaPeriodoSelecionarList.Count()==0)
							{
							    if (take > 0)
								    this.LojaPeriodoSelecionarList = context.GetPagedLojaPeriodoSelecionar(serializedEntitySearchStringIdLoja, 0,take,jEntitySearch).ToArray();
							    else this.LojaPeriodoSelecionarList = context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(serializedEntitySearchStringIdLoja, jEntitySearch).Select(r => r).ToArray();
							}
						}
						// Applies the same steps as the dates branch to the terminal collection.
						if(viewNames == null || viewNames.Contains("LojaTerminalSelecionar"))
						{
							List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
							EntitySearch entitySearchItemIdLoja = new EntitySearch("LojaTerminalSelecionar");
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeName,"IdLoja"));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
							entitySearchItemIdLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,IdLoja));
							entitySearch.Add(entitySearchItemIdLoja);
							
							string serializedEntitySearchStringIdLoja = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
							if (this.LojaTerminalSelecionarList == null || this.LojaTerminalSelecionarList.Count()==0)
							{
							    if (take > 0)
								    this.LojaTerminalSelecionarList = context.GetPagedLojaTerminalSelecionar(serializedEntitySearchStringIdLoja, 0,take,jEntitySearch).ToArray();
							    else this.LojaTerminalSelecionarList = context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(serializedEntitySearchStringIdLoja, jEntitySearch).Select(r => r).ToArray();
							}
						}
					}
					
        			/// <summary>
        			/// Ajusta somente as refeências das propriedades de composição para que possam ser salvas corretamente.
        			/// </summary>
        			/// <param name="entity">Entidade que será salva.</param>
        			/// <param name="changeSet">Coleção de entidades a serem salvas.</param>
					/// <returns>Retorna true se foi necessário fazer algum ajuste, ou false caso nada precise ser ajustado.</returns>
					public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
					{
						
						// Starts as false and becomes true once any of the four collections is
						// attached, which tells the caller whether the change set was modified.
						bool result = false;
						
						// Selects change-set entries that are date children of this store: same
						// IdLoja, no parent reference yet, and neither current nor original
						// association maps. The last two tests skip entries that are already
						// linked, so each child entry is attached at most once.
						List<ChangeSetEntry> childNodes1 = changeSet.ChangeSetEntries.Where(	e => e.Entity is LojasDataSelecionar 
						&& ((LojasDataSelecionar)e.Entity).LojasSelecionar == null 
						&& e.Associations == null && e.OriginalAssociations == null
						&& ((LojasDataSelecionar)e.Entity).IdLoja == IdLoja ).ToList();
					
						// Children are attached only while this entity's date collection is still
						// empty; if it already has items, matching unlinked entries are left as
						// they are. Because the collection is filled inside this block, a later
						// call finds it non-empty and never reaches the dictionary Add below for
						// the same key again, which would otherwise throw on a duplicate key.
						if (childNodes1.Count > 0 && this.LojasDataSelecionarList.Count() == 0)
						{
							
							// The collection is replaced by the matched entities, in the order
							// they appear in the change set.
							this.LojasDataSelecionarList = childNodes1.Select(e => (LojasDataSelecionar)e.Entity).ToList();
							List<int> childrensIndexes = new List<int>();
							
							// Association maps store positions within ChangeSetEntries rather than
							// object references, so both this entry's index and each child's index
							// are looked up in that list.
							int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
							foreach(ChangeSetEntry child in childNodes1)
							{
								// For each child, its index is recorded for the parent's map, its
								// back-reference is set to this entity, and a new map links its
								// "LojasSelecionar" role to the parent's index. For example, this
								// entry at index 0 with date children at indexes 3 and 5 gives
								// each child {"LojasSelecionar": [0]}, and below it gives the
								// parent {"LojasDataSelecionarList": [3, 5]}.
								childrensIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
								((LojasDataSelecionar)child.Entity).LojasSelecionar = this;
								child.Associations = new Dictionary<string, int[]>();				
								((Dictionary<string, int[]>)child.Associations).Add("LojasSelecionar", new int[]{entityIndex});
							}
							result = true;
							// The parent entry may already hold a map from a collection attached
							// earlier in this call, so a map is created only when none exists, and
							// the new key is added to it.
							if (entity.Associations == null)
								entity.Associations = new Dictionary<string, int[]>();
							((Dictionary<string, int[]>)entity.Associations).Add("LojasDataSelecionarList", childrensIndexes.ToArray());
						}
												
						// Applies the same matching and linking as for the dates to payment-type
						// entries, recorded under the "LojaTipoPgtoSelecionarList" key.
						List<ChangeSetEntry> childNodes2 = changeSet.ChangeSetEntries.Where(	e => e.Entity is LojaTipoPgtoSelecionar 
						&& ((LojaTipoPgtoSelecionar)e.Entity).LojasSelecionar == null 
						&& e.Associations == null && e.OriginalAssociations == null
						&& ((LojaTipoPgtoSelecionar)e.Entity).IdLoja == IdLoja ).ToList();
					
						if (childNodes2.Count > 0 && this.LojaTipoPgtoSelecionarList.Count() == 0)
						{
							
							this.LojaTipoPgtoSelecionarList = childNodes2.Select(e => (LojaTipoPgtoSelecionar)e.Entity).ToList();
							List<int> childrensIndexes = new List<int>();
							
							int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
							foreach(ChangeSetEntry child in childNodes2)
							{
								childrensIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
								((LojaTipoPgtoSelecionar)child.Entity).LojasSelecionar = this;
								child.Associations = new Dictionary<string, int[]>();				
								((Dictionary<string, int[]>)child.Associations).Add("LojasSelecionar", new int[]{entityIndex});
							}
							result = true;
							if (entity.Associations == null)
								entity.Associations = new Dictionary<string, int[]>();
							((Dictionary<string, int[]>)entity.Associations).Add("LojaTipoPgtoSelecionarList", childrensIndexes.ToArray());
						}
												
						// Applies the same matching and linking as for the dates to period
						// entries, recorded under the "LojaPeriodoSelecionarList" key.
						List<ChangeSetEntry> childNodes3 = changeSet.ChangeSetEntries.Where(	e => e.Entity is LojaPeriodoSelecionar 
						&& ((LojaPeriodoSelecionar)e.Entity).LojasSelecionar == null 
						&& e.Associations == null && e.OriginalAssociations == null
						&& ((LojaPeriodoSelecionar)e.Entity).IdLoja == IdLoja ).ToList();
					
						if (childNodes3.Count > 0 && this.LojaPeriodoSelecionarList.Count() == 0)
						{
							
							this.LojaPeriodoSelecionarList = childNodes3.Select(e => (LojaPeriodoSelecionar)e.Entity).ToList();
							List<int> childrensIndexes = new List<int>();
							
							int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
							foreach(ChangeSetEntry child in childNodes3)
							{
								childrensIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
								((LojaPeriodoSelecionar)child.Entity).LojasSelecionar = this;
								child.Associations = new Dictionary<string, int[]>();				
								((Dictionary<string, int[]>)child.Associations).Add("LojasSelecionar", new int[]{entityIndex});
							}
							result = true;
							if (entity.Associations == null)
								entity.Associations = new Dictionary<string, int[]>();
							((Dictionary<string, int[]>)entity.Associations).Add("LojaPeriodoSelecionarList", childrensIndexes.ToArray());
						}
												
						// Applies the same matching and linking as for the dates to terminal
						// entries, recorded under the "LojaTerminalSelecionarList" key.
						List<ChangeSetEntry> childNodes4 = changeSet.ChangeSetEntries.Where(	e => e.Entity is LojaTerminalSelecionar 
						&& ((LojaTerminalSelecionar)e.Entity).LojasSelecionar == null 
						&& e.Associations == null && e.OriginalAssociations == null
						&& ((LojaTerminalSelecionar)e.Entity).IdLoja == IdLoja ).ToList();
					
						if (childNodes4.Count > 0 && this.LojaTerminalSelecionarList.Count() == 0)
						{
							
							this.LojaTerminalSelecionarList = childNodes4.Select(e => (LojaTerminalSelecionar)e.Entity).ToList();
							List<int> childrensIndexes = new List<int>();
							
							int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
							foreach(ChangeSetEntry child in childNodes4)
							{
								childrensIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
								((LojaTerminalSelecionar)child.Entity).LojasSelecionar = this;
								child.Associations = new Dictionary<string, int[]>();				
								((Dictionary<string, int[]>)child.Associations).Add("LojasSelecionar", new int[]{entityIndex});
							}
							result = true;
							if (entity.Associations == null)
								entity.Associations = new Dictionary<string, int[]>();
							((Dictionary<string, int[]>)entity.Associations).Add("LojaTerminalSelecionarList", childrensIndexes.ToArray());
						}
												
						// Returns true if at least one of the four collections was attached during
						// this call.
						return result;
					}
					#region Properties
							
					/// <summary>
                	/// Identificador único da loja
                	/// </summary>
                		[DataMemberAttribute(IsRequired=true, Name="Id", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name="",  Description = "",  Order = 0, AutoGenerateField=true, GroupName="")]
                		[FunctionalPoint(Precision=0, IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="", IsMeasure=false)]
                		[BeltaroPublicationFieldAttribute( IsSuggestion = false, LookUpInfo="", EdmKey="")]
						public int Id
						{
							get{return this._Id;}
							set
							{
								// The setter returns without validating or raising events when the
								// value is unchanged. Otherwise the steps run in this order:
								// validate, raise changing, assign, raise changed. Because the
								// assignment comes after ValidateProperty, an exception from
								// validation leaves the old value in place.
								if(_Id != value)
								{
									this.ValidateProperty("Id", value);
									this.RaiseDataMemberChanging("Id");
									this._Id = value;
									this.RaiseDataMemberChanged("Id");
								}
							}
						}					
					
					/// <summary>
                	/// Código da loja em seu sistema de origem . 
                	/// </summary>
                		[DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name="Código da Loja",  Description = "",  Order = 0, AutoGenerateField=true, GroupName="")]
                		[BeltaroStringLength(20)]
                		[FunctionalPoint(Precision=200, IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="", IsMeasure=false)]
                		[BeltaroPublicationFieldAttribute( IsSuggestion = false, LookUpInfo="", EdmKey="")]
						public string CodLoja
						{
							get{return this._CodLoja;}
							set
							{
								if(_CodLoja != value)
								{
									this.ValidateProperty("CodLoja", value);
									this.RaiseDataMemberChanging("CodLoja");
									this._CodLoja = value;
									this.RaiseDataMemberChanged("CodLoja");
								}
							}
						}					
					
					/// <summary>
                	/// Nome da Loja em seu sistema de origem.
                	/// </summary>
                		[DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name="Loja",  Description = "",  Order = 0, AutoGenerateField=true, GroupName="")]
                		[FunctionalPoint(Precision=0, IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="CodLoja", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="", IsMeasure=false)]
                		[BeltaroPublicationFieldAttribute( IsSuggestion = false, LookUpInfo="", EdmKey="")]
						public string DescLoja
						{
							get{return this._DescLoja;}
							set
							{
								if(_DescLoja != value)
								{
									this.ValidateProperty("DescLoja", value);
									this.RaiseDataMemberChanging("DescLoja");
									this._DescLoja = value;
									this.RaiseDataMemberChanged("DescLoja");
								}
							}
						}					
					
					/// <summary>
                	/// Campo de chave no BeltaroPosMobile da Loja.
                	/// </summary>
                		[DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name="",  Description = "",  Order = 28, AutoGenerateField=false, GroupName="")]
                		[System.ComponentModel.DataAnnotations.KeyAttribute()]
                		[FunctionalPoint(Precision=0, IsEditable=false, CustomMediaTable="", IsAutomaticSequency=true, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="0", IsMeasure=false)]
                		[BeltaroPublicationFieldAttribute( IsSuggestion = false, LookUpInfo="", EdmKey="0")]
						public int IdLoja
						{
							// IdLoja is this entity's key (KeyAttribute and the class's
							// TemporaryKeyName) and the join value for all four child collections.
							// Changing it after FillDetails leaves in place the children already
							// loaded for the old value, because FillDetails skips collections that
							// are not empty.
							get{return this._IdLoja;}
							set
							{
								if(_IdLoja != value)
								{
									this.ValidateProperty("IdLoja", value);
									this.RaiseDataMemberChanging("IdLoja");
									this._IdLoja = value;
									this.RaiseDataMemberChanged("IdLoja");
								}
							}
						}					
					
					/// <summary>
                	/// Prop de seleção de registros para o Pos
                	/// </summary>
                		[DataMemberAttribute(IsRequired=true, Name="Selecionar", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name="",  Description = "",  Order = 0, AutoGenerateField=true, GroupName="")]
                		[FunctionalPoint(Precision=0, IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence="-1", AggregationFunction="None", ObjectClass="CheckBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="", IsMeasure=false)]
                		[BeltaroPublicationFieldAttribute( IsSuggestion = false, LookUpInfo="", EdmKey="")]
						public bool Selecionar
						{
							get{return this._Selecionar;}
							set
							{
								if(_Selecionar != value)
								{
									this.ValidateProperty("Selecionar", value);
									this.RaiseDataMemberChanging("Selecionar");
									this._Selecionar = value;
									this.RaiseDataMemberChanged("Selecionar");
								}
							}
						}					
					
					/// <summary>
                	/// Chave tempporária usada para controle do contexto cliente, não devendo ser manipulado pelo usuário.
                	/// </summary>
						[DataMemberAttribute(Name="TemporaryIdLoja", EmitDefaultValue=true)]
                		[XmlAttribute()]
                		[Editable(true)]
                		[Display(Name=" (Tmp)",  Description = "Temporary Key",  Order = 28, AutoGenerateField=false, GroupName="")]
						public int TemporaryIdLoja
						{
							// The temporary key falls back to IdLoja. When IsNullOrEmpty reports
							// the stored value as empty, the value is copied from _IdLoja on read
							// and stored, so once a non-empty value is held, later changes to
							// IdLoja do not show up here.
							get
							{
								if (this._TemporaryIdLoja.IsNullOrEmpty())
									this._TemporaryIdLoja = this._IdLoja;
								
								return this._TemporaryIdLoja;
							}
							set
							{
									// Unlike the data properties above, this setter does no
									// validation and raises no change events.
									if(this._TemporaryIdLoja != value)
										this._TemporaryIdLoja = value;
							}
						}					
					
                		[DataMemberAttribute(Name="Filtro", EmitDefaultValue=true )]
                		[XmlAttribute()]
                		[Include()]
                		[Display(AutoGenerateField=false )]
                		[XmlIgnore()]
                		[SoapIgnore()]
                		[Association("FK_Filtro_LojasSelecionar", "Id", "Id", IsForeignKey = true)]
						public Filtro Filtro
						{
							get
							{
								return this._Filtro;
							}
							set
							{
								// The Filtro and collection setters raise only
								// RaisePropertyChanged, with no validation and no changing event.
								// They do nothing when the same reference is assigned again.
								if(this._Filtro != value)
								{
									this._Filtro = value;
									this.RaisePropertyChanged("Filtro");
								}
							}
						}
					
                		[XmlIgnore()]
                		[XmlAttribute()]
                		[Include()]
                		[Composition()]
                		[Display(AutoGenerateField=false )]
                		[SoapIgnore()]
                		[Association("FK_LojasSelecionar_LojaPeriodoSelecionar", "IdLoja", "IdLoja", IsForeignKey = false)]
						[DataMemberAttribute(Name="LojaPeriodoSelecionarList", EmitDefaultValue=true )]
						public IEnumerable<LojaPeriodoSelecionar> LojaPeriodoSelecionarList
						{
							get
							{
								// The first read while the field is null creates an empty list, so
								// callers always get a non-null collection. This lazy list is
								// written straight to the field, without a change notification.
								if(this._LojaPeriodoSelecionarList == null)
									this._LojaPeriodoSelecionarList = new List<LojaPeriodoSelecionar>();
								return this._LojaPeriodoSelecionarList;
							}
							set
							{
								if(this._LojaPeriodoSelecionarList != value)
								{
									this._LojaPeriodoSelecionarList = value;
									this.RaisePropertyChanged("LojaPeriodoSelecionarList");
								}
							}
						}
					
                		[XmlIgnore()]
                		[XmlAttribute()]
                		[Include()]
                		[Composition()]
                		[Display(AutoGenerateField=false )]
                		[SoapIgnore()]
                		[Association("FK_LojasSelecionar_LojasDataSelecionar", "IdLoja", "IdLoja", IsForeignKey = false)]
						[DataMemberAttribute(Name="LojasDataSelecionarList", EmitDefaultValue=true )]
						public IEnumerable<LojasDataSelecionar> LojasDataSelecionarList
						{
							get
							{
								// Uses the same lazy empty list as the period collection, so the
								// date collection read through the property is never null.
								if(this._LojasDataSelecionarList == null)
									this._LojasDataSelecionarList = new List<LojasDataSelecionar>();
								return this._LojasDataSelecionarList;
							}
							set
							{
								if(this._LojasDataSelecionarList != value)
								{
									this._LojasDataSelecionarList = value;
									this.RaisePropertyChanged("LojasDataSelecionarList");
								}
							}
						}
					
                		[XmlIgnore()]
                		[XmlAttribute()]
                		[Include()]
                		[Composition()]
                		[Display(AutoGenerateField=false )]
                		[SoapIgnore()]
                		[Association("FK_LojasSelecionar_LojaTerminalSelecionar", "IdLoja", "IdLoja", IsForeignKey = false)]
						[DataMemberAttribute(Name="LojaTerminalSelecionarList", EmitDefaultValue=true )]
						public IEnumerable<LojaTerminalSelecionar> LojaTerminalSelecionarList
						{
							get
							{
								// Uses the same lazy empty list as the period collection, so the
								// terminal collection read through the property is never null.
								if(this._LojaTerminalSelecionarList == null)
									this._LojaTerminalSelecionarList = new List<LojaTerminalSelecionar>();
								return this._LojaTerminalSelecionarList;
							}
							set
							{
								if(this._LojaTerminalSelecionarList != value)
								{
									this._LojaTerminalSelecionarList = value;
									this.RaisePropertyChanged("LojaTerminalSelecionarList");
								}
							}
						}
					
                		[XmlIgnore()]
                		[XmlAttribute()]
                		[Include()]
                		[Composition()]
                		[Display(AutoGenerateField=false )]
                		[SoapIgnore()]
                		[Association("FK_LojasSelecionar_LojaTipoPgtoSelecionar", "IdLoja", "IdLoja", IsForeignKey = false)]
						[DataMemberAttribute(Name="LojaTipoPgtoSelecionarList", EmitDefaultValue=true )]
						public IEnumerable<LojaTipoPgtoSelecionar> LojaTipoPgtoSelecionarList
						{
							get
							{
								// Uses the same lazy empty list as the period collection, so the
								// payment-type collection read through the property is never null.
								if(this._LojaTipoPgtoSelecionarList == null)
									this._LojaTipoPgtoSelecionarList = new List<LojaTipoPgtoSelecionar>();
								return this._LojaTipoPgtoSelecionarList;
							}
							set
							{
								if(this._LojaTipoPgtoSelecionarList != value)
								{
									this._LojaTipoPgtoSelecionarList = value;
									this.RaisePropertyChanged("LojaTipoPgtoSelecionarList");
								}
							}
						}
					#endregion
					
					#region Variables
					private int _Id;
					private string _CodLoja;
					private string _DescLoja;
					private int _IdLoja;
					private bool _Selecionar;
					/// <summary>
					/// Written by the TemporaryIdLoja getter, which copies _IdLoja when this value
					/// counts as empty, and by its setter.
					/// </summary>
					private int _TemporaryIdLoja;
					private Filtro _Filtro;
					/// <summary>
					/// The collection fields are null until the first read or after ResetDetails.
					/// Reading through the property replaces null with an empty List, so only
					/// direct field access can see null.
					/// </summary>
					private IEnumerable<LojaPeriodoSelecionar> _LojaPeriodoSelecionarList;
					private IEnumerable<LojasDataSelecionar> _LojasDataSelecionarList;
					private IEnumerable<LojaTerminalSelecionar> _LojaTerminalSelecionarList;
					private IEnumerable<LojaTipoPgtoSelecionar> _LojaTipoPgtoSelecionarList;
					#endregion				
				}
}
