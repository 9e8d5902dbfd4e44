/*
 * Models a consumable-supplies order head with a lazily created line list and a lazily generated
 * key, plus the steps that move its lines in and out. FillDetails asks the domain service for
 * lines whose NumeroPedido equals this order's number. GetFlatEntities flattens the order and its
 * lines into one list, and ResetDetails resets each line and then drops the list.
 * AdjustHierarchyForSaving attaches loose line entries of a change set to this order, wiring both
 * the object references and the change-set association indexes. A second partial part adds an
 * empty lookup hook and the fiscal item type enum.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The head of a consumable-supplies order: no table backs it (the order lives in the ERP, and
    // the service answers empty lists); its lines are PedidoConsumivelItens, linked by
    // EntityUniqueKey and matched by NumeroPedido.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"PedidoConsumivel.EntityUniqueKey", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[PedidoConsumivel];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PedidoConsumivel,PedidoConsumivel.PedidoConsumivelItens];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = @"PedidoConsumivel")]
    public partial class PedidoConsumivel : Entity
    {
        private string _NumeroPedido;
        private decimal? _AcrescimoPedido;
        /// <summary>
        /// Left empty until the EntityUniqueKey getter fills it.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Null until the first read through the property, and again after ResetDetails; the getter
        /// replaces null with an empty list.
        /// </summary>
        private IEnumerable<PedidoConsumivelItens> _PedidoConsumivelItensList;

        /// <summary>
        /// Chains to the flag constructor with true; both behave the same, because the flag is
        /// never read.
        /// </summary>
        public PedidoConsumivel() : this(true) { }

        // No field declares a default value, so there is nothing to set.
        public PedidoConsumivel(bool setDefaults) { }

        /// <summary>
        /// Reads through the property, so a null list yields just this order. With two lines whose
        /// own flattening returns one entity each, the result is [order, line1, line2].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entityList = new List<object> { this };
            foreach (PedidoConsumivelItens item in PedidoConsumivelItensList)
                entityList.AddRange(item.GetFlatEntities());
            return entityList;
        }

        public virtual void ResetDetails()
        {
            // Checks the field rather than the property, so a never-loaded list is not created
            // just to be reset; afterwards the property hands out a fresh empty list.
            if (_PedidoConsumivelItensList != null)
            {
                foreach (PedidoConsumivelItens item in _PedidoConsumivelItensList)
                    item.ResetDetails();
                PedidoConsumivelItensList = null;
            }
        }

        // Loads the lines of this order (all detail views when viewNames is null) through the
        // service's line query, filtered by this order's number; lines already loaded stay.
        public virtual void FillDetails(PedidoConsumivelDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Count() goes through the property, so a null list counts as empty and gets loaded,
            // while a non-empty one is left unchanged. A viewNames array that lacks
            // "PedidoConsumivelItens" skips loading.
            if ((viewNames == null || viewNames.Contains("PedidoConsumivelItens")) && this.PedidoConsumivelItensList.Count() == 0)
            {
                // The caller's searches are kept and the order-number filter is appended, so all
                // of them apply; a null or empty string starts from no searches.
                List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch search = new EntitySearch("PedidoConsumivelItens");
                // The field, operator and value expressions together form the condition
                // NumeroPedido == this order's number.
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "NumeroPedido"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.NumeroPedido));
                searchList.Add(search);
                // The list is serialized back to a string because the service method takes the
                // same string form as serializedEntitySearch.
                var lines = context.GetPedidoConsumivelItensByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(searchList), jEntitySearch);
                // A take above zero keeps the first take lines, for example 5 of 12; zero or a
                // negative take keeps all. ToList runs the query here.
                this.PedidoConsumivelItensList = (take > 0 ? lines.Take(take) : lines).ToList();
            }
        }

        // Links the line entries of the change set that came without association data and carry
        // this order's number to this order, so they are saved under it.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // An entry qualifies only if it is a line, has no parent object, has neither current
            // nor original associations, and carries this order's number; lines that have any
            // association data are left untouched.
            List<ChangeSetEntry> children = changeSet.ChangeSetEntries.Where(e => e.Entity is PedidoConsumivelItens &&
                        ((PedidoConsumivelItens)e.Entity).PedidoConsumivel == null &&
                        e.Associations == null && e.OriginalAssociations == null &&
                        ((PedidoConsumivelItens)e.Entity).NumeroPedido == this.NumeroPedido).ToList();
            // Returns false without any change when nothing matches or when lines are already
            // attached to this order.
            if (children.Count == 0 || this.PedidoConsumivelItensList.Count() > 0) return false;

            this.PedidoConsumivelItensList = children.Select(e => (PedidoConsumivelItens)e.Entity).ToList();
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> childIndexes = new List<int>();
            foreach (ChangeSetEntry child in children)
            {
                // Indexes are positions in ChangeSetEntries. Example: with the order entry at 0
                // and matching lines at 2 and 3, each line gets Associations {PedidoConsumivel:
                // [0]}, and the order gets PedidoConsumivelItensList: [2, 3].
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                ((PedidoConsumivelItens)child.Entity).PedidoConsumivel = this;
                ((PedidoConsumivelItens)child.Entity).EntityParentUniqueKey = this.EntityUniqueKey;
                child.Associations = new Dictionary<string, int[]>() { { "PedidoConsumivel", new int[] { parentIndex } } };
            }
            // An existing Associations must be a Dictionary<string, int[]> for the cast to
            // succeed, and it must not already hold the PedidoConsumivelItensList key, since Add
            // rejects duplicate keys.
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            ((Dictionary<string, int[]>)entity.Associations).Add("PedidoConsumivelItensList", childIndexes.ToArray());
            // True tells the caller that this order's hierarchy was rebuilt from the change set.
            return true;
        }

        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"NumeroPedido", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Nº do Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }
            set
            {
                // The number is what FillDetails filters on and what AdjustHierarchyForSaving
                // matches, using ordinal string equality; the setter keeps the validate, changing,
                // assign, changed order.
                if (_NumeroPedido != value)
                {
                    ValidateProperty("NumeroPedido", value);
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        // The order's surcharge, by which the screen's export sorts the orders; the service's lists carry it as they carry the order.
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"AcrescimoPedido", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Acréscimo do Pedido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? AcrescimoPedido
        {
            get { return _AcrescimoPedido; }
            set
            {
                if (_AcrescimoPedido != value)
                {
                    ValidateProperty("AcrescimoPedido", value);
                    RaiseDataMemberChanging("AcrescimoPedido");
                    _AcrescimoPedido = value;
                    RaiseDataMemberChanged("AcrescimoPedido");
                }
            }
        }

        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"EntityUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // The first read that finds the key empty generates and stores a new Guid without
                // raising change notices. Every later read therefore sees the same value,
                // including the read that copies it into the lines' EntityParentUniqueKey.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// The association joins this EntityUniqueKey to each line's EntityParentUniqueKey, which
        /// is why AdjustHierarchyForSaving copies the key onto the lines.
        /// </summary>
        [DataMember(IsRequired = false, Name = @"PedidoConsumivelItensList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        [Composition]
        [Include]
        [Association("FK_PedidoConsumivel_PedidoConsumivelItens", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        public IEnumerable<PedidoConsumivelItens> PedidoConsumivelItensList
        {
            get
            {
                if (_PedidoConsumivelItensList == null)
                    _PedidoConsumivelItensList = new List<PedidoConsumivelItens>();
                return _PedidoConsumivelItensList;
            }
            set
            {
                // Compared by reference, so assigning a new list with the same lines still raises
                // the notice. Assigning null stores null, which the getter turns back into an
                // empty list.
                if (!ReferenceEquals(_PedidoConsumivelItensList, value))
                {
                    _PedidoConsumivelItensList = value;
                    RaisePropertyChanged("PedidoConsumivelItensList");
                }
            }
        }
    }
}

namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
    using System.Linq;
    using Beltaro.Tools;

    public partial class PedidoConsumivel
    {
        // The hook of the supplier/branch look up of the order; the order adds no filter of its own.
        public static void OnLookingUpLookUpTbcPfj(ref IQueryable<LookUpTbcPfj> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    // Fiscal item types (LX_TIPO_ITEM_FISCAL) that the consumable lines offer. Inferred: a consumable is a
    // non-productive item, code 1 of LX_TIPO_ITEM_FISCAL.
    public enum ItemFiscalType
    {
        Item = 1
    }
}
