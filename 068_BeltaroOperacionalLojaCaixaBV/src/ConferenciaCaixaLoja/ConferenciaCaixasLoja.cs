/*
 * Holds one store cash-register record, identified by store number (IdLoja) and date key
 * (ChaveData), and links it to two related sets of data. Both are fetched through
 * ConferenciaCaixaLojaDomainService with a serialized EntitySearch that matches IdLoja and
 * ChaveData: LoadParent fills the single ConferenciaTotais, and FillDetails fills the
 * ConferenciaCaixaLancamentoLoja child list. GetFlatEntities and ResetDetails walk that child list
 * recursively. AdjustHierarchyForSaving rebuilds parent/child links inside a ChangeSet when
 * children arrive without associations. Every scalar property follows one setter pattern: compare,
 * validate, raise changing, assign, raise changed. Two read-only name properties turn the
 * LxStatusConferencia and Editado codes into display text through their domain value tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja {
	/// <summary>
	/// Entity published as a read-only view (IsUpdatable = false) whose primary key is the
	/// generated EntityUniqueKey Guid rather than the database Id. IdLoja and ChaveData together
	/// act as the business key that the parent and child searches below filter on.
	/// </summary>
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(
		PrimaryKeys="ConferenciaCaixasLoja.EntityUniqueKey",
		IsUpdatable = false,
		EdmName="Beltaro.Operacional.BM.BeltaroOperacional"
	)]
	[FunctionalPoint(
		"ClassDescription[ ];" +
		"DisplayName[Movimentação dos Caixas];" +
		"SizeGridConfigurations[];" +
		"ReplicationKey[];" +
		"CompositionHierarchy[];" +
		"IsOlap[false];" +
		"OlapCatalogName[];" +
		"CubeName[];" +
		"IsAggregationView[false];" +
		"ForceAggregationPaging[false];" +
		"HasLocalResultEntityAdapters[false];" +
		"TemporaryKeyName[];" +
		"ReadOnly[false];" +
		"Entities[:IdLoja];" +
		"SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];" +
		"EdmEntityName[];" +
		"EntityRelations[ ];" +
		"EdmParentEntityName[];" +
		"IsIQueryable[true]"
	)]
	[DataContract(
		IsReference=false,
		Name="ConferenciaCaixasLoja"
	)]
	public class ConferenciaCaixasLoja : Entity {
		
		// Private attributes
		private int _Id;
		/// <summary>
		/// Backing fields for the published properties. Each setter writes its field only when the
		/// incoming value differs, so assigning the same value again raises no change events.
		/// </summary>
		private decimal? _TotalCredito;
		private int _IdLoja;
		private string _ChaveData;
		private decimal? _TotalDebito;
		/// <summary>
		/// Status code stored as a byte. LxStatusConferenciaName turns it into text by looking up
		/// its decimal string, such as "3", in LX_STATUS_CONFERENCIA_CTRL.
		/// </summary>
		private byte _LxStatusConferencia;
		private long _IdControle;
		private DateTime? _DataHoraAbertura;
		private DateTime? _DataHoraFechamento;
		private int? _IdTerminal;
		private string _DescTerminal;
		private int? _IdCtrlConferencia;
		private long? _IdCaixaCtrl;
		private int _IdBeltaroConf;
		private string _ObsConferencia;
		private string _ObsIntegracao;
		/// <summary>
		/// Integer flag that EditadoName resolves through the DmvEditado value table, keyed by its
		/// decimal string.
		/// </summary>
		private int _Editado;
		
		/// <summary>
		/// Empty until first read. The EntityUniqueKey getter then creates a fresh Guid and keeps
		/// it, so the key stays stable for the object's lifetime once anything reads it.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// Single related totals record loaded by LoadParent. It stays null until LoadParent runs,
		/// and again whenever no matching record is found.
		/// </summary>
		private ConferenciaTotais _ConferenciaTotais;
		/// <summary>
		/// Child lines loaded by FillDetails or attached by AdjustHierarchyForSaving. Null here
		/// means "not loaded", but the public getter replaces null with an empty list, so callers
		/// never see null.
		/// </summary>
		private IEnumerable<ConferenciaCaixaLancamentoLoja> _ConferenciaCaixaLancamentoLojaList;
		
		/// <summary>
		/// Loads the matching totals record. It builds one EntitySearch on "ConferenciaTotais"
		/// whose expressions read as the triplets property, operator, value joined by a connector,
		/// so the filter becomes IdLoja == this.IdLoja &amp;&amp; ChaveData == this.ChaveData. It
		/// then asks the domain service for matches. IdLoja and ChaveData must already be set,
		/// because their current values are copied into the search.
		/// </summary>
		public void LoadParent(ConferenciaCaixaLojaDomainService context) {		
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch search1 = new EntitySearch("ConferenciaTotais");
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
			entitySearch.Add(search1);
			// The domain service methods take the search as a string, so the list is serialized
			// with the same SerializationManager that FillDetails uses to read caller-supplied
			// searches.
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// The second argument is passed as an empty string. FirstOrDefault keeps the first
			// match, or null when there is none, so a previously loaded ConferenciaTotais is
			// replaced, possibly by null, on every call.
			ConferenciaTotais = context.GetConferenciaTotaisByEntitySearchNoAssociations(
			serializedEntitySearch,"").Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Returns this entity followed by whatever each child's own GetFlatEntities returns, in
		/// child-list order. For example, a record with two children that return only themselves
		/// gives [this, child1, child2]. Only children already in the list are included, so
		/// FillDetails must run first if the lines are wanted.
		/// </summary>
		public virtual List<object> GetFlatEntities() {
			var returnEntities = new List<object>(){this};
			// The property getter never yields null, so in practice this test reduces to the
			// Count() check. Count() enumerates the list, which is cheap here because FillDetails
			// stores arrays.
			if (ConferenciaCaixaLancamentoLojaList != null && ConferenciaCaixaLancamentoLojaList.Count() > 0) {
				foreach (var ConferenciaCaixaLancamentoLoja in ConferenciaCaixaLancamentoLojaList) {
					returnEntities.AddRange(ConferenciaCaixaLancamentoLoja.GetFlatEntities());
				}
			}
			return returnEntities;
		}
		
		/// <summary>
		/// Clears the loaded hierarchy depth-first: each child resets its own details before this
		/// list is dropped.
		/// </summary>
		public virtual void ResetDetails() {
			if (ConferenciaCaixaLancamentoLojaList != null) {
				foreach (var ConferenciaCaixaLancamentoLoja in ConferenciaCaixaLancamentoLojaList) {
					ConferenciaCaixaLancamentoLoja.ResetDetails();
				}
				// Assigning null goes through the setter and raises PropertyChanged. The next
				// getter read then yields a new empty list, which lets a later FillDetails load
				// the children again.
				ConferenciaCaixaLancamentoLojaList = null;
			}
		}
		
		/// <summary>
		/// Loads the child lines for this store and date key. Any filters the caller passed in
		/// serializedEntitySearch are kept, and the child-key search is appended to them.
		/// jEntitySearch is forwarded unchanged to the service. take &gt; 0 limits the load to the
		/// first take rows of a paged query.
		/// </summary>
		public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null,
			string jEntitySearch = null, string[] viewNames = null, int take = 0) {
			
			// A null viewNames means "load every detail view". Otherwise the children load only
			// when "ConferenciaCaixaLancamentoLoja" is among the names.
			if (viewNames == null || viewNames.Contains("ConferenciaCaixaLancamentoLoja")) {
				
				// A null or empty serialized search starts from an empty list. Otherwise the
				// caller's searches are deserialized so the child filter can be added next to
				// them.
				var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				
				// The search is named after the child entity, and its expressions give IdLoja ==
				// this.IdLoja && ChaveData == this.ChaveData, mirroring the parent search in
				// LoadParent.
				EntitySearch search1 = new EntitySearch("ConferenciaCaixaLancamentoLoja");
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
				entitySearch.Add(search1);

				// The combined list is serialized again because the service methods take the
				// search as a string.
				var serializedEntitySearchForDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
				// An existing non-empty list is kept as is. To refresh it, call ResetDetails
				// first, or the query is skipped.
				if (ConferenciaCaixaLancamentoLojaList == null || ConferenciaCaixaLancamentoLojaList.Count() == 0) {
					// With take = 20 the paged query starts at row 0 and returns at most 20 lines;
					// with take = 0 or less every matching line is loaded. ToArray materializes
					// the result, so later Count() calls do not query again.
					if (take > 0)
						ConferenciaCaixaLancamentoLojaList = context.GetPagedConferenciaCaixaLancamentoLoja(serializedEntitySearchForDetail, 0, take, jEntitySearch).ToArray();
					else
						ConferenciaCaixaLancamentoLojaList = context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearchForDetail,jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
		
		/// <summary>
		/// Rebuilds missing parent/child links in a save ChangeSet. It looks for child entries that
		/// have no parent reference and no associations but share this record's IdLoja and
		/// ChaveData. If this record has no children yet, it adopts them, points each child back to
		/// this record, and records both directions as ChangeSetEntry associations by index into
		/// ChangeSetEntries. It returns true when it changed anything, so the caller knows to
		/// process the set again.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
			var needToReprocess = false;	
			// The filter requires both Associations and OriginalAssociations to be null, so
			// entries already linked by the client are never touched. Matching on IdLoja and
			// ChaveData ties orphan lines to the record with the same business key.
			List<ChangeSetEntry> detailsToProcess = changeSet.ChangeSetEntries.Where(
			e => e.Entity is ConferenciaCaixaLancamentoLoja && ((ConferenciaCaixaLancamentoLoja)e.Entity).ConferenciaCaixasLoja == null && e.Associations == null && 
			e.OriginalAssociations == null && ((ConferenciaCaixaLancamentoLoja)e.Entity).IdLoja == this.IdLoja && ((ConferenciaCaixaLancamentoLoja)e.Entity).ChaveData == this.ChaveData).ToList();
			// Children are adopted only when this record's list is empty. If it already holds
			// lines, orphan entries are left alone and the method returns false.
			if (detailsToProcess.Count > 0 && ConferenciaCaixaLancamentoLojaList.Count() == 0) {
				ConferenciaCaixaLancamentoLojaList = detailsToProcess.Select(e => (ConferenciaCaixaLancamentoLoja)e.Entity).ToList();
				List<int> detailsToReparent = new List<int>();		
				// Index of this record's own entry in the ChangeSet. It is the value every adopted
				// child stores under "ConferenciaCaixasLoja". IndexOf returns -1 if the entry is
				// not in the list.
				int ConferenciaCaixasLoja = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var detail in detailsToProcess) {
					// Example: parent entry at index 0 and matching children at indexes 3 and 5.
					// Each child gets Associations {"ConferenciaCaixasLoja": [0]}, and the parent
					// gets {"ConferenciaCaixaLancamentoLojaList": [3, 5]}.
					detailsToReparent.Add(changeSet.ChangeSetEntries.IndexOf(detail));
					((ConferenciaCaixaLancamentoLoja)detail.Entity).ConferenciaCaixasLoja = this; 
					// A new dictionary is safe here because the filter above only picked entries
					// whose Associations was null.
					detail.Associations = new Dictionary<string, int[]>();
					detail.Associations.Add("ConferenciaCaixasLoja", new int[] { ConferenciaCaixasLoja });
				}	
				needToReprocess = true;
				// The parent may already carry associations from other relations, so an existing
				// dictionary is reused. Dictionary.Add throws ArgumentException if it already
				// holds a "ConferenciaCaixaLancamentoLojaList" key.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("ConferenciaCaixaLancamentoLojaList", detailsToReparent.ToArray());
			}			
			// False means no orphan children were found or the list was already filled, so the
			// ChangeSet is unchanged.
			return needToReprocess;
		}		
		
		/// <summary>
		/// INT - Int32
		/// Sequência no banco de dados.
		/// </summary>
		[DataMember(IsRequired = true, Name="Id", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="",
			Description="",
			Order=0,
			AutoGenerateField=false,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public int Id {
			// Database sequence value. It is not the entity key the framework uses, which is
			// EntityUniqueKey.
			get {
				return _Id;
			}
			// Same pattern in every scalar setter below. ValidateProperty runs before anything
			// changes, so a value it rejects leaves the field and its listeners untouched.
			// RaiseDataMemberChanging runs before the assignment and RaiseDataMemberChanged after
			// it, so change tracking can capture the old value first.
			set {
				if (_Id != value) {
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					_Id = value;
					RaiseDataMemberChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// TOTALCREDITO - Decimal
		/// Total de Crédito
		/// </summary>
		[DataMember(Name="TotalCredito", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Total de Créditos",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[15:2];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N2];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public decimal? TotalCredito {
			get {
				return _TotalCredito;
			}
			set {
				// Lifted nullable comparison: a change from null to 0 or from 0 to null counts as
				// a change, but null to null does not.
				if (_TotalCredito != value) {
					ValidateProperty("TotalCredito", value);
					RaiseDataMemberChanging("TotalCredito");
					_TotalCredito = value;
					RaiseDataMemberChanged("TotalCredito");
				}
			}
		}
		
		/// <summary>
		/// IDLOJA - Int32
		/// Numero da Loja
		/// </summary>
		[DataMember(IsRequired = true, Name="IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="",
			Description="",
			Order=0,
			AutoGenerateField=false,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[0];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey="0"
		)]
		public int IdLoja {
			get {
				return _IdLoja;
			}
			set {
				// IdLoja is half of the key that LoadParent, FillDetails and
				// AdjustHierarchyForSaving match on. Changing it after children are loaded does
				// not reload or relink them.
				if (_IdLoja != value) {
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// CHAVEDATA - String
		/// Chave da Data
		/// </summary>
		[DataMember(IsRequired = true, Name="ChaveData", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[''];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey="\"\""
		)]
		public string ChaveData {
			get {
				return _ChaveData;
			}
			set {
				// String != compares by value, so assigning an equal but separate string instance
				// raises no events. ChaveData is the other half of the parent and child search
				// key.
				if (_ChaveData != value) {
					ValidateProperty("ChaveData", value);
					RaiseDataMemberChanging("ChaveData");
					_ChaveData = value;
					RaiseDataMemberChanged("ChaveData");
				}
			}
		}
		
		/// <summary>
		/// TOTALDEBITO - Decimal
		/// Total de Débito
		/// </summary>
		[DataMember(Name="TotalDebito", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Total de Débitos",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[15:2];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N2];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public decimal? TotalDebito {
			get {
				return _TotalDebito;
			}
			set {
				if (_TotalDebito != value) {
					ValidateProperty("TotalDebito", value);
					RaiseDataMemberChanging("TotalDebito");
					_TotalDebito = value;
					RaiseDataMemberChanged("TotalDebito");
				}
			}
		}
		
		/// <summary>
		/// LXSTATUSCONFERENCIA - Byte
		/// Status da Conferência;Status da conferência.
		/// </summary>
		[DataMember(IsRequired = true, Name="LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Status",
			Description="",
			Order=11,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[3:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[LX_STATUS_CONFERENCIA_CTRL];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[ComboBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public byte LxStatusConferencia {
			get {
				return _LxStatusConferencia;
			}
			set {
				// Raw status code. LxStatusConferenciaName reads this value on every access, so a
				// change here shows up in the name the next time it is read.
				if (_LxStatusConferencia != value) {
					ValidateProperty("LxStatusConferencia", value);
					RaiseDataMemberChanging("LxStatusConferencia");
					_LxStatusConferencia = value;
					RaiseDataMemberChanged("LxStatusConferencia");
				}
			}
		}
		
		/// <summary>
		/// IDCONTROLE - Int64
		/// Controle do Caixa;
		/// </summary>
		[DataMember(IsRequired = true, Name="IdControle", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Id Controle",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public long IdControle {
			get {
				return _IdControle;
			}
			set {
				// Non-nullable long, so 0 is the unset value and is indistinguishable from an
				// explicit 0.
				if (_IdControle != value) {
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}
		
		/// <summary>
		/// DATAHORAABERTURA - DateTime
		/// DtHr Abertura Caixa
		/// </summary>
		[DataMember(IsRequired = true, Name="DataHoraAbertura", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Abertura",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[dd/MM/yyyy HH:mm:ss];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[DateTimeTextBox];" +
			"ConnectedField[DataInicial];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[null];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey="null"
		)]
		public DateTime? DataHoraAbertura {
			get {
				return _DataHoraAbertura;
			}
			set {
				// DateTime? equality compares the tick values only, so two values with the same
				// ticks but different DateTimeKind count as equal and raise no events.
				if (_DataHoraAbertura != value) {
					ValidateProperty("DataHoraAbertura", value);
					RaiseDataMemberChanging("DataHoraAbertura");
					_DataHoraAbertura = value;
					RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}
		
		/// <summary>
		/// DATAHORAFECHAMENTO - DateTime
		/// DtHrFechamento
		/// </summary>
		[DataMember(IsRequired = true, Name="DataHoraFechamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Fechamento",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[dd/MM/yyyy HH:mm:ss];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[DateTimeTextBox];" +
			"ConnectedField[DataInicial];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[null];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey="null"
		)]
		public DateTime? DataHoraFechamento {
			get {
				return _DataHoraFechamento;
			}
			set {
				// Same nullable comparison as DataHoraAbertura: setting null over a date, or a
				// date over null, raises the change events.
				if (_DataHoraFechamento != value) {
					ValidateProperty("DataHoraFechamento", value);
					RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}
		
		/// <summary>
		/// IDTERMINAL - Int32
		/// Numero do Terminal
		/// </summary>
		[DataMember(IsRequired = true, Name="IdTerminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="",
			Description="",
			Order=28,
			AutoGenerateField=false,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public int? IdTerminal {
			get {
				return _IdTerminal;
			}
			set {
				// Nullable terminal number. Null and 0 are different values here and both pass
				// through the compare-then-validate pattern.
				if (_IdTerminal != value) {
					ValidateProperty("IdTerminal", value);
					RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					RaiseDataMemberChanged("IdTerminal");
				}
			}
		}
		
		/// <summary>
		/// DESCTERMINAL - String
		/// Descrição do Terminal
		/// </summary>
		[DataMember(IsRequired = true, Name="DescTerminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Terminal",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[CodLoja];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public string DescTerminal {
			get {
				return _DescTerminal;
			}
			set {
				// Value-based string comparison: changing only the letter case of the text counts
				// as a change.
				if (_DescTerminal != value) {
					ValidateProperty("DescTerminal", value);
					RaiseDataMemberChanging("DescTerminal");
					_DescTerminal = value;
					RaiseDataMemberChanged("DescTerminal");
				}
			}
		}
		
		/// <summary>
		/// IDCTRLCONFERENCIA - Int32
		/// Nº do Controle de Caixa
		/// </summary>
		[DataMember(IsRequired = true, Name="IdCtrlConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Id Ctrl Conferencia",
			Description="",
			Order=28,
			AutoGenerateField=false,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public int? IdCtrlConferencia {
			get {
				return _IdCtrlConferencia;
			}
			set {
				// Nullable control number. Only a differing value, including a change to or from
				// null, triggers validation and events.
				if (_IdCtrlConferencia != value) {
					ValidateProperty("IdCtrlConferencia", value);
					RaiseDataMemberChanging("IdCtrlConferencia");
					_IdCtrlConferencia = value;
					RaiseDataMemberChanged("IdCtrlConferencia");
				}
			}
		}
		
		/// <summary>
		/// IDCAIXACTRL - Int64
		/// Controle do Caixa;
		/// </summary>
		[DataMember(IsRequired = true, Name="IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Id Controle",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public long? IdCaixaCtrl {
			get {
				return _IdCaixaCtrl;
			}
			set {
				// Nullable long control id, distinct from the non-nullable IdControle above. The
				// two are stored and notified independently.
				if (_IdCaixaCtrl != value) {
					ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}
		
		/// <summary>
		/// IDLINXCONF - Int32
		/// Nº do Controle de Caixa na Beltaro-Conf
		/// </summary>
		[DataMember(IsRequired = true, Name="IdBeltaroConf", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Id Beltaro Conf",
			Description="",
			Order=0,
			AutoGenerateField=false,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[0];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey="0"
		)]
		public int IdBeltaroConf {
			get {
				return _IdBeltaroConf;
			}
			set {
				// Non-nullable int, so 0 stands for unset here.
				if (_IdBeltaroConf != value) {
					ValidateProperty("IdBeltaroConf", value);
					RaiseDataMemberChanging("IdBeltaroConf");
					_IdBeltaroConf = value;
					RaiseDataMemberChanged("IdBeltaroConf");
				}
			}
		}
		
		/// <summary>
		/// OBSCONFERENCIA - String
		/// Informações sobre a Conferência; Observações inseridas na conferência de caixa;
		/// </summary>
		[DataMember(IsRequired = true, Name="ObsConferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Obs. Conferência",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[CodLoja];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public string ObsConferencia {
			get {
				return _ObsConferencia;
			}
			set {
				// Free-text observation. Null and empty string are different values under this
				// comparison, so switching between them raises events.
				if (_ObsConferencia != value) {
					ValidateProperty("ObsConferencia", value);
					RaiseDataMemberChanging("ObsConferencia");
					_ObsConferencia = value;
					RaiseDataMemberChanged("ObsConferencia");
				}
			}
		}
		
		/// <summary>
		/// OBSINTEGRACAO - String
		/// Informações sobre a Integração;
		/// </summary>
		[DataMember(IsRequired = true, Name="ObsIntegracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="Obs. Integração",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[CodLoja];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public string ObsIntegracao {
			get {
				return _ObsIntegracao;
			}
			set {
				// Same value-compared string pattern as ObsConferencia.
				if (_ObsIntegracao != value) {
					ValidateProperty("ObsIntegracao", value);
					RaiseDataMemberChanging("ObsIntegracao");
					_ObsIntegracao = value;
					RaiseDataMemberChanged("ObsIntegracao");
				}
			}
		}
		
		/// <summary>
		/// EDITADO - Int32
		/// 0 = Não editado / 1 = Pode ser editado 
		/// </summary>
		[DataMember(IsRequired = true, Name="Editado", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(
			Name="",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[DmvEditado];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[ComboBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[];" +
			"IsMeasure[false]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public int Editado {
			get {
				return _Editado;
			}
			set {
				// Raw flag. EditadoName looks it up in DmvEditado on each read, so 0 resolves
				// through the key "0".
				if (_Editado != value) {
					ValidateProperty("Editado", value);
					RaiseDataMemberChanging("Editado");
					_Editado = value;
					RaiseDataMemberChanged("Editado");
				}
			}
		}
		
		/// <summary>
		/// Plain auto-property with no validation or change events. It is the key on this side of
		/// the FK_ConferenciaTotais association, matched against the totals record's
		/// EntityUniqueKey.
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }
		
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public Guid EntityUniqueKey {
			// On first read, if the field counts as empty to ObjectExtension.IsNullOrEmpty, a new
			// Guid is generated and stored without raising events. A key meant to come from
			// elsewhere must therefore be assigned before anything reads this property.
			get {
				if (ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) _entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			// A deliberate assignment goes through validation and change events, unlike the silent
			// lazy generation in the getter.
			set {
				if (_entityUniqueKey != value) {
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		[DataMember(Name="ConferenciaTotais", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_ConferenciaTotais_ConferenciaCaixasLoja", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public ConferenciaTotais ConferenciaTotais {
			// Holds whatever LoadParent or a client assigned. This property is not validated and
			// raises RaisePropertyChanged rather than the data-member events.
			get { return _ConferenciaTotais; }
			set {
				// Reference comparison: assigning a different instance with identical data still
				// raises PropertyChanged.
				if (_ConferenciaTotais != value) {
					_ConferenciaTotais = value;
					RaisePropertyChanged("ConferenciaTotais");
				}
			}
		}

		[XmlIgnore()]
		[XmlAttribute]
		[Include()]
        [Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_ConferenciaCaixasLoja_ConferenciaCaixaLancamentoLoja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[DataMember(Name="ConferenciaCaixaLancamentoLojaList", EmitDefaultValue = true)]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> ConferenciaCaixaLancamentoLojaList {
			// Replaces a null backing field with an empty list on read, so every caller can
			// enumerate without a null check. This is also why a list cleared by ResetDetails
			// reads back as empty.
			get {
				if (_ConferenciaCaixaLancamentoLojaList == null) _ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>();
				return _ConferenciaCaixaLancamentoLojaList;
			}
			set {
				// Reference comparison: assigning the same collection instance raises nothing,
				// while any new array or list raises PropertyChanged even if its contents are
				// equal.
				if (_ConferenciaCaixaLancamentoLojaList != value) {
					_ConferenciaCaixaLancamentoLojaList = value;
					RaisePropertyChanged("ConferenciaCaixaLancamentoLojaList");
				}
			}
		}
		
		/// <summary>
		/// Returns the status code-to-text table that LxStatusConferenciaName looks up, keyed by
		/// the code's decimal string.
		/// </summary>
		public Dictionary<string, string> GetLxStatusConferenciaValues() {
			return LX_STATUS_CONFERENCIA_CTRL.GetValues();
		}
		
		/// <summary>
		/// Last computed status name. The getter below overwrites it on every read, so it only
		/// briefly holds a value assigned through the setter.
		/// </summary>
		private string _lxStatusConferenciaName;
		[DataMember(IsRequired = false, Name="LxStatusConferenciaName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[Display(
			Name="Status",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[ComboBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[1]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public string LxStatusConferenciaName {
			// Recomputed on every read. When the IsNull test is false, the byte is turned into its
			// decimal string, so code 2 becomes key "2", and that key is looked up in the status
			// table. A code missing from the table gives an empty string instead of throwing.
			get {
				if (LxStatusConferencia.IsNull()) {
					_lxStatusConferenciaName = string.Empty;
				} else {
					var key = LxStatusConferencia.ToString();
					var values = GetLxStatusConferenciaValues();
					// ContainsKey guards the indexer, which would otherwise throw
					// KeyNotFoundException for an unknown code.
					var newLxStatusConferenciaName = values.ContainsKey(key) ? values[key] : string.Empty;
					if (newLxStatusConferenciaName != _lxStatusConferenciaName) _lxStatusConferenciaName = newLxStatusConferenciaName;
				}
				return _lxStatusConferenciaName;
			}
			// Accepts a value, for example during deserialization, but the next read replaces it
			// with the name derived from LxStatusConferencia.
			set { _lxStatusConferenciaName = value; }
		}
		
		/// <summary>
		/// Returns the DmvEditado table that EditadoName looks up by the flag's decimal string.
		/// </summary>
		public Dictionary<string, string> GetEditadoValues() {
			return DmvEditado.GetValues();
		}
		
		/// <summary>
		/// Last computed Editado name. Like the status name, it is recalculated on every read.
		/// </summary>
		private string _editadoName;
		[DataMember(IsRequired = false, Name="EditadoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		[Display(
			Name="",
			Description="",
			Order=0,
			AutoGenerateField=true,
			GroupName="",
			ResourceType=null
		)]
		[FunctionalPoint("" +
			"Precision[0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[ComboBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[1]"
		)]
		[BeltaroPublicationFieldAttribute(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=""
		)]
		public string EditadoName {
			// Same lookup as LxStatusConferenciaName, driven by Editado: a value of 1 becomes key
			// "1" and is looked up in DmvEditado. A value missing from the table gives an empty
			// string.
			get {
				if (Editado.IsNull()) {
					_editadoName = string.Empty;
				} else {
					var key = Editado.ToString();
					var values = GetEditadoValues();
					var newEditadoName = values.ContainsKey(key) ? values[key] : string.Empty;
					if (newEditadoName != _editadoName) _editadoName = newEditadoName;
				}
				return _editadoName;
			}
			// The stored value only lasts until the next read, when the getter derives the name
			// from Editado again.
			set { _editadoName = value; }
		}
		
	}
}
