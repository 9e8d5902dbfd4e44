/*
 * Defines read-only view entities over the output invoice item table: a header keyed by the item
 * id, plus item and consolidated detail rows that carry the invoice, issuer, fiscal operation code
 * and item value. Each type's OnSearchingReplacement turns an Entity SQL condition and its
 * parameters into a projection of LNF_NOTA_FISCAL_ITEM_SAIDA. The header's FillDetails fills its
 * two detail lists by adding a filter on its Id to the caller's serialized search and calling the
 * domain service. AdjustHierarchyForSaving rebuilds the header-to-item links of a change set. The
 * detail lists are shared state: an empty list counts as not loaded, and ResetDetails empties them
 * so they are loaded again.
 */
namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// The header of the consultation of invoices by fiscal operation code: one row per output invoice item
    /// (LNF_NOTA_FISCAL_ITEM_SAIDA, the entity its service's filters read), holding the item rows and the
    /// consolidated rows of the screen.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscal")]
    public class LnfNotaFiscal : Beltaro.Data.Entity
    {
        /// <summary>
        /// The header's only column; both detail lists are matched to it through their
        /// IdNotaFiscalItem.
        /// </summary>
        private long _Id;
        /// <summary>
        /// Null until first read; the getter swaps null for an empty list, and FillDetails reads an
        /// empty list as not yet loaded.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItem> _LnfNotaFiscalItemList;
        private IEnumerable<LnfNotaFiscalItemConsolidado> _LnfNotaFiscalItemConsolidadoList;

        /// <summary>
        /// Returns the header first, then every item row, then every consolidated row, each in list
        /// order; the getters never return null, so a header with nothing loaded flattens to itself
        /// alone.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };
            entities.AddRange(this.LnfNotaFiscalItemList.Cast<object>());
            entities.AddRange(this.LnfNotaFiscalItemConsolidadoList.Cast<object>());
            return entities;
        }

        /// <summary>
        /// Fresh empty lists make the next FillDetails call query both lists again, and the setters
        /// raise PropertyChanged for each.
        /// </summary>
        public virtual void ResetDetails()
        {
            this.LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>();
            this.LnfNotaFiscalItemConsolidadoList = new List<LnfNotaFiscalItemConsolidado>();
        }

        /// <summary>
        /// Attaches to this header the unassociated item rows of the change set that read its item (IdNotaFiscalItem
        /// equal to its Id), when its own list is empty; true when it attached any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Candidates are item entries with no parent object and no current or original
            // associations whose IdNotaFiscalItem equals this header's Id, so items the client
            // already linked are left alone.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItem && ((LnfNotaFiscalItem)e.Entity).LnfNotaFiscal == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalItem)e.Entity).IdNotaFiscalItem == this.Id).ToList();
            // Nothing changes when no candidate matches or when the header already has items, so a
            // second call on the same header does nothing and returns false.
            if (entries.Count == 0 || this.LnfNotaFiscalItemList.Any())
                return false;
            // Only the item list is rebuilt here; the consolidated list keeps whatever it held.
            this.LnfNotaFiscalItemList = entries.Select(e => (LnfNotaFiscalItem)e.Entity).ToList();
            int index = changeSet.ChangeSetEntries.IndexOf(entity);
            // Each item also gets its LnfNotaFiscal reference pointed at this header, so the
            // object graph agrees with the index associations written next.
            foreach (ChangeSetEntry entry in entries)
            {
                ((LnfNotaFiscalItem)entry.Entity).LnfNotaFiscal = this;
                // Associations map a navigation property name to change-set indexes; each item
                // points back to the header through the header's single index.
                entry.Associations = new Dictionary<string, int[]>() { { "LnfNotaFiscal", new int[] { index } } };
            }
            // Replaces any associations the header entry had with the indexes of the attached
            // items, kept in change-set order by the Where above. Example: header at 0 and items
            // at 2 and 5 give the header LnfNotaFiscalItemList [2, 5], and each item gets
            // LnfNotaFiscal [0].
            entity.Associations = new Dictionary<string, int[]>() { { "LnfNotaFiscalItemList", entries.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray() } };
            return true;
        }

        /// <summary>
        /// The header key; OnSearchingReplacement fills it from ID_NOTA_FISCAL_ITEM_SAIDA, and
        /// DetailSearch filters both detail lists on it.
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long Id
        {
            get { return this._Id; }
            set
            {
                // An unchanged value skips validation and both change events; otherwise validation
                // runs before anything is stored or announced.
                if (!Equals(this._Id, value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// The composition pairs the header's Id with each item's IdNotaFiscalItem, the same key
        /// that AdjustHierarchyForSaving and DetailSearch match on.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalItemList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        [Association("LnfNotaFiscal_LnfNotaFiscalItem", "Id", "IdNotaFiscalItem")]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        public IEnumerable<LnfNotaFiscalItem> LnfNotaFiscalItemList
        {
            // Creates and stores an empty list on first read so callers can enumerate without null
            // checks; a null assigned through the setter is replaced on the next read.
            get { return this._LnfNotaFiscalItemList ?? (this._LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>()); }
            // Unlike the scalar properties, this setter raises PropertyChanged even when the same
            // list is assigned again.
            set { this._LnfNotaFiscalItemList = value; this.RaisePropertyChanged("LnfNotaFiscalItemList"); }
        }

        /// <summary>
        /// Same pairing as the item list; rows get into this list only through FillDetails.
        /// </summary>
        [DataMember(Name = "LnfNotaFiscalItemConsolidadoList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        [Association("LnfNotaFiscal_LnfNotaFiscalItemConsolidado", "Id", "IdNotaFiscalItem")]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        public IEnumerable<LnfNotaFiscalItemConsolidado> LnfNotaFiscalItemConsolidadoList
        {
            // Lazily created in the same way as the item list, so an empty list here also means
            // not yet loaded.
            get { return this._LnfNotaFiscalItemConsolidadoList ?? (this._LnfNotaFiscalItemConsolidadoList = new List<LnfNotaFiscalItemConsolidado>()); }
            set { this._LnfNotaFiscalItemConsolidadoList = value; this.RaisePropertyChanged("LnfNotaFiscalItemConsolidadoList"); }
        }

        /// <summary>
        /// Loads the named detail lists (both when viewNames is null) that are still empty: the item and the
        /// consolidated rows of this header's item (IdNotaFiscalItem equal to its Id), within the caller's search;
        /// a positive take loads only the first page.
        /// </summary>
        public virtual void FillDetails(ConsultaCFOPNotaFiscalDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A list is loaded only when it is named (or viewNames is null) and is still empty. A
            // list that is already filled is kept even if the search differs, so call ResetDetails
            // first to reload it.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItem")) && !this.LnfNotaFiscalItemList.Any())
            {
                string search = DetailSearch("LnfNotaFiscalItem", serializedEntitySearch);
                // A take of zero or less selects the unpaged call. ToArray runs the query here, so
                // the list holds fetched rows and later reads make no further database calls.
                this.LnfNotaFiscalItemList = (take > 0 ? context.GetPagedLnfNotaFiscalItem(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
            }
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemConsolidado")) && !this.LnfNotaFiscalItemConsolidadoList.Any())
            {
                string search = DetailSearch("LnfNotaFiscalItemConsolidado", serializedEntitySearch);
                // Same rules as the item list, through the consolidated methods; both lists
                // receive the same filter on this header's Id.
                this.LnfNotaFiscalItemConsolidadoList = (take > 0 ? context.GetPagedLnfNotaFiscalItemConsolidado(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemConsolidadoByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
            }
        }

        /// <summary>The controllers' form: loads the named details (all when details is null); the detail rows have no details of their own, so the depth and the loaded objects change nothing.</summary>
        public virtual void FillDetails(ConsultaCFOPNotaFiscalDomainService context, int maxDeepLevel, List<object> loadedObjects, string[] details)
        {
            // No search and a take of zero are passed on, so each named list that is still empty
            // receives every row of this header with no extra filter or page limit.
            FillDetails(context, null, null, details);
        }

        /// <summary>
        /// Deserializes the caller's search list, or starts from an empty list when the input is
        /// null or empty. It appends one EntitySearch on entityName that reads IdNotaFiscalItem ==
        /// Id and serializes the whole list again. Example: Id 42 with one caller search gives two
        /// entries, the second holding Field IdNotaFiscalItem, Operator == and Value 42.
        /// </summary>
        private string DetailSearch(string entityName, string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch entitySearch = new EntitySearch(entityName);
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItem"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is the long Id itself, not its text.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.Id));
            // Appended last, so the caller's own searches come first and are passed on unchanged.
            entitySearchList.Add(entitySearch);
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        }

        /// <summary>The headers of the search: the output invoice items that the Entity SQL condition selects.</summary>
        public static IQueryable<LnfNotaFiscal> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty condition becomes the Entity SQL predicate "true", which selects
            // every row, and null parameters become an empty array. Only the key is projected, so
            // a header carries no other column and its detail lists start empty.
            return context.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LnfNotaFiscal { Id = e.ID_NOTA_FISCAL_ITEM_SAIDA });
        }
    }

    /// <summary>An output invoice item of the consultation with its fiscal operation code and value.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LnfNotaFiscalItem.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscalItem];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItem")]
    public class LnfNotaFiscalItem : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the columns that the OnSearchingReplacement projection fills; IdCfop,
        /// CodCfop, DescCfop and ValorItem can hold null, the others cannot.
        /// </summary>
        private long _IdNotaFiscalItem;
        private long _IdNotaFiscal;
        private int _IdPfjEmissor;
        private short? _IdCfop;
        private string _CodCfop;
        private string _DescCfop;
        private int _TipoEntradaSaida;
        private string _EntradaSaida;
        private decimal? _ValorItem;
        /// <summary>
        /// Stays unset until the EntityUniqueKey getter first runs and stores a new Guid in it.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Back reference to the header, set by AdjustHierarchyForSaving; the search projection
        /// leaves it null.
        /// </summary>
        private LnfNotaFiscal _LnfNotaFiscal;

        /// <summary>
        /// An item has no detail lists, so it flattens to itself alone, and ResetDetails below has
        /// nothing to clear.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Holds the same value as the header's Id and links the item to it, but it is not marked
        /// as the key; EntityUniqueKey is the key of this row.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Saida", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
        public long IdNotaFiscalItem
        {
            get { return this._IdNotaFiscalItem; }
            set
            {
                if (!Equals(this._IdNotaFiscalItem, value))
                {
                    this.ValidateProperty("IdNotaFiscalItem", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItem");
                    this._IdNotaFiscalItem = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItem");
                }
            }
        }

        /// <summary>
        /// The invoice the item belongs to, read from the item row's own ID_NOTA_FISCAL_SAIDA
        /// column.
        /// </summary>
        [DataMember(Name = "IdNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long IdNotaFiscal
        {
            get { return this._IdNotaFiscal; }
            set
            {
                if (!Equals(this._IdNotaFiscal, value))
                {
                    this.ValidateProperty("IdNotaFiscal", value);
                    this.RaiseDataMemberChanging("IdNotaFiscal");
                    this._IdNotaFiscal = value;
                    this.RaiseDataMemberChanged("IdNotaFiscal");
                }
            }
        }

        /// <summary>
        /// Read through the item's invoice navigation, so the search joins LNF_NOTA_FISCAL_SAIDA to
        /// fill it.
        /// </summary>
        [DataMember(Name = "IdPfjEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ")]
        public int IdPfjEmissor
        {
            get { return this._IdPfjEmissor; }
            set
            {
                if (!Equals(this._IdPfjEmissor, value))
                {
                    this.ValidateProperty("IdPfjEmissor", value);
                    this.RaiseDataMemberChanging("IdPfjEmissor");
                    this._IdPfjEmissor = value;
                    this.RaiseDataMemberChanged("IdPfjEmissor");
                }
            }
        }

        [DataMember(Name = "IdCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Cfop", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public short? IdCfop
        {
            get { return this._IdCfop; }
            set
            {
                // Equals on two nulls returns true, so setting null over null raises no events; a
                // null and a value always count as a change.
                if (!Equals(this._IdCfop, value))
                {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    this._IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }

        [DataMember(Name = "CodCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            get { return this._CodCfop; }
            set
            {
                // Equals compares string contents, so assigning the same text from another string
                // instance raises nothing.
                if (!Equals(this._CodCfop, value))
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        [DataMember(Name = "DescCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição CFOP", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
        public string DescCfop
        {
            get { return this._DescCfop; }
            set
            {
                if (!Equals(this._DescCfop, value))
                {
                    this.ValidateProperty("DescCfop", value);
                    this.RaiseDataMemberChanging("DescCfop");
                    this._DescCfop = value;
                    this.RaiseDataMemberChanged("DescCfop");
                }
            }
        }

        /// <summary>
        /// Not backed by a column: EdmKey and FilterDataKey are 0, it is excluded as a filter, and
        /// both projections fill it with the constant 1.
        /// </summary>
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int TipoEntradaSaida
        {
            get { return this._TipoEntradaSaida; }
            set
            {
                if (!Equals(this._TipoEntradaSaida, value))
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        /// <summary>
        /// Like TipoEntradaSaida, it cannot be filtered on and always holds the constant "Saída"
        /// set by the projections.
        /// </summary>
        [DataMember(Name = "EntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Entrada/Saída", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string EntradaSaida
        {
            get { return this._EntradaSaida; }
            set
            {
                if (!Equals(this._EntradaSaida, value))
                {
                    this.ValidateProperty("EntradaSaida", value);
                    this.RaiseDataMemberChanging("EntradaSaida");
                    this._EntradaSaida = value;
                    this.RaiseDataMemberChanged("EntradaSaida");
                }
            }
        }

        /// <summary>
        /// VALOR_ITEM is projected as it is, so a missing value stays null rather than turning into
        /// zero.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Item", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
        public decimal? ValorItem
        {
            get { return this._ValorItem; }
            set
            {
                if (!Equals(this._ValorItem, value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>The row's key, as in the consolidated rows: a Guid made on first read (one invoice item may show in several rows).</summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        public System.Guid EntityUniqueKey
        {
            // Each instance makes its Guid on the first read and returns that same Guid
            // afterwards; a new instance of the same invoice item gets a different key.
            get
            {
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // The setter compares against the stored field, not the getter, so assigning a key
                // before any read does not create a Guid first.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        [DataMember(Name = "LnfNotaFiscal", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public LnfNotaFiscal LnfNotaFiscal
        {
            get { return this._LnfNotaFiscal; }
            // PropertyChanged fires only when a different header reference is assigned.
            set { if (this._LnfNotaFiscal != value) { this._LnfNotaFiscal = value; this.RaisePropertyChanged("LnfNotaFiscal"); } }
        }

        /// <summary>
        /// The items of the search: the output invoice items that the Entity SQL condition selects, each with its
        /// invoice, issuer and fiscal operation code; TipoEntradaSaida 1 / EntradaSaida "Saída" marks them as output
        /// items (the values are inferred: the screen's items are read from the output invoice items only).
        /// </summary>
        public static IQueryable<LnfNotaFiscalItem> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Each selected item row becomes one LnfNotaFiscalItem. The issuer and the CFOP code
            // and description come through the LNF_NOTA_FISCAL_SAIDA and
            // LCF_CODIGO_FISCAL_OPERACAO navigations, so the query joins those tables. A missing
            // CFOP leaves CodCfop and DescCfop null. The same null rules for condition and
            // parameters apply as in the header search.
            return context.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LnfNotaFiscalItem
                {
                    IdNotaFiscalItem = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                    IdNotaFiscal = e.ID_NOTA_FISCAL_SAIDA,
                    IdPfjEmissor = e.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_EMISSOR,
                    IdCfop = e.ID_CFOP,
                    CodCfop = e.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    DescCfop = e.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                    TipoEntradaSaida = 1,
                    EntradaSaida = "Saída",
                    ValorItem = e.VALOR_ITEM
                });
        }
    }

    public partial class LnfNotaFiscalItemConsolidado
    {
        /// <summary>
        /// The consolidated rows of the search: the output invoice items that the Entity SQL condition selects, with
        /// the same columns as the item rows (TipoEntradaSaida/EntradaSaida inferred as for LnfNotaFiscalItem).
        /// </summary>
        public static IQueryable<LnfNotaFiscalItemConsolidado> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Uses the same condition handling and column mapping as the item projection, so for
            // equal where and parameters both detail kinds come from the same source rows and
            // differ only in their type.
            return context.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray())
                .Select(e => new LnfNotaFiscalItemConsolidado
                {
                    IdNotaFiscalItem = e.ID_NOTA_FISCAL_ITEM_SAIDA,
                    IdNotaFiscal = e.ID_NOTA_FISCAL_SAIDA,
                    IdPfjEmissor = e.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_EMISSOR,
                    IdCfop = e.ID_CFOP,
                    CodCfop = e.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    DescCfop = e.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                    TipoEntradaSaida = 1,
                    EntradaSaida = "Saída",
                    ValorItem = e.VALOR_ITEM
                });
        }
    }
}
