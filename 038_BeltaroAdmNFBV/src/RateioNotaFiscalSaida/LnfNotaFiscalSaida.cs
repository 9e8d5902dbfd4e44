/*
 * Holds an outbound invoice with its read-only heading fields and two child collections: items,
 * which carry their own shares, and invoice-level shares. FillDetails fetches only the child
 * levels that are still empty through the domain service, and ResetDetails empties them so the
 * next FillDetails reads them again. When saving, AdjustHierarchyForSaving attaches the change-set
 * children whose IdNotaFiscalSaida matches this invoice, and GetFlatEntities walks the tree parent
 * first. CreateMetaDataMaps ties each property to an LNF_NOTA_FISCAL_SAIDA column, with the key as
 * the only writable column. Both child collections and the key are shared state that these methods
 * read and replace.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Adm.NF.BV.DeclaracaoImportacao;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An outbound invoice (LNF_NOTA_FISCAL_SAIDA) as the split screen edits it: its heading fields (the ones the service's
    /// filters name), read only, with its items (each with its item shares) and its invoice shares, which are the rows the
    /// screen saves.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio de Nota Fiscal de Saída];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalSaida,LnfNotaFiscalSaida.LnfNotaFiscalItemSaida,LnfNotaFiscalItemSaida.LnfNotaFiscalItemRateio,LnfNotaFiscalSaida.LnfNotaFiscalRateio];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalSaida];ReadOnly[false];Entities[LNF_NOTA_FISCAL_SAIDA:IdNotaFiscalSaida];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_SAIDA];EntityRelations[TBC_FILIAL(TBC_FILIAL)#DESTINATARIO(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalSaida")]
    public class LnfNotaFiscalSaida : NotaFiscalViewRow
    {
        /// <summary>This invoice followed by its items (each with its item shares) and its invoice shares.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The invoice goes in first, so every parent comes before its children. With one item
            // and one invoice share, the result is the invoice, then whatever the item's own
            // GetFlatEntities returns, then whatever the share's returns.
            List<object> entities = new List<object>() { this };
            foreach (LnfNotaFiscalItemSaida item in LnfNotaFiscalItemSaidaList)
                entities.AddRange(item.GetFlatEntities());
            foreach (LnfNotaFiscalRateio rateio in LnfNotaFiscalRateioList)
                entities.AddRange(rateio.GetFlatEntities());
            return entities;
        }

        /// <summary>Drops the loaded items (after their own details) and shares, so FillDetails reads them again.</summary>
        public virtual void ResetDetails()
        {
            // Items are reset while the list still refers to them. Once the list is set to null,
            // the old items can no longer be reached from here and their details would stay
            // loaded.
            foreach (LnfNotaFiscalItemSaida item in LnfNotaFiscalItemSaidaList)
                item.ResetDetails();
            // The getter call in the loop above has already stored a list, so this null is a
            // different reference and raises the change event. The next read of the property
            // creates a new empty list.
            LnfNotaFiscalItemSaidaList = null;
            LnfNotaFiscalRateioList = null;
        }

        /// <summary>
        /// Loads the items (and, through each item, its shares) and the invoice shares not loaded yet; viewNames null loads
        /// every level, otherwise only the named ones. A positive take reads at most take rows.
        /// </summary>
        public virtual void FillDetails(RateioNotaFiscalSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every level. Otherwise LINQ Contains does an exact,
            // case-sensitive match on the view name, so a name spelled differently skips this
            // level.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaida"))
            {
                // An empty list is the only sign of "not loaded". An invoice that really has no
                // items therefore runs the query again on every call. The getter never returns
                // null, so Count() cannot fail here.
                if (LnfNotaFiscalItemSaidaList.Count() == 0)
                {
                    // The search is built from the detail view name, the key column, this
                    // invoice's key and the caller's serializedEntitySearch, so it is limited to
                    // this invoice's rows.
                    string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemSaida", "IdNotaFiscalSaida", IdNotaFiscalSaida, serializedEntitySearch);
                    // A positive take reads one page from offset 0. For example, take = 50 calls
                    // GetPagedLnfNotaFiscalItemSaida(search, 0, 50, jEntitySearch). Zero or a
                    // negative take reads all rows through the query without associations. ToArray
                    // runs the query once, so later Count() checks and loops do not run it again.
                    LnfNotaFiscalItemSaidaList = (take > 0 ? context.GetPagedLnfNotaFiscalItemSaida(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
                // This recursion runs even when the items were already loaded, so items whose
                // shares are still empty get filled. The same viewNames and take go down the tree,
                // so take limits each item's shares on its own and does not cap their total.
                foreach (LnfNotaFiscalItemSaida item in LnfNotaFiscalItemSaidaList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
            // This branch is independent of the items branch. For example, viewNames = {
            // "LnfNotaFiscalRateio" } loads only the invoice shares and leaves the items
            // untouched.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalRateio"))
            {
                // Like the items, a share list that loaded empty counts as not loaded and is
                // queried again.
                if (LnfNotaFiscalRateioList.Count() == 0)
                {
                    string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalRateio", "IdNotaFiscalSaida", IdNotaFiscalSaida, serializedEntitySearch);
                    // The paging rule is the same as for items: take rows from offset 0 when take
                    // is positive, otherwise every matching share.
                    LnfNotaFiscalRateioList = (take > 0 ? context.GetPagedLnfNotaFiscalRateio(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
            }
        }

        /// <summary>
        /// Links the items and invoice shares sent in the change set for this invoice (no associations yet, same
        /// IdNotaFiscalSaida) to it, each item adopting its own shares in turn; true when associations were written.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Only change-set items with no parent reference and this invoice's key are picked.
            // The call also receives whether the current list is empty, a setter that replaces the
            // list, and an action that sets the back reference to this invoice. The callback makes
            // each linked item link its own shares against the same change set.
            bool itemsLinked = DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalItemSaida>(entity, changeSet, e => e.LnfNotaFiscalSaida == null && e.IdNotaFiscalSaida == IdNotaFiscalSaida,
                LnfNotaFiscalItemSaidaList.Count() == 0, l => LnfNotaFiscalItemSaidaList = l, e => e.LnfNotaFiscalSaida = this, "LnfNotaFiscalSaida", "LnfNotaFiscalItemSaidaList", (e, entry) => e.AdjustHierarchyForSaving(entry, changeSet));
            // No callback is passed here, because invoice shares have no child level in the
            // composition hierarchy.
            bool sharesLinked = DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalRateio>(entity, changeSet, e => e.LnfNotaFiscalSaida == null && e.IdNotaFiscalSaida == IdNotaFiscalSaida,
                LnfNotaFiscalRateioList.Count() == 0, l => LnfNotaFiscalRateioList = l, e => e.LnfNotaFiscalSaida = this, "LnfNotaFiscalSaida", "LnfNotaFiscalRateioList", null);
            // Both link calls have already run into locals. The || therefore cannot short-circuit
            // and skip linking the shares when items were linked.
            return itemsLinked || sharesLinked;
        }

        /// <summary>Called before the invoice's changes are saved. The split screen sets no rule of its own on the invoice (inferred: no part shows one).</summary>
        public void OnSavingChanges(RateioNotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>Called after the invoice's changes are saved. The split screen sets no rule of its own on the invoice (inferred: no part shows one).</summary>
        public void OnSavedChanges(RateioNotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Stays null until the first read of the property or the first assignment. A reset puts it
        /// back to null.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemSaida> _LnfNotaFiscalItemSaidaList;

        /// <summary>The items of this invoice (composition on IdNotaFiscalSaida); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalItemSaidaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaida", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalItemSaida> LnfNotaFiscalItemSaidaList
        {
            // Reading the property on a new object stores an empty list without raising a change
            // event. After that first read, the field is never null until something assigns null.
            get { return this._LnfNotaFiscalItemSaidaList ?? (this._LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>()); }
            set
            {
                // Assigning the same reference changes nothing and raises no event. This check is
                // reference-only, so a different list with the same items still counts as a
                // change.
                if (!object.ReferenceEquals(this._LnfNotaFiscalItemSaidaList, value))
                {
                    this._LnfNotaFiscalItemSaidaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
                }
            }
        }

        /// <summary>
        /// Backing store for the invoice shares, with the same lazy-null rule as the items field.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateio> _LnfNotaFiscalRateioList;

        /// <summary>The invoice shares of this invoice (composition on IdNotaFiscalSaida); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalRateioList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalRateio", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalRateio> LnfNotaFiscalRateioList
        {
            // Like the items getter, this creates and stores an empty list on first read, so
            // callers never see null.
            get { return this._LnfNotaFiscalRateioList ?? (this._LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>()); }
            set
            {
                // The change event fires only when the reference differs, including the null
                // written by ResetDetails.
                if (!object.ReferenceEquals(this._LnfNotaFiscalRateioList, value))
                {
                    this._LnfNotaFiscalRateioList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalRateioList");
                }
            }
        }

        /// <summary>
        /// The invoice key. FillDetails and AdjustHierarchyForSaving match children on this value,
        /// so it must be set before either of them runs.
        /// </summary>
        private long _IdNotaFiscalSaida;

        /// <summary>
        /// This is the only property marked Key, which matches the view's PrimaryKeys and
        /// TemporaryKeyName. Its FunctionalPoint, like those of the heading fields below, marks it
        /// IsEditable[false] for the screen.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long IdNotaFiscalSaida
        {
            get { return this._IdNotaFiscalSaida; }
            set { this.SetMember(ref this._IdNotaFiscalSaida, value, "IdNotaFiscalSaida"); }
        }

        /// <summary>
        /// Nullable, so a missing invoice number stays null rather than becoming 0. The same holds
        /// for the dates and the total below.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set { this.SetMember(ref this._NfNumero, value, "NfNumero"); }
        }

        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set { this.SetMember(ref this._NfSerie, value, "NfSerie"); }
        }

        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set { this.SetMember(ref this._DataEmissao, value, "DataEmissao"); }
        }

        private DateTime? _DataEntradaSaida;

        [DataMember(Name = "DataEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Saída", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA")]
        public DateTime? DataEntradaSaida
        {
            get { return this._DataEntradaSaida; }
            set { this.SetMember(ref this._DataEntradaSaida, value, "DataEntradaSaida"); }
        }

        private string _NfDanfeChave;

        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set { this.SetMember(ref this._NfDanfeChave, value, "NfDanfeChave"); }
        }

        /// <summary>
        /// The invoice total as a nullable decimal. It is mapped as non-updatable, so any change
        /// made here is not written to the table.
        /// </summary>
        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set { this.SetMember(ref this._ValorTotalNf, value, "ValorTotalNf"); }
        }

        /// <summary>Maps the view to LNF_NOTA_FISCAL_SAIDA; only the key is written, the heading fields are read only here.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first. The lookup reuses any entry the base already made for this
            // entity set, so the properties below are added to it instead of to a second entry for
            // the same table.
            var metadataInfo = base.CreateMetaDataMaps();
            var metadata = metadataInfo.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA").FirstOrDefault();
            if (metadata == null)
            {
                // When the base has no entry for the table, a new one is created and added right
                // away. The property maps added next then end up in the returned list.
                metadata = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA" };
                metadataInfo.Add(metadata);
            }
            // This is the only map with IsKey true, and the only one with NoUpdatable false. It
            // carries the row identity used to find the row when saving.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            // This map and the five that follow set NoUpdatable true, matching the
            // IsEditable[false] flags on those properties, so changes to heading fields are not
            // written back.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA", Source = "DataEntradaSaida", Target = "DATA_ENTRADA_SAIDA", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            // The DANFE key is mapped as a read-only string column, like the series.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF", Source = "ValorTotalNf", Target = "VALOR_TOTAL_NF", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
            // The list is returned with the base maps plus these seven entries for
            // LNF_NOTA_FISCAL_SAIDA.
            return metadataInfo;
        }
    }
}
