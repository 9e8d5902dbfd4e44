/*
 * Represents one row of LNF_DI_ADICAO as an entity that holds its own columns, a link to its
 * parent declaration and two child collections, items and taxes. FillDetails reads the children on
 * demand through the domain service, keyed by IdDiAdicao, and hands the same filters down to each
 * item. ResetDetails clears the children so that a later FillDetails reads them again. At save
 * time, AdjustHierarchyForSaving attaches change-set children to this addition, and
 * OnSavingChanges rejects an insert or update that has no fiscal classification.
 * CreateMetaDataMaps tells the data layer which properties map to which columns, and
 * GetFlatEntities turns the loaded tree into one list.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>One addition of an import declaration (LNF_DI_ADICAO), with its items and taxes.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_DI_ADICAO.ID_DI_ADICAO", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiAdicao,LnfDiAdicao.LnfDiAdicaoItem,LnfDiAdicaoItem.LnfNotaFiscalItemEntradaAdicaoItem,LnfDiAdicao.LnfDiAdicaoImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDiAdicao];ReadOnly[false];Entities[LNF_DI_ADICAO:IdDiAdicao];SubQueryInfo[Select 1 From #ParentAlias#.LNF_DI_ADICAO_LISTA as #Alias#];EdmEntityName[LNF_DI_ADICAO];EntityRelations[LNF_DI_DECLARACAO_IMPORTACAO(LNF_DI_DECLARACAO_IMPORTACAO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#TBC_PFJ(TBC_PFJ)];EdmParentEntityName[LNF_DI_DECLARACAO_IMPORTACAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfDiAdicao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicao")]
    public class LnfDiAdicao : Beltaro.Data.Entity
    {
        /// <summary>This addition followed by its items (each with its invoice links) and its taxes.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The addition itself goes first, ahead of all its items and taxes. For an addition
            // with no items and two taxes T1 and T2, the result is [this, T1, T2]. The collection
            // getters never return null, so the loops do nothing when nothing is loaded.
            List<object> baseEntities = new List<object>() { this };
            // Each item adds its whole flattened list before the next item starts, and all items
            // come before any tax.
            foreach (LnfDiAdicaoItem item in LnfDiAdicaoItemList)
                baseEntities.AddRange(item.GetFlatEntities());
            foreach (LnfDiAdicaoImposto imposto in LnfDiAdicaoImpostoList)
                baseEntities.AddRange(imposto.GetFlatEntities());
            return baseEntities;
        }

        /// <summary>Drops the loaded items (after their own details) and taxes, so FillDetails reads them again.</summary>
        public virtual void ResetDetails()
        {
            // Items are reset before the list is dropped. Once the field is null, the getter hands
            // out a new empty list, and the old items and whatever they had loaded could no longer
            // be reached from here.
            foreach (LnfDiAdicaoItem item in LnfDiAdicaoItemList)
                item.ResetDetails();
            // Setting null rather than an empty list still reads back as empty, because the getter
            // replaces null with a new List. This is what makes FillDetails see Count() == 0 and
            // query again.
            LnfDiAdicaoItemList = null;
            LnfDiAdicaoImpostoList = null;
        }

        /// <summary>
        /// Loads the items (and, through each item, its invoice links) and the taxes of this addition that are not loaded
        /// yet; viewNames null loads every level, otherwise only the named ones. A positive take reads at most take rows.
        /// </summary>
        public virtual void FillDetails(DeclaracaoImportacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means every level is wanted. Otherwise the type name must match
            // exactly, because Contains on a string array uses ordinal string equality.
            if (viewNames == null || viewNames.Contains("LnfDiAdicaoItem"))
            {
                // Only an empty list triggers a read, so rows already loaded or attached are kept
                // and a second call runs no query. An addition that really has no items also reads
                // as empty, so it is queried again on every call.
                if (LnfDiAdicaoItemList.Count() == 0)
                {
                    // The filter is built from the child type name, the linking column and this
                    // addition's key, together with the caller's serialized search.
                    string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfDiAdicaoItem", "IdDiAdicao", IdDiAdicao, serializedEntitySearch);
                    // With take 25, the paged call reads at most 25 rows starting at offset 0.
                    // With take 0 or a negative take, every matching row is read. ToArray
                    // materializes the result into an array before it is stored.
                    LnfDiAdicaoItemList = (take > 0 ? context.GetPagedLnfDiAdicaoItem(search, 0, take, jEntitySearch) : context.GetLnfDiAdicaoItemByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
                // The loop covers whatever the list holds, whether loaded now or earlier. Each
                // item gets the same filters, view names and take, so the limit is applied again
                // per item rather than once across the whole tree.
                foreach (LnfDiAdicaoItem item in LnfDiAdicaoItemList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
            // Taxes are checked separately from items. A viewNames that holds only
            // LnfDiAdicaoImposto loads the taxes without touching the items.
            if (viewNames == null || viewNames.Contains("LnfDiAdicaoImposto"))
            {
                if (LnfDiAdicaoImpostoList.Count() == 0)
                {
                    string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfDiAdicaoImposto", "IdDiAdicao", IdDiAdicao, serializedEntitySearch);
                    // Taxes are not descended into; a tax has no FillDetails and no child
                    // collections.
                    LnfDiAdicaoImpostoList = (take > 0 ? context.GetPagedLnfDiAdicaoImposto(search, 0, take, jEntitySearch) : context.GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
            }
        }

        /// <summary>
        /// Links the items and taxes sent in the change set for this addition (no associations yet, same IdDiAdicao) to
        /// it, as the declaration links its additions; true when associations were written.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Candidates are items whose parent reference is still null and whose IdDiAdicao
            // equals this key. The flag passes whether the item list is empty. The two setter
            // lambdas let LinkDetails replace the list and point each item back here. The last
            // lambda lets each linked item adjust its own children with the same change set.
            bool itemsLinked = DeclaracaoImportacaoDomainService.LinkDetails<LnfDiAdicaoItem>(entity, changeSet, e => e.LnfDiAdicao == null && e.IdDiAdicao == IdDiAdicao,
                LnfDiAdicaoItemList.Count() == 0, l => LnfDiAdicaoItemList = l, e => e.LnfDiAdicao = this, "LnfDiAdicao", "LnfDiAdicaoItemList", (e, entry) => e.AdjustHierarchyForSaving(entry, changeSet));
            // Taxes are matched the same way, but they pass null for the per-child step because a
            // tax has nothing below it.
            bool taxesLinked = DeclaracaoImportacaoDomainService.LinkDetails<LnfDiAdicaoImposto>(entity, changeSet, e => e.LnfDiAdicao == null && e.IdDiAdicao == IdDiAdicao,
                LnfDiAdicaoImpostoList.Count() == 0, l => LnfDiAdicaoImpostoList = l, e => e.LnfDiAdicao = this, "LnfDiAdicao", "LnfDiAdicaoImpostoList", null);
            // Both results are kept in locals before being combined. An inline a || b would skip
            // the tax linking whenever items had already been linked.
            return itemsLinked || taxesLinked;
        }

        /// <summary>
        /// Checked before saving an inserted or updated addition: its fiscal classification (LNF_DI_ADICAO.ID_CLASSIF_FISCAL,
        /// a required reference of the table) must be given. Inferred from the model: no part shows the addition's own rule.
        /// </summary>
        public void OnSavingChanges(DeclaracaoImportacaoDomainService context, ChangeOperation changeOperation)
        {
            // Deletes pass without a check. Zero is the default of the short field, so a new
            // addition whose classification was never set fails here with a DomainException.
            if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) && this.IdClassifFiscal == 0)
                throw new DomainException("\nClassificação fiscal da adição é obrigatória");
        }

        /// <summary>
        /// Backing field of the parent reference. Unlike the two lists, it is not marked as a
        /// composition; it only links back to the declaration by IdDeclaracaoImportacao.
        /// </summary>
        private LnfDiDeclaracaoImportacao _LnfDiDeclaracaoImportacao;

        /// <summary>The declaration this addition belongs to, once set by the save or LoadParent.</summary>
        [DataMember(Name = "LnfDiDeclaracaoImportacao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_LnfDiDeclaracaoImportacao_LnfDiAdicao", "IdDeclaracaoImportacao", "IdDeclaracaoImportacao", IsForeignKey = true)]
        [XmlIgnore]
        public LnfDiDeclaracaoImportacao LnfDiDeclaracaoImportacao
        {
            get { return this._LnfDiDeclaracaoImportacao; }
            // Unlike the column setters, this one neither compares nor validates. Every
            // assignment, even of the same instance, raises PropertyChanged.
            set { this._LnfDiDeclaracaoImportacao = value; this.RaisePropertyChanged("LnfDiDeclaracaoImportacao"); }
        }

        /// <summary>Loads the LnfDiDeclaracaoImportacao this row belongs to (IdDeclaracaoImportacao); null when there is none.</summary>
        public void LoadParent(DeclaracaoImportacaoDomainService context)
        {
            // The search matches on IdDeclaracaoImportacao and passes an empty entity search.
            // FirstOrDefault leaves the reference null when no row matches, and any earlier value
            // is overwritten either way.
            this.LnfDiDeclaracaoImportacao = context.GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(DeclaracaoImportacaoDomainService.DetailSearch("LnfDiDeclaracaoImportacao", "IdDeclaracaoImportacao", this.IdDeclaracaoImportacao, null), "").FirstOrDefault();
        }

        /// <summary>
        /// Backing field of the items. It may be null after ResetDetails, which the property getter
        /// hides.
        /// </summary>
        private IEnumerable<LnfDiAdicaoItem> _LnfDiAdicaoItemList;

        /// <summary>The LnfDiAdicaoItem rows of this LnfDiAdicao (composition on IdDiAdicao); never null.</summary>
        [DataMember(Name = "LnfDiAdicaoItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfDiAdicao_LnfDiAdicaoItem", "IdDiAdicao", "IdDiAdicao", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfDiAdicaoItem> LnfDiAdicaoItemList
        {
            get
            {
                // Lazy creation keeps the getter from ever returning null, so GetFlatEntities,
                // ResetDetails and FillDetails can enumerate and count without null checks.
                // Replacing null here raises no change notification.
                if (this._LnfDiAdicaoItemList == null)
                    this._LnfDiAdicaoItemList = new List<LnfDiAdicaoItem>();
                return this._LnfDiAdicaoItemList;
            }
            set
            {
                // The comparison is by reference. Assigning the same instance is silent, while a
                // different collection with identical rows, or null, still raises the change.
                if (!object.ReferenceEquals(this._LnfDiAdicaoItemList, value))
                {
                    this._LnfDiAdicaoItemList = value;
                    this.RaisePropertyChanged("LnfDiAdicaoItemList");
                }
            }
        }

        /// <summary>
        /// Backing field of the taxes, with the same lazy empty-list rule as the items.
        /// </summary>
        private IEnumerable<LnfDiAdicaoImposto> _LnfDiAdicaoImpostoList;

        /// <summary>The LnfDiAdicaoImposto rows of this LnfDiAdicao (composition on IdDiAdicao); never null.</summary>
        [DataMember(Name = "LnfDiAdicaoImpostoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfDiAdicao_LnfDiAdicaoImposto", "IdDiAdicao", "IdDiAdicao", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfDiAdicaoImposto> LnfDiAdicaoImpostoList
        {
            get
            {
                if (this._LnfDiAdicaoImpostoList == null)
                    this._LnfDiAdicaoImpostoList = new List<LnfDiAdicaoImposto>();
                return this._LnfDiAdicaoImpostoList;
            }
            set
            {
                // Same reference test as the item list. FillDetails always assigns a new array, so
                // each load of taxes raises a change notification.
                if (!object.ReferenceEquals(this._LnfDiAdicaoImpostoList, value))
                {
                    this._LnfDiAdicaoImpostoList = value;
                    this.RaisePropertyChanged("LnfDiAdicaoImpostoList");
                }
            }
        }

        /// <summary>
        /// Primary key. FillDetails and AdjustHierarchyForSaving read it at call time to match
        /// children, so it must hold the stored key before either one runs.
        /// </summary>
        private int _IdDiAdicao;

        [DataMember(Name = "IdDiAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id da Adição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.ID_DI_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.ID_DI_ADICAO")]
        public int IdDiAdicao
        {
            get { return this._IdDiAdicao; }
            set
            {
                // Equals on the boxed values skips the whole sequence when nothing changes.
                // Otherwise validation runs before the changing event, then the field is stored
                // and the changed event is raised. If ValidateProperty throws, the field keeps its
                // old value and no event fires.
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
        /// Foreign key to the declaration, used by LoadParent and mapped with IsFK in
        /// CreateMetaDataMaps. Assigning it does not update the LnfDiDeclaracaoImportacao
        /// reference.
        /// </summary>
        private int _IdDeclaracaoImportacao;

        [DataMember(Name = "IdDeclaracaoImportacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Declaração Importação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO")]
        public int IdDeclaracaoImportacao
        {
            get { return this._IdDeclaracaoImportacao; }
            set
            {
                if (!Equals(this._IdDeclaracaoImportacao, value))
                {
                    this.ValidateProperty("IdDeclaracaoImportacao", value);
                    this.RaiseDataMemberChanging("IdDeclaracaoImportacao");
                    this._IdDeclaracaoImportacao = value;
                    this.RaiseDataMemberChanged("IdDeclaracaoImportacao");
                }
            }
        }

        /// <summary>
        /// Stored as a short, so the addition number can go no higher than 32767.
        /// </summary>
        private short _NumeroAdicao;

        [DataMember(Name = "NumeroAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da Adição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.NUMERO_ADICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.NUMERO_ADICAO")]
        public short NumeroAdicao
        {
            get { return this._NumeroAdicao; }
            set
            {
                if (!Equals(this._NumeroAdicao, value))
                {
                    this.ValidateProperty("NumeroAdicao", value);
                    this.RaiseDataMemberChanging("NumeroAdicao");
                    this._NumeroAdicao = value;
                    this.RaiseDataMemberChanged("NumeroAdicao");
                }
            }
        }

        /// <summary>
        /// Foreign key to the fiscal classification. The value 0 means not set, which
        /// OnSavingChanges refuses on insert and update.
        /// </summary>
        private short _IdClassifFiscal;

        [DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Classificação Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal
        {
            get { return this._IdClassifFiscal; }
            set
            {
                if (!Equals(this._IdClassifFiscal, value))
                {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Display code joined from the classification. Unlike IdClassifFiscal, it has no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        private string _CodClassifFiscal;

        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return this._CodClassifFiscal; }
            set
            {
                if (!Equals(this._CodClassifFiscal, value))
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to TBC_PFJ, where null means no manufacturer. Equals treats null
        /// and null as equal, so assigning null twice raises nothing.
        /// </summary>
        private int? _IdPfjAdicao;

        [DataMember(Name = "IdPfjAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fabricante", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.ID_PFJ")]
        public int? IdPfjAdicao
        {
            get { return this._IdPfjAdicao; }
            set
            {
                if (!Equals(this._IdPfjAdicao, value))
                {
                    this.ValidateProperty("IdPfjAdicao", value);
                    this.RaiseDataMemberChanging("IdPfjAdicao");
                    this._IdPfjAdicao = value;
                    this.RaiseDataMemberChanged("IdPfjAdicao");
                }
            }
        }

        /// <summary>
        /// Joined from TBC_PFJ along with RazaoSocialAdicao. Neither of the two has a column
        /// mapping in CreateMetaDataMaps.
        /// </summary>
        private string _CodigoPfjAdicao;

        [DataMember(Name = "CodigoPfjAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Fabricante", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfjAdicao
        {
            get { return this._CodigoPfjAdicao; }
            set
            {
                if (!Equals(this._CodigoPfjAdicao, value))
                {
                    this.ValidateProperty("CodigoPfjAdicao", value);
                    this.RaiseDataMemberChanging("CodigoPfjAdicao");
                    this._CodigoPfjAdicao = value;
                    this.RaiseDataMemberChanged("CodigoPfjAdicao");
                }
            }
        }

        private string _RazaoSocialAdicao;

        [DataMember(Name = "RazaoSocialAdicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fabricante", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialAdicao
        {
            get { return this._RazaoSocialAdicao; }
            set
            {
                if (!Equals(this._RazaoSocialAdicao, value))
                {
                    this.ValidateProperty("RazaoSocialAdicao", value);
                    this.RaiseDataMemberChanging("RazaoSocialAdicao");
                    this._RazaoSocialAdicao = value;
                    this.RaiseDataMemberChanged("RazaoSocialAdicao");
                }
            }
        }

        /// <summary>
        /// The nullable amounts compare by decimal value, not by scale. Storing 10.00 over 10.0
        /// counts as no change, and the field keeps 10.0.
        /// </summary>
        private decimal? _ValorDescontoItemDi;

        [DataMember(Name = "ValorDescontoItemDi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto Item DI", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI")]
        public decimal? ValorDescontoItemDi
        {
            get { return this._ValorDescontoItemDi; }
            set
            {
                if (!Equals(this._ValorDescontoItemDi, value))
                {
                    this.ValidateProperty("ValorDescontoItemDi", value);
                    this.RaiseDataMemberChanging("ValorDescontoItemDi");
                    this._ValorDescontoItemDi = value;
                    this.RaiseDataMemberChanged("ValorDescontoItemDi");
                }
            }
        }

        private decimal? _ValorAduaneiro;

        [DataMember(Name = "ValorAduaneiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Aduaneiro", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_ADUANEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_ADUANEIRO")]
        public decimal? ValorAduaneiro
        {
            get { return this._ValorAduaneiro; }
            set
            {
                if (!Equals(this._ValorAduaneiro, value))
                {
                    this.ValidateProperty("ValorAduaneiro", value);
                    this.RaiseDataMemberChanging("ValorAduaneiro");
                    this._ValorAduaneiro = value;
                    this.RaiseDataMemberChanged("ValorAduaneiro");
                }
            }
        }

        private decimal? _ValorFob;

        [DataMember(Name = "ValorFob", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor FOB", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_FOB];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_FOB")]
        public decimal? ValorFob
        {
            get { return this._ValorFob; }
            set
            {
                if (!Equals(this._ValorFob, value))
                {
                    this.ValidateProperty("ValorFob", value);
                    this.RaiseDataMemberChanging("ValorFob");
                    this._ValorFob = value;
                    this.RaiseDataMemberChanged("ValorFob");
                }
            }
        }

        private decimal? _ValorDespesaAduaneira;

        [DataMember(Name = "ValorDespesaAduaneira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Despesa Aduaneira", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA")]
        public decimal? ValorDespesaAduaneira
        {
            get { return this._ValorDespesaAduaneira; }
            set
            {
                if (!Equals(this._ValorDespesaAduaneira, value))
                {
                    this.ValidateProperty("ValorDespesaAduaneira", value);
                    this.RaiseDataMemberChanging("ValorDespesaAduaneira");
                    this._ValorDespesaAduaneira = value;
                    this.RaiseDataMemberChanged("ValorDespesaAduaneira");
                }
            }
        }

        /// <summary>
        /// Last of the five nullable amounts. Each one is mapped one to one onto a column of
        /// LNF_DI_ADICAO.
        /// </summary>
        private decimal? _ValorTaxaSiscomex;

        [DataMember(Name = "ValorTaxaSiscomex", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Taxa Siscomex", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX")]
        public decimal? ValorTaxaSiscomex
        {
            get { return this._ValorTaxaSiscomex; }
            set
            {
                if (!Equals(this._ValorTaxaSiscomex, value))
                {
                    this.ValidateProperty("ValorTaxaSiscomex", value);
                    this.RaiseDataMemberChanging("ValorTaxaSiscomex");
                    this._ValorTaxaSiscomex = value;
                    this.RaiseDataMemberChanged("ValorTaxaSiscomex");
                }
            }
        }

        /// <summary>The view writes its own table's columns; the joined names are read only.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended, not replaced, so any mappings it already holds for other
            // entity sets are kept.
            var edmEntityMapList = base.CreateMetaDataMaps();
            // An existing map for this entity set is reused when the base supplied one. Property
            // entries are then appended to it instead of a second map being added.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_DI_ADICAO").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // A new map is created with CheckExistence false, and its type and set name tie it
                // to the LNF_DI_ADICAO model entity.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_DI_ADICAO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Ten entries follow: the key, three foreign keys and six columns of this table.
            // Foreign-key entries name the referenced set in QualifiedEntitySetName, while Target
            // is still the column in LNF_DI_ADICAO. CodClassifFiscal, CodigoPfjAdicao and
            // RazaoSocialAdicao get no entry.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.ID_DI_ADICAO", Source = "IdDiAdicao", Target = "ID_DI_ADICAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO", Source = "IdDeclaracaoImportacao", Target = "ID_DECLARACAO_IMPORTACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.NUMERO_ADICAO", Source = "NumeroAdicao", Target = "NUMERO_ADICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "LCF_CLASSIFICACAO_FISCAL" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.TBC_PFJ.ID_PFJ", Source = "IdPfjAdicao", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "TBC_PFJ" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI", Source = "ValorDescontoItemDi", Target = "VALOR_DESCONTO_ITEM_DI", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.VALOR_ADUANEIRO", Source = "ValorAduaneiro", Target = "VALOR_ADUANEIRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.VALOR_FOB", Source = "ValorFob", Target = "VALOR_FOB", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA", Source = "ValorDespesaAduaneira", Target = "VALOR_DESPESA_ADUANEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX", Source = "ValorTaxaSiscomex", Target = "VALOR_TAXA_SISCOMEX", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_ADICAO", RelationPropertyName = "LNF_DI_ADICAO" });
            // The caller gets the base list with this table's map included or extended.
            return edmEntityMapList;
        }
    }
}
