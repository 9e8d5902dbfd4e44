/*
 * Defines the entity for one cash-register control record. It holds terminal, operator and
 * period-manager ids, codes and names, an opening time and a nullable closing time. It links to a
 * parent LjvCtrl through IdControle and owns a composed list of LjvCaixaLancamento entries. To
 * load related data, LoadParent and FillDetails build EntitySearch condition lists, serialize them
 * to strings and pass them to LancamentoDeCaixaDomainService query methods. To save,
 * AdjustHierarchyForSaving attaches loose entries in a ChangeSet to this root, OnSavingChanges
 * assigns the key and checks the entries, and OnSavedChanges requires entries and may write a log
 * row. LjvCtrl must be attached before an insert is saved, because its IdControle is copied then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;


namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa {

	#region Entidades

	/// <summary>
	/// There are no comments for LjvCaixaCtrl in the schema.
	/// </summary>

    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_CTRL_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_CTRL];EntityRelations[LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvCaixaCtrl")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
	public class LjvCaixaCtrl : Beltaro.Data.Entity {

		#region Attributes

		/// <summary>
		/// Backing fields for the published scalar properties. Each property setter writes its
		/// field only after an inequality check, ValidateProperty and the changing event, so code
		/// that assigns these fields directly bypasses validation and change notification.
		/// </summary>
		private string _CodTerminal;
		private string _CodVendedorGerentePeriodo;
		private string _CodVendedorOperadorCaixa;
		/// <summary>
		/// Filled with DateTime.Now by the parameterless constructor; otherwise it stays at
		/// default(DateTime) until a value is assigned.
		/// </summary>
		private DateTime _DataHoraAbertura;
		/// <summary>
		/// The only nullable timestamp in the entity; no constructor or save hook here assigns it,
		/// so it stays null unless a caller sets it.
		/// </summary>
		private DateTime? _DataHoraFechamento;
		private string _DescTerminal;
		/// <summary>
		/// Primary key; on insert OnSavingChanges overwrites it with the next database sequence
		/// value. FillDetails and AdjustHierarchyForSaving match detail entries against this value,
		/// so details must carry the same number to be linked.
		/// </summary>
		private long _IdCaixaCtrl;
		/// <summary>
		/// Foreign key to the parent LjvCtrl. LoadParent filters on it, and on insert it is
		/// replaced by the IdControle of the attached LjvCtrl object.
		/// </summary>
		private long _IdControle;
		private int _IdTerminal;
		private int _IdVendedorOperadorCaixa;
		private int _IdVendedorGerentePeriodo;
		private string _NomeVendedorGerentePeriodo;
		private string _NomeVendedorOperadorCaixa;

		/// <summary>
		/// Parent reference; null until LoadParent finds a match or a caller assigns it, and
		/// required to be non-null by the insert and after-save logic.
		/// </summary>
		private LjvCtrl _LjvCtrl;
		/// <summary>
		/// Detail list backing field; the property getter swaps null for an empty list, so this
		/// field is the only place where null is still visible.
		/// </summary>
		private IEnumerable<LjvCaixaLancamento> _LjvCaixaLancamentoList;
		#endregion

		#region Constructors

		/// <summary>
		/// Delegates with true, so every instance built without arguments gets the current local
		/// time as its opening time.
		/// </summary>
		public LjvCaixaCtrl() : this(true) {			
		}

		/// <summary>
		/// Passing false skips the default and leaves DataHoraAbertura at DateTime.MinValue, for
		/// example when every value will be filled in afterwards.
		/// </summary>
		public LjvCaixaCtrl(bool setDefaults) {
			if (setDefaults) {
				// Assigns through the property rather than the field, so ValidateProperty and the
				// change events run even during construction.
				this.DataHoraAbertura = DateTime.Now;
			}		
		}
		#endregion

        #region Methods

        /// <summary>
        /// Loads the reference property of LjvCaixaCtrl that points to the parent entity of this detail.
        /// </summary>
        /// <param name="context">The domain service that should be used to query for the parent entity (it is important that the related parent has been loaded from the same context instance as this entity).</param>
        public void LoadParent(LancamentoDeCaixaDomainService context) {
            // Builds a one-condition search list. Each EntitySearch holds a Property, Operator and
            // Value expression, and together they read here as IdControle == this.IdControle.
            var entitySearchList = new List<EntitySearch>();

            // The name passed to EntitySearch selects the entity the condition applies to; the
            // domain method used below is the one specific to LjvCtrl.
            var search = new EntitySearch("LjvCtrl");
            search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Property, Value = "IdControle" });
            search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Operator, Value = "==" });
            // Uses the current IdControle, so the key must be set before calling; with a value of
            // 0 the search looks for a parent whose id is 0.
            search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Value, Value = this.IdControle });
            entitySearchList.Add(search);

            // The domain service accepts searches only as serialized strings, so the list is
            // turned into a string with the shared SerializationManager.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault makes LjvCtrl null when no parent matches and keeps only the first
            // when several do. Because the parent is replaced rather than merged, any earlier
            // reference is dropped.
            this.LjvCtrl = context.GetLjvCtrlByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// This method substitutes the Beltaro.Data.Entity.GetFlatEntities abstract method to
        /// gets recursively a flat list of all entities of this aggregate
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            // The root is placed first. Each detail's own flat list is then appended in
            // enumeration order; with two entries the result starts with this root, followed by
            // whatever the first entry returns and then whatever the second returns.
            var result = new List<object> { this };
            // The getter never yields null, so in practice Count() decides; an empty detail list
            // returns just the one-element list holding the root.
            if (this.LjvCaixaLancamentoList != null && this.LjvCaixaLancamentoList.Count() > 0) {
                foreach(var detail in this.LjvCaixaLancamentoList)
                {
                    result.AddRange(detail.GetFlatEntities());
                }
            }

            return result;        
        }
        
		/// <summary>
		/// This method substitutes the Beltaro.Data.Entity.ResetDetails abstract method to
		/// sets recursively all details as NULL to use lazy loading
		/// </summary>
		public virtual void ResetDetails() {
			// Checked against the getter, which turns a null field into an empty list, so the loop
			// simply does nothing when no details were loaded.
			if (this.LjvCaixaLancamentoList != null) {
				// Each child clears its own details first, so the whole tree below this root is
				// reset before the reference to it is dropped.
				foreach(var detail in this.LjvCaixaLancamentoList)
					detail.ResetDetails();

				// After this the next read of LjvCaixaLancamentoList returns a new empty list, and
				// FillDetails treats that as not yet loaded and queries again.
				this.LjvCaixaLancamentoList = null;
			}
		}
		

		/// <summary>
		/// This method substitutes the Beltaro.Data.Entity.FillDetails abstract method to
		/// fills recursively the details of this aggregate
		/// </summary>
		public virtual void FillDetails(LancamentoDeCaixaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
			// A null viewNames loads every detail view; otherwise the entries are loaded only when
			// the array names "LjvCaixaLancamento".
			if(viewNames == null || viewNames.Contains("LjvCaixaLancamento"))
			{
				// Conditions supplied by the caller are kept, and the parent-key condition is
				// appended to them, so the query returns only the caller's matches that also
				// belong to this record.
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var search = new EntitySearch("LjvCaixaLancamento");
				search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Property, Value = "IdCaixaCtrl" });
				search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Operator, Value = "==" });
				// Filters entries on IdCaixaCtrl == this.IdCaixaCtrl; the key must be assigned
				// first or the query targets whichever entries share the default id.
				search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Value, Value = this.IdCaixaCtrl });
				entitySearchList.Add(search);
				// The combined list is serialized again because the domain service methods take
				// only the string form.
				var nSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				// Details are fetched only when the list is empty, so a second call does not query
				// again or overwrite entries added in memory. The else binds to the take test, not
				// to this emptiness test.
				if (this.LjvCaixaLancamentoList == null || this.LjvCaixaLancamentoList.Count() == 0)
					if (take > 0)
						this.LjvCaixaLancamentoList = context.GetPagedLjvCaixaLancamento(nSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						this.LjvCaixaLancamentoList = context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(nSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
			}
		}
		
		/// <summary>
		/// Checks recursively for nested entities with new relationships to current aggregate root in ChangeSet.
		/// If any is found, the nested entity will be added is details. The root entity will be added as a parent and the hierarchy will be corrected accordingly.
		/// </summary>
		/// <param name="entity">The entity to be saved.</param>
		/// <param name="changeSet">The change set received by the change method.</param>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
			// Stays false unless loose entries are found and wired up below; callers can use the
			// result to tell whether the change set was altered.
			var modified = false;
			// Selects entries that are LjvCaixaLancamento objects with no parent reference, no
			// current or original association map and an IdCaixaCtrl equal to this root's key.
			// Entries sent flat, carrying only the foreign key, fit this test.
			var detailEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaLancamento && ((LjvCaixaLancamento)e.Entity).LjvCaixaCtrl == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCaixaLancamento)e.Entity).IdCaixaCtrl == this.IdCaixaCtrl).ToList();
			// Acts only when this root has no details of its own; if the list already has items,
			// matching loose entries are left unlinked and false is returned.
			if(detailEntities.Count > 0 && this.LjvCaixaLancamentoList.Count() == 0)
			{
				// The root's detail list becomes exactly the matching entities, in change-set
				// order.
				this.LjvCaixaLancamentoList = detailEntities.Select(e => e.Entity as Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento).ToList();
				
				var associationsList = new List<int>();
				// Associations in a ChangeSet refer to other entries by their position in
				// ChangeSetEntries, so the root's index is read once and given to each detail.
				var selfIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var detailEntity in detailEntities)
				{
					// Each detail's position is collected so the root can point back to all of its
					// children.
					associationsList.Add(changeSet.ChangeSetEntries.IndexOf(detailEntity));
					((LjvCaixaLancamento)detailEntity.Entity).LjvCaixaCtrl = this;
					detailEntity.Associations = new Dictionary<string, int[]>();
					// For example, with the root at index 0 and entries at indexes 2 and 3, each
					// entry gets "LjvCaixaCtrl" → [0] and the root later gets
					// "LjvCaixaLancamentoList" → [2, 3].
					detailEntity.Associations.Add("LjvCaixaCtrl", new int[] { selfIndex });
				}
				modified = true;
				
				// The root may already carry associations for other relations, so an existing
				// dictionary is reused and a new one is made only when none exists.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws ArgumentException if the root already has an entry under
				// "LjvCaixaLancamentoList", so this runs only on the path where the detail list
				// was empty.
				entity.Associations.Add("LjvCaixaLancamentoList", associationsList.ToArray());
			}
			
			// True means the detail list, the detail entries and the root's associations were all
			// changed.
			return modified;
		}
		
        #endregion

		#region Navegação Paginada
		#endregion
		#region EDM
		#endregion
		#region Propriedades de Negocio

        /// <summary>
		/// There are no comments for LJV_TERMINAL.COD_TERMINAL in the schema.
		/// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodTerminal#false##60##Código do Terminal#0#true##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
        [DataMember(IsRequired = true, Name = "CodTerminal", EmitDefaultValue = true), Display(Name = "Código do Terminal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(6), XmlAttribute]
		
		public string CodTerminal {		
			// Returns the field as stored, with no trimming or lazy lookup of the terminal.
			get { 
				return this._CodTerminal;
			}
			set {
				// String != compares values, so assigning an equal string does nothing. A
				// different one runs ValidateProperty, then the changing event, then the write,
				// then the changed event. Because the write comes after validation, the old value
				// is kept if that call throws.
				if (this._CodTerminal != value) {
					this.ValidateProperty("CodTerminal", value);
					this.RaiseDataMemberChanging("CodTerminal");
					this._CodTerminal = value;
					this.RaiseDataMemberChanged("CodTerminal");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR1.COD_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Código do Gerente do Período )];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Gerente#1#true##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR")]
        [DataMember(Name = "CodVendedorGerentePeriodo", EmitDefaultValue = true), Display(Name = "Código do Gerente do Período ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(20), XmlAttribute]
		
		public string CodVendedorGerentePeriodo {		
			// Plain read of the stored manager code.
			get { 
				return this._CodVendedorGerentePeriodo;
			}
			set {
				// Same guarded validate, notify and assign sequence as CodTerminal; null and an
				// empty string count as different values here.
				if (this._CodVendedorGerentePeriodo != value) {
					this.ValidateProperty("CodVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("CodVendedorGerentePeriodo");
					this._CodVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("CodVendedorGerentePeriodo");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR.COD_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Código do Operador de Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Operador de Caixa#1#true##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
        [DataMember(Name = "CodVendedorOperadorCaixa", EmitDefaultValue = true), Display(Name = "Código do Operador de Caixa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(20), XmlAttribute]
		
		public string CodVendedorOperadorCaixa {		
			// Plain read of the stored operator code.
			get { 
				return this._CodVendedorOperadorCaixa;
			}
			set {
				// Same guarded sequence as the other string properties; the code is stored apart
				// from IdVendedorOperadorCaixa, and nothing here keeps the two in step.
				if (this._CodVendedorOperadorCaixa != value) {
					this.ValidateProperty("CodVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("CodVendedorOperadorCaixa");
					this._CodVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("CodVendedorOperadorCaixa");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_CAIXA_CTRL.DATA_HORA_ABERTURA in the schema.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dt];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
        [DataMember(IsRequired = true, Name = "DataHoraAbertura", EmitDefaultValue = true), Display(Name = "Data Hora Abertura", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public DateTime DataHoraAbertura {		
			// Plain read of the opening time.
			get { 
				return this._DataHoraAbertura;
			}
			set {
				// DateTime inequality compares ticks, so even a one-tick difference passes the
				// guard and raises both events.
				if (this._DataHoraAbertura != value) {
					this.ValidateProperty("DataHoraAbertura", value);
					this.RaiseDataMemberChanging("DataHoraAbertura");
					this._DataHoraAbertura = value;
					this.RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO in the schema.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dt];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
        [DataMember(Name = "DataHoraFechamento", EmitDefaultValue = true), Display(Name = "Data Hora Fechamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public DateTime? DataHoraFechamento {		
			// Plain read of the nullable closing time.
			get { 
				return this._DataHoraFechamento;
			}
			set {
				// Lifted comparison: null to null is skipped, while null to a value or a value to
				// null raises the events.
				if (this._DataHoraFechamento != value) {
					this.ValidateProperty("DataHoraFechamento", value);
					this.RaiseDataMemberChanging("DataHoraFechamento");
					this._DataHoraFechamento = value;
					this.RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_TERMINAL.DESC_TERMINAL in the schema.
		/// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTerminal#false##600##Terminal#1#true##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
        [DataMember(IsRequired = true, Name = "DescTerminal", EmitDefaultValue = true), Display(Name = "Terminal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(60), XmlAttribute]
		
		public string DescTerminal {		
			// Plain read of the terminal description.
			get { 
				return this._DescTerminal;
			}
			set {
				// Same guarded sequence as CodTerminal; nothing here keeps the description and the
				// code in step.
				if (this._DescTerminal != value) {
					this.ValidateProperty("DescTerminal", value);
					this.RaiseDataMemberChanging("DescTerminal");
					this._DescTerminal = value;
					this.RaiseDataMemberChanged("DescTerminal");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_CAIXA_CTRL.ID_CAIXA_CTRL in the schema.
		/// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        [DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true), Display(Name = "Id Caixa Ctrl", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), Editable(true), Key, XmlAttribute]
		
		public long IdCaixaCtrl {		
			// Plain read of the key.
			get { 
				return this._IdCaixaCtrl;
			}
			set {
				// Assigning the sequence value during insert goes through this path, so the key
				// change raises change events like any edit.
				if(this._IdCaixaCtrl != value) {
					this.ValidateProperty("IdCaixaCtrl", value);
					this.RaiseDataMemberChanging("IdCaixaCtrl");
					this._IdCaixaCtrl = value;
					this.RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE in the schema.
		/// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
        [DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true), Display(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public long IdControle {		
			// Plain read of the parent key.
			get { 
				return this._IdControle;
			}
			set {
				// Guarded like the other keys; changing it does not clear or reload LjvCtrl, so
				// the reference and this key can differ until LoadParent runs again.
				if(this._IdControle != value) {
					this.ValidateProperty("IdControle", value);
					this.RaiseDataMemberChanging("IdControle");
					this._IdControle = value;
					this.RaiseDataMemberChanged("IdControle");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_TERMINAL.ID_TERMINAL in the schema.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTerminal];LookUpTitle[Seleção de (Id Terminal)];LookUpQuery[executeLookUpLjvTerminal];LookUpFinalize[finalizeLookUpLjvTerminal];LookUpDisplayColumns[{\"CodTerminal\" : \"Código do Terminal\", \"DescTerminal\" : \"Terminal\", \"IdTerminal\" : \"Id Terminal\"}];LookUpColumns[{\"CodTerminal\" : true, \"DescTerminal\" : true, \"IdTerminal\" : false}];FilterDataKey[LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdTerminal#true##10:0##Id Terminal#4#false##::LookUpLjvTerminal##false#false##LJV_TERMINAL#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
        [DataMember(IsRequired = true, Name = "IdTerminal", EmitDefaultValue = true), Display(Name = "Id Terminal", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public int IdTerminal {		
			// Plain read of the terminal id.
			get { 
				return this._IdTerminal;
			}
			set {
				// Integer guard; only a real change validates and notifies.
				if(this._IdTerminal != value) {
					this.ValidateProperty("IdTerminal", value);
					this.RaiseDataMemberChanging("IdTerminal");
					this._IdTerminal = value;
					this.RaiseDataMemberChanged("IdTerminal");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR.ID_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Id Vendedor Operador Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#0#false##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "IdVendedorOperadorCaixa", EmitDefaultValue = true), Display(Name = "Id Vendedor Operador Caixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public int IdVendedorOperadorCaixa {		
			// Plain read of the operator id.
			get { 
				return this._IdVendedorOperadorCaixa;
			}
			set {
				// OnSavedChanges writes a log row only when this value is non-zero, so leaving it
				// at 0 suppresses logging.
				if(this._IdVendedorOperadorCaixa != value) {
					this.ValidateProperty("IdVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("IdVendedorOperadorCaixa");
					this._IdVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("IdVendedorOperadorCaixa");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR1.ID_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Id Vendedor Gerente Periodo)];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#0#false##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR")]
        [DataMember(IsRequired = true, Name = "IdVendedorGerentePeriodo", EmitDefaultValue = true), Display(Name = "Id Vendedor Gerente Periodo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), XmlAttribute]
		
		public int IdVendedorGerentePeriodo {		
			// Plain read of the manager id.
			get { 
				return this._IdVendedorGerentePeriodo;
			}
			set {
				// Same integer guard; this value is mapped to ID_VENDEDOR through the
				// LJV_VENDEDOR1 relation.
				if(this._IdVendedorGerentePeriodo != value) {
					this.ValidateProperty("IdVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("IdVendedorGerentePeriodo");
					this._IdVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("IdVendedorGerentePeriodo");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR1.NOME_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerentePeriodo];LookUpTitle[Seleção de (Gerente do Período)];LookUpQuery[executeLookUpLjvVendedorGerentePeriodo];LookUpFinalize[finalizeLookUpLjvVendedorGerentePeriodo];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Gerente#2#true##::LookUpLjvVendedorGerentePeriodo##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR")]
        [DataMember(Name = "NomeVendedorGerentePeriodo", EmitDefaultValue = true), Display(Name = "Gerente do Período", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(120), XmlAttribute]
		
		public string NomeVendedorGerentePeriodo {		
			// Plain read of the manager name.
			get { 
				return this._NomeVendedorGerentePeriodo;
			}
			set {
				// Same guarded string sequence; the name is not looked up from
				// IdVendedorGerentePeriodo here.
				if (this._NomeVendedorGerentePeriodo != value) {
					this.ValidateProperty("NomeVendedorGerentePeriodo", value);
					this.RaiseDataMemberChanging("NomeVendedorGerentePeriodo");
					this._NomeVendedorGerentePeriodo = value;
					this.RaiseDataMemberChanged("NomeVendedorGerentePeriodo");
				}
			}
		}
        /// <summary>
		/// There are no comments for LJV_VENDEDOR.NOME_VENDEDOR in the schema.
		/// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorOperadorCaixa];LookUpTitle[Seleção de (Operador de Caixa)];LookUpQuery[executeLookUpLjvVendedorOperadorCaixa];LookUpFinalize[finalizeLookUpLjvVendedorOperadorCaixa];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Operador de Caixa\", \"NomeVendedor\" : \"Operador de Caixa\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Operador de Caixa#2#true##::LookUpLjvVendedorOperadorCaixa##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
        [DataMember(Name = "NomeVendedorOperadorCaixa", EmitDefaultValue = true), Display(Name = "Operador de Caixa", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroStringLength(120), XmlAttribute]
		
		public string NomeVendedorOperadorCaixa {		
			// Plain read of the operator name.
			get { 
				return this._NomeVendedorOperadorCaixa;
			}
			set {
				// Same guarded string sequence as the other names.
				if (this._NomeVendedorOperadorCaixa != value) {
					this.ValidateProperty("NomeVendedorOperadorCaixa", value);
					this.RaiseDataMemberChanging("NomeVendedorOperadorCaixa");
					this._NomeVendedorOperadorCaixa = value;
					this.RaiseDataMemberChanged("NomeVendedorOperadorCaixa");
				}
			}
		}
		/// <summary>
		/// There are no comments for LJV_CTRL in the schema.
		/// </summary>		
		[DataMember(Name = "LjvCtrl", EmitDefaultValue = true), Include, Association("FK_LjvCtrl_LjvCaixaCtrl", "IdControle", "IdControle", IsForeignKey = true), Display(AutoGenerateField = false), XmlAttribute, XmlIgnore, SoapIgnore]
		public LjvCtrl LjvCtrl {
			// Plain read; this is null until the parent is loaded or assigned.
			get {
				return this._LjvCtrl;
			}
			set {
				// Unlike the scalar properties, the navigation reference skips ValidateProperty
				// and raises RaisePropertyChanged instead of the data-member changing and changed
				// events.
				if (this._LjvCtrl != value) {
					this._LjvCtrl = value;
					this.RaisePropertyChanged("LjvCtrl");
				}
			}
		}
        /// <summary>
        /// There are no comments for LJV_CAIXA_CTRL_LISTA in the schema.
        /// </summary>
        [DataMember(Name = "LjvCaixaLancamentoList", EmitDefaultValue = true), Include, Association("FK_LjvCaixaCtrl_LjvCaixaLancamento", "IdCaixaCtrl", "IdCaixaCtrl", IsForeignKey = false), Display(AutoGenerateField = false), Composition, XmlAttribute, XmlIgnore, SoapIgnore]
        public IEnumerable<LjvCaixaLancamento> LjvCaixaLancamentoList
        { 
			// The null check turns an unset or reset field into an empty List, so callers can call
			// Count() or enumerate without a null check.
			get {
				if (this._LjvCaixaLancamentoList == null)
					this._LjvCaixaLancamentoList = new List<LjvCaixaLancamento>();
				// A new empty list is created once and stored, so repeated reads after a reset
				// return that same instance.
				return this._LjvCaixaLancamentoList;
			}
			set {
				// Replacing the collection raises RaisePropertyChanged only; changes to items
				// inside it raise nothing from here.
				if (this._LjvCaixaLancamentoList != value) {
					this._LjvCaixaLancamentoList = value;
					this.RaisePropertyChanged("LjvCaixaLancamentoList");
				}
			}
        }
		#endregion

		#region CreateMetaDataMaps
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starts from the base class's maps and adds this entity's column mappings on top.
			var result = base.CreateMetaDataMaps();
			
			// Looks for an existing entry for the LJV_CAIXA_CTRL set so that the base class's map
			// is extended rather than duplicated.
			var edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_CTRL").FirstOrDefault();
			if (edmEntityMetaData == null) {
				// When the base class supplies none, a new entry is created with CheckExistence
				// false, pointing at the LJV_CAIXA_CTRL model type.
				edmEntityMetaData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CAIXA_CTRL),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL",
				};
				result.Add(edmEntityMetaData);
			}
			
			// Seven columns are mapped here: the key, both timestamps and four foreign keys. The
			// codes, descriptions and names are not mapped to columns of this table.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", Source = "DataHoraAbertura", Target = "DATA_HORA_ABERTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO", Source = "DataHoraFechamento", Target = "DATA_HORA_FECHAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
			// IsFK entries name the related entity set and relation, so IdControle maps to
			// ID_CONTROLE through the LJV_CTRL relation.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL", RelationPropertyName = "LJV_CTRL" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			// Both vendor ids target a column named ID_VENDEDOR; only RelationPropertyName
			// separates them, LJV_VENDEDOR for the operator here and LJV_VENDEDOR1 for the manager
			// next.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedorOperadorCaixa", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR", Source = "IdVendedorGerentePeriodo", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR1" });

			// Returns the base list, which now also holds this entity's entry and mappings.
			return result;
		}
		#endregion
		

		#region OnSaved
		public void OnSavingChanges(LancamentoDeCaixaDomainService context, ChangeOperation changeOperation) {
			// Both insert steps must run before the checks below: the key comes from the database
			// sequence, and the parent key comes from the attached LjvCtrl.
			if(changeOperation == ChangeOperation.Insert) {
				// Reads the next value from a database sequence with raw SQL through the context's
				// model. String.Format with no arguments leaves the text unchanged, and
				// FirstOrDefault yields 0 if no row comes back.
				this.IdCaixaCtrl = context.GetEDM().Database.SqlQuery<long>(String.Format("SELECT NEXT VALUE FOR [LX_LJV].[LJV_CAIXA_CTRL_SEQ]")).FirstOrDefault();
			    // Requires LjvCtrl to be non-null on insert; any IdControle set earlier is
			    // replaced by the parent object's value.
			    this.IdControle = this.LjvCtrl.IdControle;
			}
            // Every delete is refused with an exception whose message says cash control records
            // can't be removed; no other check runs for deletes.
            if (changeOperation == ChangeOperation.Delete)
            {
                throw new Exception("Não é permitido remover registros de controle de caixa de lançamentos.");
            }
            // The date rule applies to both inserts and updates.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Zero or one entry always passes; the comparison starts at two entries.
                if (LjvCaixaLancamentoList.Count() > 1)
                {
                    // Compares each entry's DataHoraLancamento with the first entry's using ==;
                    // for example, three entries with one equal value pass, and a single differing
                    // value fails. The ToList inside the lambda rebuilds the list for each element
                    // checked.
                    var all = LjvCaixaLancamentoList.All(d => d.DataHoraLancamento == LjvCaixaLancamentoList.ToList()[0].DataHoraLancamento);
                    
                    // The message says entries with different dates can't be registered.
                    if (!all)
                        throw new Exception("Não é permitido cadastrar lançamentos com datas diferentes.");
                }
            }
        }
		#endregion		
		#region OnSaved
		public void OnSavedChanges(LancamentoDeCaixaDomainService context, ChangeOperation changeOperation) {
			// Runs after changes are saved, for inserts and updates only; deletes were already
			// refused before saving.
			if(changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) {
                // Gets the current user's id through the named connection; the result is nullable,
                // and the log below needs it to have a value.
                var idUsuario = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                // Materialized once so the emptiness check works on a stable list.
                var listLLanc = LjvCaixaLancamentoList.ToList();

                // An insert or update with no entries raises an exception whose message says the
                // entry grid must be filled.
                if (listLLanc.Count == 0 || listLLanc.IsNullOrEmpty())
                    throw new Exception("A Grid Lançamento deve estar preenchida.");

                // A log row is written only when the operator id, the parent's LxStatusOperacao
                // and the parent's IdControle are all non-zero and a user id exists; otherwise
                // nothing is logged. This line also requires LjvCtrl to be non-null.
                if (IdVendedorOperadorCaixa != 0 && this.LjvCtrl.LxStatusOperacao != 0 && this.LjvCtrl.IdControle != 0 && idUsuario.HasValue)
                {			    
                    // The log row's own key comes from a second database sequence, read just
                    // before the insert.
                    long IdControleLog = context.GetEDM().Database.SqlQuery<long>(String.Format("SELECT NEXT VALUE FOR [LX_LJV].[LJV_CTRL_LOG_SEQ]")).FirstOrDefault();
			        // Database.ExecuteSqlCommand turns the {0}…{4} placeholders into parameters
			        // rather than pasting text into the SQL. DATA_HORA_LOG uses the database
			        // server's GETDATE(), not the application clock.
			        context.GetEDM().Database.ExecuteSqlCommand(
                                                                                @"INSERT INTO [LX_LJV].[LJV_CTRL_LOG] 
                                                (ID_BELTARO,ID_OPERADOR_CAIXA,DATA_HORA_LOG,LX_STATUS_OPERACAO,ID_CONTROLE,ID_CONTROLE_LOG) 
                                                VALUES ({0}, {1}, GETDATE(), {2}, {3}, {4})", idUsuario.Value, IdVendedorOperadorCaixa, this.LjvCtrl.LxStatusOperacao, this.LjvCtrl.IdControle, IdControleLog    
                                                );
                }
            }						
			
		}
		#endregion		
		#region GetLook
		#region OnLookingUpLookUpLjvTerminal
		/// <summary>
		/// Lookup hook: replaces the terminal query passed by ref with a filtered one; propertyName
		/// and entitySearch are not used.
		/// </summary>
		public static void OnLookingUpLookUpLjvTerminal(ref IQueryable<LookUpLjvTerminal> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            // Only terminals with Inativo == false are offered.
            searchDefinition = searchDefinition.Where(w => w.Inativo == false);
        }
		#endregion						
		#region OnLookingUpLookUpLjvVendedorGerentePeriodo
		/// <summary>
		/// Hook for the period-manager lookup; it narrows the query passed by ref, just as the
		/// terminal hook does.
		/// </summary>
		public static void OnLookingUpLookUpLjvVendedorGerentePeriodo(ref IQueryable<LookUpLjvVendedorGerentePeriodo> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            // Offers only active vendors flagged with IndicaGerente, so a vendor without the flag
            // can't be picked as manager through this lookup.
            searchDefinition = searchDefinition.Where(w => w.Inativo == false && w.IndicaGerente == true);
        }
		#endregion						
		#region OnLookingUpLookUpLjvVendedorOperadorCaixa
		/// <summary>
		/// Hook for the operator lookup; the query passed by ref is replaced with a filtered one.
		/// </summary>
		public static void OnLookingUpLookUpLjvVendedorOperadorCaixa(ref IQueryable<LookUpLjvVendedorOperadorCaixa> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            // Operators need only to be active; unlike the manager lookup, there is no
            // IndicaGerente test.
            searchDefinition = searchDefinition.Where(w => w.Inativo == false);
        }
		#endregion						
		#endregion		
		
		
	}
	#endregion
}
