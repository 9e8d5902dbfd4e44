/*
 * Represents an updatable view over LNF_DI_ADICAO_ITEM. OnSearchingReplacement builds the query
 * that fills it, adding the fiscal item's code and name and a SKU code, and CreateMetaDataMaps
 * states which properties go back to which columns. Each item owns a list of invoice links:
 * FillDetails loads it on demand, ResetDetails clears it, GetFlatEntities flattens it with the
 * item, and AdjustHierarchyForSaving ties change-set links to the item. LoadParent fills the
 * back-reference to the addition separately. The data properties share one setter pattern that
 * skips equal values and otherwise validates, raises changing, stores and raises changed.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>One item of an import declaration addition (LNF_DI_ADICAO_ITEM), with the inbound invoice items it is linked to.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiAdicaoItem,LnfDiAdicaoItem.LnfNotaFiscalItemEntradaAdicaoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDiAdicaoItem];ReadOnly[false];Entities[LNF_DI_ADICAO_ITEM:IdDiAdicaoItem];SubQueryInfo[Select 1 From #ParentAlias#.LNF_DI_ADICAO_ITEM_LISTA as #Alias#];EdmEntityName[LNF_DI_ADICAO_ITEM];EntityRelations[LNF_DI_ADICAO(LNF_DI_ADICAO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_DI_ADICAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfDiAdicaoItem")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoItem")]
    public class LnfDiAdicaoItem : Beltaro.Data.Entity
    {
        /// <summary>This item followed by its invoice links.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The item comes first, then each link in list order; with no links loaded the result
            // is just [this], and with 3 links it has 4 entries.
            List<object> baseEntities = new List<object>() { this };
            // The getter never returns null, so AddRange needs no guard here.
            baseEntities.AddRange(LnfNotaFiscalItemEntradaAdicaoItemList);
            return baseEntities;
        }

        /// <summary>Drops the loaded invoice links, so FillDetails reads them again.</summary>
        public virtual void ResetDetails()
        {
            // Null is stored, but the getter swaps in a fresh empty list on the next read, so
            // FillDetails then sees Count() of 0 and queries again.
            LnfNotaFiscalItemEntradaAdicaoItemList = null;
        }

        /// <summary>Loads the invoice links of this item when they are not loaded yet (viewNames null, or naming them).</summary>
        public virtual void FillDetails(DeclaracaoImportacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Both conditions must hold: the links are requested (no viewNames, or a list naming
            // LnfNotaFiscalItemEntradaAdicaoItem) and none are loaded yet. A list that already
            // holds rows is kept as it is, so a reload needs ResetDetails first.
            if ((viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaAdicaoItem")) && LnfNotaFiscalItemEntradaAdicaoItemList.Count() == 0)
            {
                // The search is built from this item's IdDiAdicaoItem together with the caller's
                // serializedEntitySearch, and both query paths below share it.
                string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntradaAdicaoItem", "IdDiAdicaoItem", IdDiAdicaoItem, serializedEntitySearch);
                // A take above 0 calls the paged query with offset 0 and page size take (take 50
                // asks for a 50-row page). A take of 0 or below uses the unpaged query without
                // associations. ToArray runs the chosen query once, so later reads of the list do
                // not query again.
                LnfNotaFiscalItemEntradaAdicaoItemList = (take > 0 ? context.GetPagedLnfNotaFiscalItemEntradaAdicaoItem(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
            }
        }

        /// <summary>Links the invoice links sent in the change set for this item to it; true when associations were written.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // The predicate picks change-set links that have no item set yet and whose
            // IdDiAdicaoItem equals this item's. The next arguments give LinkDetails three things:
            // whether no links are loaded yet, a way to replace the list, and an action that
            // points a link's LnfDiAdicaoItem at this item. The two navigation names follow.
            return DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalItemEntradaAdicaoItem>(entity, changeSet, e => e.LnfDiAdicaoItem == null && e.IdDiAdicaoItem == IdDiAdicaoItem,
                LnfNotaFiscalItemEntradaAdicaoItemList.Count() == 0, l => LnfNotaFiscalItemEntradaAdicaoItemList = l, e => e.LnfDiAdicaoItem = this, "LnfDiAdicaoItem", "LnfNotaFiscalItemEntradaAdicaoItemList", null);
        }

        /// <summary>
        /// The base query of the view: the addition items that satisfy where (an Entity SQL predicate over
        /// LNF_DI_ADICAO_ITEM with its parameters; null for all), with the fiscal item's names and the code of the SKU
        /// (PRD_ITEM_FISCAL_SKU of the same origin id, EX_ID_SKU).
        /// </summary>
        public static IQueryable<LnfDiAdicaoItem> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearch)
        {
            // Starts from the whole LNF_DI_ADICAO_ITEM set; as an IQueryable nothing is read until
            // the returned query is enumerated.
            IQueryable<LNF_DI_ADICAO_ITEM> rows = context.LNF_DI_ADICAO_ITEM;
            // The predicate is applied only when where has text; a null parameter list is passed
            // on as an empty array.
            if (!where.IsNullOrEmpty())
                rows = rows.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection is part of the query, so the fiscal item join and the SKU subquery
            // run in the database, one output row per matching item row. CodSku is a correlated
            // subquery matching PRD_ITEM_FISCAL_SKU.EX_ID_SKU_ORIGEM to the item's EX_ID_SKU. With
            // no match it is null, and when several rows match, one code is taken with no ordering
            // given. LnfDiAdicao and the link list are not set by this projection.
            return rows.Select(e => new LnfDiAdicaoItem
            {
                IdDiAdicaoItem = e.ID_DI_ADICAO_ITEM,
                IdDiAdicao = e.ID_DI_ADICAO,
                IdItemFiscal = e.ID_ITEM_FISCAL,
                CodItemFiscal = e.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,
                DescItemFiscal = e.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL,
                ExIdSku = e.EX_ID_SKU,
                CodSku = context.PRD_ITEM_FISCAL_SKU.Where(s => s.EX_ID_SKU_ORIGEM == e.EX_ID_SKU).Select(s => s.COD_SKU).FirstOrDefault(),
                SequenciaItemAdicao = e.SEQUENCIA_ITEM_ADICAO,
                NumeroAtoDrawback = e.NUMERO_ATO_DRAWBACK,
                QtdeItem = e.QTDE_ITEM,
                ValorItem = e.VALOR_ITEM,
                PorcentagemRateio = e.PORCENTAGEM_RATEIO,
                ValorItemMoeda = e.VALOR_ITEM_MOEDA
            });
        }

        /// <summary>Hook of the fiscal item lookup: the item offers every fiscal item the lookup found.</summary>
        public static void OnLookingUpLookUpPrdItemFiscal(ref IQueryable<LookUpPrdItemFiscal> query, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>Hook of the SKU lookup: the item offers every SKU the lookup found.</summary>
        public static void OnLookingUpLookUpPrdItemFiscalSku(ref IQueryable<LookUpPrdItemFiscalSku> query, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Backing field of the parent addition; it is filled only by assignment, such as
        /// LoadParent or the action handed to LinkDetails by another item's save, and stays null on
        /// items built by OnSearchingReplacement.
        /// </summary>
        private LnfDiAdicao _LnfDiAdicao;

        /// <summary>The addition this item belongs to, once set by the save or LoadParent.</summary>
        [DataMember(Name = "LnfDiAdicao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_LnfDiAdicao_LnfDiAdicaoItem", "IdDiAdicao", "IdDiAdicao", IsForeignKey = true)]
        [XmlIgnore]
        public LnfDiAdicao LnfDiAdicao
        {
            get { return this._LnfDiAdicao; }
            // Unlike the data properties, this setter neither compares nor validates, and it
            // raises PropertyChanged even when the same addition is assigned again.
            set { this._LnfDiAdicao = value; this.RaisePropertyChanged("LnfDiAdicao"); }
        }

        /// <summary>Loads the LnfDiAdicao this row belongs to (IdDiAdicao); null when there is none.</summary>
        public void LoadParent(DeclaracaoImportacaoDomainService context)
        {
            // Each call queries again by this item's IdDiAdicao with an empty jEntitySearch, and
            // replaces any parent set before, with null if no addition matches.
            this.LnfDiAdicao = context.GetLnfDiAdicaoByEntitySearchNoAssociations(DeclaracaoImportacaoDomainService.DetailSearch("LnfDiAdicao", "IdDiAdicao", this.IdDiAdicao, null), "").FirstOrDefault();
        }

        /// <summary>
        /// Stays null until the first read or assignment; the getter makes sure callers never see
        /// that null.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> _LnfNotaFiscalItemEntradaAdicaoItemList;

        /// <summary>The LnfNotaFiscalItemEntradaAdicaoItem rows of this LnfDiAdicaoItem (composition on IdDiAdicaoItem); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalItemEntradaAdicaoItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfDiAdicaoItem_LnfNotaFiscalItemEntradaAdicaoItem", "IdDiAdicaoItem", "IdDiAdicaoItem", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> LnfNotaFiscalItemEntradaAdicaoItemList
        {
            get
            {
                // Creating the empty list on demand is what lets FillDetails, GetFlatEntities and
                // AdjustHierarchyForSaving call Count() or AddRange without null checks. It also
                // turns the null stored by ResetDetails back into an empty list.
                if (this._LnfNotaFiscalItemEntradaAdicaoItemList == null)
                    this._LnfNotaFiscalItemEntradaAdicaoItemList = new List<LnfNotaFiscalItemEntradaAdicaoItem>();
                return this._LnfNotaFiscalItemEntradaAdicaoItemList;
            }
            set
            {
                // Only a different instance counts as a change: re-assigning the same list raises
                // nothing, while a new list with identical rows still raises PropertyChanged.
                if (!object.ReferenceEquals(this._LnfNotaFiscalItemEntradaAdicaoItemList, value))
                {
                    this._LnfNotaFiscalItemEntradaAdicaoItemList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaAdicaoItemList");
                }
            }
        }

        /// <summary>
        /// Key of the item; the class attribute also names it as TemporaryKeyName, and FillDetails
        /// and AdjustHierarchyForSaving use it to find this item's links.
        /// </summary>
        private int _IdDiAdicaoItem;

        [DataMember(Name = "IdDiAdicaoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id do Item da Adição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM")]
        public int IdDiAdicaoItem
        {
            get { return this._IdDiAdicaoItem; }
            set
            {
                if (!Equals(this._IdDiAdicaoItem, value))
                {
                    this.ValidateProperty("IdDiAdicaoItem", value);
                    this.RaiseDataMemberChanging("IdDiAdicaoItem");
                    this._IdDiAdicaoItem = value;
                    this.RaiseDataMemberChanged("IdDiAdicaoItem");
                }
            }
        }

        /// <summary>
        /// Foreign key to the addition; LoadParent and the LnfDiAdicao association both match on
        /// it, and CreateMetaDataMaps writes it to ID_DI_ADICAO.
        /// </summary>
        private int _IdDiAdicao;

        [DataMember(Name = "IdDiAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Adição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO.ID_DI_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO.ID_DI_ADICAO")]
        public int IdDiAdicao
        {
            get { return this._IdDiAdicao; }
            set
            {
                if (!Equals(this._IdDiAdicao, value))
                {
                    this.ValidateProperty("IdDiAdicao", value);
                    this.RaiseDataMemberChanging("IdDiAdicao");
                    this._IdDiAdicao = value;
                    this.RaiseDataMemberChanged("IdDiAdicao");
                }
            }
        }

        /// <summary>
        /// Nullable, so an item may have no fiscal item; two nulls compare equal, so clearing an
        /// already empty value raises nothing.
        /// </summary>
        private int? _IdItemFiscal;

        [DataMember(Name = "IdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        public int? IdItemFiscal
        {
            get { return this._IdItemFiscal; }
            set
            {
                if (!Equals(this._IdItemFiscal, value))
                {
                    this.ValidateProperty("IdItemFiscal", value);
                    this.RaiseDataMemberChanging("IdItemFiscal");
                    this._IdItemFiscal = value;
                    this.RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        /// <summary>
        /// Filled from PRD_ITEM_FISCAL by OnSearchingReplacement; like DescItemFiscal it gets no
        /// entry in CreateMetaDataMaps, so it has no target column.
        /// </summary>
        private string _CodItemFiscal;

        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get { return this._CodItemFiscal; }
            set
            {
                if (!Equals(this._CodItemFiscal, value))
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        /// <summary>
        /// Name of the fiscal item, read through the same join as CodItemFiscal and marked
        /// IsEditable[false].
        /// </summary>
        private string _DescItemFiscal;

        [DataMember(Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal; }
            set
            {
                if (!Equals(this._DescItemFiscal, value))
                {
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }

        /// <summary>
        /// The SKU id is the value the CodSku subquery matches on; CreateMetaDataMaps maps it as a
        /// plain column of this table with IsFK false.
        /// </summary>
        private int? _ExIdSku;

        [DataMember(Name = "ExIdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id SKU", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.EX_ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.EX_ID_SKU")]
        public int? ExIdSku
        {
            get { return this._ExIdSku; }
            set
            {
                if (!Equals(this._ExIdSku, value))
                {
                    this.ValidateProperty("ExIdSku", value);
                    this.RaiseDataMemberChanging("ExIdSku");
                    this._ExIdSku = value;
                    this.RaiseDataMemberChanged("ExIdSku");
                }
            }
        }

        /// <summary>
        /// Its FilterDataKey and EdmKey are empty because the value exists only through the
        /// subquery in OnSearchingReplacement; setting ExIdSku does not refresh it.
        /// </summary>
        private string _CodSku;

        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodSku
        {
            get { return this._CodSku; }
            set
            {
                if (!Equals(this._CodSku, value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Position of the item within the addition, written back to SEQUENCIA_ITEM_ADICAO.
        /// </summary>
        private int _SequenciaItemAdicao;

        [DataMember(Name = "SequenciaItemAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sequência do Item", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO")]
        public int SequenciaItemAdicao
        {
            get { return this._SequenciaItemAdicao; }
            set
            {
                if (!Equals(this._SequenciaItemAdicao, value))
                {
                    this.ValidateProperty("SequenciaItemAdicao", value);
                    this.RaiseDataMemberChanging("SequenciaItemAdicao");
                    this._SequenciaItemAdicao = value;
                    this.RaiseDataMemberChanged("SequenciaItemAdicao");
                }
            }
        }

        /// <summary>
        /// Nullable text (IsNull[true]) written back to NUMERO_ATO_DRAWBACK; null and an empty
        /// string count as different values for the setter.
        /// </summary>
        private string _NumeroAtoDrawback;

        [DataMember(Name = "NumeroAtoDrawback", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Ato Drawback", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.NUMERO_ATO_DRAWBACK];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.NUMERO_ATO_DRAWBACK")]
        public string NumeroAtoDrawback
        {
            get { return this._NumeroAtoDrawback; }
            set
            {
                if (!Equals(this._NumeroAtoDrawback, value))
                {
                    this.ValidateProperty("NumeroAtoDrawback", value);
                    this.RaiseDataMemberChanging("NumeroAtoDrawback");
                    this._NumeroAtoDrawback = value;
                    this.RaiseDataMemberChanged("NumeroAtoDrawback");
                }
            }
        }

        /// <summary>
        /// Quantity is non-nullable, unlike ValorItem and ValorItemMoeda, so a new item starts at
        /// 0.
        /// </summary>
        private decimal _QtdeItem;

        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get { return this._QtdeItem; }
            set
            {
                if (!Equals(this._QtdeItem, value))
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// Nullable decimal: null and 0 are different values for the setter, so moving from one to
        /// the other raises both notices.
        /// </summary>
        private decimal? _ValorItem;

        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor do Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.VALOR_ITEM")]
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

        /// <summary>
        /// Stored as given; nothing in this class sums it across the addition's items or bounds it.
        /// </summary>
        private decimal _PorcentagemRateio;

        [DataMember(Name = "PorcentagemRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porcentagem Rateio", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO")]
        public decimal PorcentagemRateio
        {
            get { return this._PorcentagemRateio; }
            set
            {
                if (!Equals(this._PorcentagemRateio, value))
                {
                    this.ValidateProperty("PorcentagemRateio", value);
                    this.RaiseDataMemberChanging("PorcentagemRateio");
                    this._PorcentagemRateio = value;
                    this.RaiseDataMemberChanged("PorcentagemRateio");
                }
            }
        }

        /// <summary>
        /// Value in the currency, nullable like ValorItem and written back to VALOR_ITEM_MOEDA.
        /// </summary>
        private decimal? _ValorItemMoeda;

        [DataMember(Name = "ValorItemMoeda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor do Item na Moeda", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO_ITEM.VALOR_ITEM_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO_ITEM.VALOR_ITEM_MOEDA")]
        public decimal? ValorItemMoeda
        {
            get { return this._ValorItemMoeda; }
            set
            {
                if (!Equals(this._ValorItemMoeda, value))
                {
                    this.ValidateProperty("ValorItemMoeda", value);
                    this.RaiseDataMemberChanging("ValorItemMoeda");
                    this._ValorItemMoeda = value;
                    this.RaiseDataMemberChanged("ValorItemMoeda");
                }
            }
        }

        /// <summary>The view writes its own table's columns; the joined names are read only.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Looks up the map for this view's entity set among those the base built;
            // FirstOrDefault gives null when there is none.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM").FirstOrDefault();
            // When the map is missing, one is created for LNF_DI_ADICAO_ITEM with CheckExistence
            // off and added to the list, so the entries below always have a map to go into.
            if (edmEntityMap == null)
            {
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_DI_ADICAO_ITEM), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // The key maps to ID_DI_ADICAO_ITEM and is the only entry with IsKey set.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM", Source = "IdDiAdicaoItem", Target = "ID_DI_ADICAO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            // The two foreign keys write into this row's ID_DI_ADICAO and ID_ITEM_FISCAL columns,
            // but they name the parent's entity set and relation (LNF_DI_ADICAO here,
            // PRD_ITEM_FISCAL next).
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.LNF_DI_ADICAO.ID_DI_ADICAO", Source = "IdDiAdicao", Target = "ID_DI_ADICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName = "PRD_ITEM_FISCAL" });
            // From here on, each entry writes one column of LNF_DI_ADICAO_ITEM itself, with IsFK
            // false.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.EX_ID_SKU", Source = "ExIdSku", Target = "EX_ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO", Source = "SequenciaItemAdicao", Target = "SEQUENCIA_ITEM_ADICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.NUMERO_ATO_DRAWBACK", Source = "NumeroAtoDrawback", Target = "NUMERO_ATO_DRAWBACK", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO", Source = "PorcentagemRateio", Target = "PORCENTAGEM_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO_ITEM.VALOR_ITEM_MOEDA", Source = "ValorItemMoeda", Target = "VALOR_ITEM_MOEDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO_ITEM", RelationPropertyName = "LNF_DI_ADICAO_ITEM" });
            // The list holds ten property maps for thirteen data properties: CodItemFiscal,
            // DescItemFiscal and CodSku get none, so the joined values have no target column.
            return edmEntityMapList;
        }
    }
}
