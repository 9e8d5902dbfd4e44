/*
 * A serializable data entity for one simulated payment-condition row, keyed by IdGalralioPedido
 * and Id, with change-notifying properties. It holds a reference to a parent GalralioPedido, which
 * LoadParent fetches by IdGalralioPedido. It also owns a child collection of
 * SimulacaoCondicaoPamentoParcelas rows, which FillDetails fetches by matching Id. Both lookups
 * build a list of EntitySearch objects, each a Left/Operator/Right triple, serialize it to a
 * string and pass that string to a PedidoCompraProdutoDomainService query. GetFlatEntities,
 * ResetDetails and ResetChangeState walk the same parent-to-child tree. AdjustHierarchyForSaving
 * links unattached child entries in a ChangeSet to this parent by their change-set indices.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// Two properties carry [Key], IdGalralioPedido and Id, so the entity's identity combines both.
    /// ChangeState is tracked in this class separately from the notifications raised through the
    /// base Entity.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "0,0", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "SimulacaoCondicaoPagamento")]
    public class SimulacaoCondicaoPagamento : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the public properties. Each scalar setter writes its field and raises
        /// events only when the new value differs from the stored one.
        /// </summary>
        private int _IdGalralioPedido;
        private string _Codigo;
        private string _Descricao;
        private int _Parcelas;
        private int _Id;
        /// <summary>
        /// Stays null until LoadParent runs or a caller assigns the parent directly.
        /// </summary>
        private GalralioPedido _GalralioPedido;
        /// <summary>
        /// A null field means no children are loaded. The property getter swaps null for a new
        /// empty list, so reads through the property never return null.
        /// </summary>
        private IEnumerable<SimulacaoCondicaoPamentoParcelas> _SimulacaoCondicaoPamentoParcelasList;

        /// <summary>
        /// Finds the parent order by IdGalralioPedido and assigns it to GalralioPedido. If no order matches,
        /// FirstOrDefault leaves GalralioPedido null, replacing any order loaded earlier.
        /// </summary>
        public void LoadParent(PedidoCompraProdutoDomainService context)
        {
            // The single search expresses "IdGalralioPedido == current value". It is wrapped in a
            // list because the serialized format the domain service reads is a List<EntitySearch>.
            List<EntitySearch> listEntitySearch = new List<EntitySearch>();

            EntitySearch entitySearchGalralioPedido = new EntitySearch("GalralioPedido");
            entitySearchGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdGalralioPedido"));
            entitySearchGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, IdGalralioPedido));
            listEntitySearch.Add(entitySearchGalralioPedido);

            string serializedEntitySearchGalralioPedido = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);

            // Select(r => r) is an identity projection. FirstOrDefault keeps only the first match
            // when more than one order has the same id.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(serializedEntitySearchGalralioPedido, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Returns this entity first, followed by each child's own flattened list in enumeration
        /// order. For example, if two children each return a one-item list, the result has three
        /// entries: this, child1, child2.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<object> result = new List<object>() { this };
            if ((this.SimulacaoCondicaoPamentoParcelasList != null) && (this.SimulacaoCondicaoPamentoParcelasList.Count() > 0))
            {
                foreach (SimulacaoCondicaoPamentoParcelas objSimulacaoCondicaoPamentoParcelas in this.SimulacaoCondicaoPamentoParcelasList)
                {
                    result.AddRange(objSimulacaoCondicaoPamentoParcelas.GetFlatEntities());
                }
            }

            return result;
        }
        /// <summary>
        /// Each child clears its own details before the list is dropped. After the null assignment
        /// the getter hands back a fresh empty list, so the next FillDetails sees zero children and
        /// queries again.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.SimulacaoCondicaoPamentoParcelasList != null)
            {
                foreach (SimulacaoCondicaoPamentoParcelas objSimulacaoCondicaoPamentoParcelas in this.SimulacaoCondicaoPamentoParcelasList)
                {
                    objSimulacaoCondicaoPamentoParcelas.ResetDetails();
                }
                this.SimulacaoCondicaoPamentoParcelasList = null;
            }
        }
        /// <summary>
        /// Marks this entity unchanged ("N") and then recurses into every child. The loop runs over
        /// a ToArray snapshot, so a child call that alters the collection cannot break the
        /// enumeration.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
            if (this.SimulacaoCondicaoPamentoParcelasList != null)
            {
                foreach (SimulacaoCondicaoPamentoParcelas objSimulacaoCondicaoPamentoParcelas in this.SimulacaoCondicaoPamentoParcelasList.ToArray())
                {
                    objSimulacaoCondicaoPamentoParcelas.ResetChangeState();
                }
            }
        }
        /// <summary>
        /// Runs only when viewNames is null or names the child view. Filters from
        /// serializedEntitySearch are deserialized and the Id == this.Id condition is appended to
        /// them. jEntitySearch is passed through unchanged to the service call.
        /// </summary>
        public virtual void FillDetails(PedidoCompraProdutoDomainService context, String serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if ((viewNames == null) || (viewNames.Contains("SimulacaoCondicaoPamentoParcelas")))
            {
                // An empty or null serializedEntitySearch starts an empty filter list, so the only
                // condition sent is the Id match.
                List<EntitySearch> listEntitySearchSimulacaoCondicaoPamentoParcelas = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearchSimulacaoCondicaoPamentoParcelas = new EntitySearch("SimulacaoCondicaoPamentoParcelas");
                entitySearchSimulacaoCondicaoPamentoParcelas.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "Id"));
                entitySearchSimulacaoCondicaoPamentoParcelas.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearchSimulacaoCondicaoPamentoParcelas.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, this.Id));
                listEntitySearchSimulacaoCondicaoPamentoParcelas.Add(entitySearchSimulacaoCondicaoPamentoParcelas);

                string serializedEntitySearchSimulacaoCondicaoPamentoParcelas = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearchSimulacaoCondicaoPamentoParcelas);
                
                // Children that are already loaded are kept, and no query runs in that case. To
                // reload, call ResetDetails first.
                if ((this.SimulacaoCondicaoPamentoParcelasList == null) || (this.SimulacaoCondicaoPamentoParcelasList.Count() == 0))
                {
                    // A positive take fetches one page starting at offset 0; for example, take =
                    // 20 returns at most the first 20 rows. A take of zero or less fetches every
                    // matching row.
                    if (take > 0)
                        this.SimulacaoCondicaoPamentoParcelasList = context.GetPagedSimulacaoCondicaoPamentoParcelas(serializedEntitySearchSimulacaoCondicaoPamentoParcelas, 0, take, jEntitySearch).ToArray();
                    else
                        this.SimulacaoCondicaoPamentoParcelasList = context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(serializedEntitySearchSimulacaoCondicaoPamentoParcelas, jEntitySearch).Select(r => r).ToArray();
                }

            }
        }
        /// <summary>
        /// Selects change-set entries that hold a child entity with no parent reference, null
        /// Associations and OriginalAssociations, and the same Id as this parent. It returns true
        /// only when it wires those children to this parent.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool isAdjusted = false;

            List<ChangeSetEntry> newChildren = changeSet.ChangeSetEntries.
                Where(e => e.Entity != null && e.Entity is SimulacaoCondicaoPamentoParcelas
                    && ((SimulacaoCondicaoPamentoParcelas)e.Entity).SimulacaoCondicaoPagamento == null
                    && e.Associations == null && e.OriginalAssociations == null && ((SimulacaoCondicaoPamentoParcelas)e.Entity).Id == this.Id).ToList();

            // A parent whose child list already has items is left untouched and the method returns
            // false, even when unattached children exist.
            if (newChildren.Count > 0 && this.SimulacaoCondicaoPamentoParcelasList.Count() == 0)
            {
                // The parent's list is replaced by exactly the matched child entities, kept in
                // change-set order.
                this.SimulacaoCondicaoPamentoParcelasList = newChildren.Select(e => (SimulacaoCondicaoPamentoParcelas)e.Entity).ToList();
                List<int> childIndices = new List<int>();
                // Association maps refer to entries by their position in ChangeSetEntries, so
                // every link below is stored as an index.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                //set all association for new children
                foreach (ChangeSetEntry child in newChildren)
                {
                    // Worked example: parent at index 0 and children at indices 2 and 3. Each
                    // child gets {"SimulacaoCondicaoPagamento": [0]} and the parent gets
                    // {"SimulacaoCondicaoPamentoParcelasList": [2, 3]}.
                    childIndices.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((SimulacaoCondicaoPamentoParcelas)child.Entity).SimulacaoCondicaoPagamento = this;
                    // The filter already required Associations to be null, so a new dictionary is
                    // created here rather than merged into an existing one.
                    child.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)child.Associations).Add("SimulacaoCondicaoPagamento", new int[] { parentIndex });
                }

                // The parent's side is added after all child indices are collected. Dictionary.Add
                // throws if the parent's map already holds the list key.
                isAdjusted = true;

                //set the collection Association for  this (parent)
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("SimulacaoCondicaoPamentoParcelasList", childIndices.ToArray());
            }

            return isAdjusted;
        }

        /// <summary>
        /// Part of the key, and the value LoadParent searches on to find the parent order. Like the
        /// other scalar setters, it runs ValidateProperty and then raises changing, assigns, and
        /// raises changed. An equal value triggers none of these steps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdGalralioPedido
        {
            get
            {
                return _IdGalralioPedido;
            }
            set
            {
                if (_IdGalralioPedido != value)
                {
                    base.ValidateProperty("IdGalralioPedido", value);
                    base.RaiseDataMemberChanging("IdGalralioPedido");
                    _IdGalralioPedido = value;
                    base.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }

        /// <summary>
        /// String != compares contents, so assigning a string equal to the current one raises no
        /// events.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Codigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                if (_Codigo != value)
                {
                    base.ValidateProperty("Codigo", value);
                    base.RaiseDataMemberChanging("Codigo");
                    _Codigo = value;
                    base.RaiseDataMemberChanged("Codigo");
                }
            }
        }

        /// <summary>
        /// Same setter pattern as Codigo; no length or null rule is applied in this class beyond
        /// ValidateProperty.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                if (_Descricao != value)
                {
                    base.ValidateProperty("Descricao", value);
                    base.RaiseDataMemberChanging("Descricao");
                    _Descricao = value;
                    base.RaiseDataMemberChanged("Descricao");
                }
            }
        }

        /// <summary>
        /// Stored as given; this class applies no range check, and ValidateProperty is the only
        /// gate.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Parcelas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nr. Parcelas", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Parcelas
        {
            get
            {
                return _Parcelas;
            }
            set
            {
                if (_Parcelas != value)
                {
                    base.ValidateProperty("Parcelas", value);
                    base.RaiseDataMemberChanging("Parcelas");
                    _Parcelas = value;
                    base.RaiseDataMemberChanged("Parcelas");
                }
            }
        }

        /// <summary>
        /// Part of the key. FillDetails and AdjustHierarchyForSaving match child rows whose Id
        /// equals this value, so parent and children share the same Id.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    base.ValidateProperty("Id", value);
                    base.RaiseDataMemberChanging("Id");
                    _Id = value;
                    base.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// The association pairs IdGalralioPedido on both sides as the foreign key to the parent
        /// order. The setter skips ValidateProperty and raises only RaisePropertyChanged.
        /// </summary>
        [DataMember(Name = "GalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_GalralioPedido_SimulacaoCondicaoPagamento", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return _GalralioPedido;
            }
            set
            {
                // The parent is compared by reference, so assigning an equal but separate
                // GalralioPedido instance still counts as a change.
                if (!ReferenceEquals(_GalralioPedido, value))
                {
                    _GalralioPedido = value;
                    base.RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        /// <summary>
        /// Composition link to the child rows on Id. The lazy getter ensures Count() and foreach
        /// through the property never see null.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_SimulacaoCondicaoPagamento_SimulacaoCondicaoPamentoParcelas", "Id", "Id", IsForeignKey = false)]
        [DataMember(Name = "SimulacaoCondicaoPamentoParcelasList", EmitDefaultValue = true)]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> SimulacaoCondicaoPamentoParcelasList
        {
            get
            {
                if (_SimulacaoCondicaoPamentoParcelasList == null)
                    _SimulacaoCondicaoPamentoParcelasList = new List<SimulacaoCondicaoPamentoParcelas>();
                return _SimulacaoCondicaoPamentoParcelasList;
            }
            set
            {
                // Reassigning the same collection instance raises nothing, even if its contents
                // changed; only a new reference triggers RaisePropertyChanged.
                if (!ReferenceEquals(_SimulacaoCondicaoPamentoParcelasList, value))
                {
                    _SimulacaoCondicaoPamentoParcelasList = value;
                    base.RaisePropertyChanged("SimulacaoCondicaoPamentoParcelasList");
                }
            }
        }

        /// <summary>
        /// A plain field-backed property with no validation or change events. It starts as "N" and
        /// ResetChangeState sets it back to "N".
        /// </summary>
        [DataMember]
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

        private string _changeState = "N";

        /// <summary>
        /// The constructor does no work; all collections and references stay unset until first read
        /// or load, and ChangeState already holds "N" from its initializer.
        /// </summary>
        public SimulacaoCondicaoPagamento()
        {
        }
    }
}
