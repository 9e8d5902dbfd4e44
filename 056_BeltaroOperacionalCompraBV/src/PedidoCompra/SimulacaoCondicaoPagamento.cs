/*
 * Holds one simulated payment condition of a purchase order, with its two key values, a reference
 * to its parent order and its instalment rows, and walks that small tree for the domain service.
 * LoadParent and FillDetails each build an EntitySearch filter, serialize it and pass the string
 * to PedidoCompraDomainService query methods. GetFlatEntities, ResetDetails and ResetChangeState
 * recurse into each instalment row, so one call on this entity covers the whole subtree. On save,
 * AdjustHierarchyForSaving links unlinked instalment entries of a ChangeSet to this entity by
 * their positions in that change set.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection.Emit;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Documento.BM;

    /// <summary>
    /// This is the data entity for one simulated payment condition of a purchase order. It has a
    /// parent GalralioPedido and a composition of instalment rows, and the view is not updatable.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "0,0", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "SimulacaoCondicaoPagamento")]
    public class SimulacaoCondicaoPagamento :
        Beltaro.Data.Entity
    {
        /// <summary>
        /// Both _IdGalralioPedido and _Id back properties marked Key, matching the two-part
        /// PrimaryKeys of the view; within this class only those property setters write the scalar
        /// fields.
        /// </summary>
        private int _IdGalralioPedido;
        private string _Codigo;
        private string _Descricao;
        private int _Parcelas;
        private int _Id;
        /// <summary>
        /// Filled by LoadParent or by direct assignment; it is not kept in step with
        /// _IdGalralioPedido automatically.
        /// </summary>
        private GalralioPedido _GalralioPedido;
        /// <summary>
        /// Backing list for the instalment rows; it stays null until first read, when the property
        /// getter puts an empty list here.
        /// </summary>
        private IEnumerable<SimulacaoCondicaoPamentoParcelas> _SimulacaoCondicaoPamentoParcelasList;

        /// <summary>
        /// Finds the parent order by IdGalralioPedido without its associations. GalralioPedido becomes null
        /// if no row matches.
        /// </summary>
        public void LoadParent(PedidoCompraDomainService context)
        {
            // The filter is a list holding a single EntitySearch on the GalralioPedido view, read
            // as IdGalralioPedido == current value; for an IdGalralioPedido of 7 it selects the
            // order whose IdGalralioPedido is 7.
            var entitySearches = new List<EntitySearch>();
            var lgepedidoEntitySearch = new EntitySearch("GalralioPedido");
            lgepedidoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ColumnName, "IdGalralioPedido"));
            lgepedidoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            lgepedidoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
            entitySearches.Add(lgepedidoEntitySearch);
            // The domain service takes the filter as a serialized string, so the list is turned
            // into text before the call; the second argument is passed as an empty string.
            string serializedParentEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // FirstOrDefault keeps only the first returned row, so any further matches are
            // dropped.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(serializedParentEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns this entity followed, depth first, by what each instalment row's own
        /// GetFlatEntities returns; with no rows the result holds only this entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>() { this};
            // Reading the property never yields null because the getter creates an empty list, so
            // these checks only guard the loop; an empty list adds nothing.
            if ((this.SimulacaoCondicaoPamentoParcelasList != null))
            {
                if ((this.SimulacaoCondicaoPamentoParcelasList.Count() > 0))
                {
                    foreach (var item in this.SimulacaoCondicaoPamentoParcelasList)
                    {
                        list.AddRange(item.GetFlatEntities());
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Clears each row's own details first, then drops the row list itself so the next read of
        /// the property starts from a fresh empty list.
        /// </summary>
        public virtual void ResetDetails()
        {
            if ((this.SimulacaoCondicaoPamentoParcelasList != null))
            {
                foreach (var item in this.SimulacaoCondicaoPamentoParcelasList)
                {
                    item.ResetDetails();
                }
                // Setting null raises a change notification for
                // SimulacaoCondicaoPamentoParcelasList, because reading the property in the check
                // above left a list in the field.
                this.SimulacaoCondicaoPamentoParcelasList = null;
            }
        }

        /// <summary>
        /// Sets "N" on this entity and then, recursively, on every loaded instalment row.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
            if ((this.SimulacaoCondicaoPamentoParcelasList != null))
            {
                // The loop walks a ToArray snapshot of the rows rather than the live collection.
                foreach (var item in this.SimulacaoCondicaoPamentoParcelasList.ToArray())
                {
                    item.ResetChangeState();
                }
            }
        }

        /// <summary>
        /// Loads the instalment rows unless viewNames is given and omits
        /// "SimulacaoCondicaoPamentoParcelas"; a null viewNames means load. A take above zero asks
        /// for one page of that size, otherwise every match is requested.
        /// </summary>
        public virtual void FillDetails(PedidoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("SimulacaoCondicaoPamentoParcelas")) {
                // Caller filters from serializedEntitySearch are kept and the Id condition is
                // appended after them, narrowing the query to rows of this entity; a null or empty
                // string starts from no filters.
                var entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var simulacaocondicaopamentoparcelasEntitySearch = new EntitySearch("SimulacaoCondicaoPamentoParcelas");
                simulacaocondicaopamentoparcelasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ColumnName, "Id"));
                simulacaocondicaopamentoparcelasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Rows are matched on their Id column against this entity's Id, the same pair of
                // columns named in the composition association on
                // SimulacaoCondicaoPamentoParcelasList.
                simulacaocondicaopamentoparcelasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Id));
                entitySearches.Add(simulacaocondicaopamentoparcelasEntitySearch);
                string serializedChildEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                // Rows already present are kept: the query only runs when the list is empty, so a
                // second FillDetails call neither reloads nor duplicates them, though the filter
                // above is still built each time.
                if ((this.SimulacaoCondicaoPamentoParcelasList == null || this.SimulacaoCondicaoPamentoParcelasList.Count() == 0))
                {
                    // For take = 20 this asks for the page starting at offset 0 with 20 rows; both
                    // branches materialize the result with ToArray before storing it.
                    if (take > 0)
                        this.SimulacaoCondicaoPamentoParcelasList = context.GetPagedSimulacaoCondicaoPamentoParcelas(serializedChildEntitySearch, 0, take, jEntitySearch).ToArray();
                    else 
                        this.SimulacaoCondicaoPamentoParcelasList = context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(serializedChildEntitySearch, jEntitySearch).Select(r=> r).ToArray();
                }
            }
        }

        /// <summary>
        /// Attaches instalment rows that arrive in a change set without any link to a parent,
        /// writing the matching index associations on both sides. Returns true only when it made
        /// such links.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool associationsReplaced = false;
            // An entry qualifies only if its entity is an instalment row whose
            // SimulacaoCondicaoPagamento is null, whose Associations and OriginalAssociations are
            // both null, and whose Id equals this entity's Id.
            var SimulacaoCondicaoPamentoParcelasListChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas && ((SimulacaoCondicaoPamentoParcelas)e.Entity).SimulacaoCondicaoPagamento == null
                && e.Associations == null && e.OriginalAssociations == null && ((SimulacaoCondicaoPamentoParcelas)e.Entity).Id == this.Id)
                .ToList();
            // Nothing changes unless such entries exist and this entity has no rows yet, so rows
            // already in the list are never replaced.
            if (SimulacaoCondicaoPamentoParcelasListChangeSetEntries.Count > 0 && this.SimulacaoCondicaoPamentoParcelasList.Count() == 0)
            {
                this.SimulacaoCondicaoPamentoParcelasList = SimulacaoCondicaoPamentoParcelasListChangeSetEntries.Select(e => (SimulacaoCondicaoPamentoParcelas)e.Entity).ToList();
                List<Int32> SimulacaoCondicaoPamentoParcelasListIndexes = new List<Int32>();
                // currentIndex is this entity's own position in ChangeSetEntries; each child entry
                // points back to it by that index.
                int currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var changeSetEntry in SimulacaoCondicaoPamentoParcelasListChangeSetEntries)
                {
                    var itemIndex = changeSet.ChangeSetEntries.IndexOf(changeSetEntry);
                    SimulacaoCondicaoPamentoParcelasListIndexes.Add(itemIndex);
                    var simulacaocondicaopamentoparcelas = (SimulacaoCondicaoPamentoParcelas)changeSetEntry.Entity;
                    simulacaocondicaopamentoparcelas.SimulacaoCondicaoPagamento = this;
                    // A new dictionary is created rather than added to, since the filter admitted
                    // only entries whose Associations were null; once set, these entries no longer
                    // pass the filter on a later call.
                    changeSetEntry.Associations = new Dictionary<string, Int32[]>();
                    changeSetEntry.Associations.Add("SimulacaoCondicaoPagamento", new Int32[] { currentIndex });
                }
                associationsReplaced = true;
                // Example: with this entity at index 0 and qualifying rows at indexes 2 and 5,
                // each row gets SimulacaoCondicaoPagamento = [0] and this entry gets
                // SimulacaoCondicaoPamentoParcelasList = [2, 5].
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, Int32[]>();
                // Dictionary.Add throws if the key is already present, so this entry must not
                // already carry a SimulacaoCondicaoPamentoParcelasList association.
                entity.Associations.Add("SimulacaoCondicaoPamentoParcelasList", SimulacaoCondicaoPamentoParcelasListIndexes.ToArray());
            }
            return associationsReplaced;
        }
    
        /// <summary>
        /// One of the two Key members and the value LoadParent searches on; the GalralioPedido
        /// association names it on both sides.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Item", Description="", Order=2, AutoGenerateField=true,   GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdGalralioPedido {
            get {
                return this._IdGalralioPedido;
            }
            set {
                // Assigning the current value does nothing: no validation and no notifications.
                // Otherwise validation runs first, then the changing event, the store and the
                // changed event, so the old value is still in place during validation and the
                // changing event.
                if ((this._IdGalralioPedido != value)) {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código", Description="", Order=0, AutoGenerateField=true,   GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string Codigo {
            get {
                return this._Codigo;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance changes nothing and raises nothing.
                if ((this._Codigo != value)) {
                    this.ValidateProperty("Codigo", value);
                    this.RaiseDataMemberChanging("Codigo");
                    this._Codigo = value;
                    this.RaiseDataMemberChanged("Codigo");
                }
            }
        }
        
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Descrição", Description="", Order=0, AutoGenerateField=true,   GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string Descricao {
            get {
                return this._Descricao;
            }
            set {
                if ((this._Descricao != value)) {
                    this.ValidateProperty("Descricao", value);
                    this.RaiseDataMemberChanging("Descricao");
                    this._Descricao = value;
                    this.RaiseDataMemberChanged("Descricao");
                }
            }
        }
        
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Nr. Parcelas", Description="", Order=0, AutoGenerateField=true,   GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int Parcelas {
            get {
                return this._Parcelas;
            }
            set {
                // No range check is made in this class; zero or negative counts reach
                // ValidateProperty like any other value.
                if ((this._Parcelas != value)) {
                    this.ValidateProperty("Parcelas", value);
                    this.RaiseDataMemberChanging("Parcelas");
                    this._Parcelas = value;
                    this.RaiseDataMemberChanged("Parcelas");
                }
            }
        }
        
        /// <summary>
        /// Second Key member; its value also selects the instalment rows in FillDetails and
        /// AdjustHierarchyForSaving, and changing it does not clear rows already loaded for the old
        /// value.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id", Description="", Order=2, AutoGenerateField=true,   GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [System.ComponentModel.DataAnnotations.Association("FK_GalralioPedido_SimulacaoCondicaoPagamento", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
        public GalralioPedido GalralioPedido {
            get {
                return this._GalralioPedido;
            }
            set {
                // This compares references. Only the name "GalralioPedido" is raised.
                if ((this._GalralioPedido != value)) {
                    this._GalralioPedido = value;
                    this.RaisePropertyChanged("GalralioPedido");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [System.ComponentModel.DataAnnotations.Association("FK_SimulacaoCondicaoPagamento_SimulacaoCondicaoPamentoParcelas", "Id", "Id", IsForeignKey=false)]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> SimulacaoCondicaoPamentoParcelasList {
            get {
                if ((this._SimulacaoCondicaoPamentoParcelasList == null)) {
                    this._SimulacaoCondicaoPamentoParcelasList = new List<SimulacaoCondicaoPamentoParcelas>();
                }
                return this._SimulacaoCondicaoPamentoParcelasList;
            }
            set {
                if ((this._SimulacaoCondicaoPamentoParcelasList != value)) {
                    this._SimulacaoCondicaoPamentoParcelasList = value;
                    this.RaisePropertyChanged("SimulacaoCondicaoPamentoParcelasList");
                }
            }
        }
        
        /// <summary>
        /// Holds "N" by default and after ResetChangeState; the setter stores any value without
        /// comparison, validation or notifications.
        /// </summary>
        [DataMember()]
        public string ChangeState
        {
            get
            {
                return _changeState;
            }
            set
            {
               _changeState = value;
            }
        }
    
        /// <summary>
        /// Starts at the same "N" that ResetChangeState restores.
        /// </summary>
        private string _changeState = "N";
    }
}
