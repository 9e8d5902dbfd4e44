/*
 * Models an inbound invoice for the split screen as a tree with three levels: the invoice, its
 * items with their item shares, and its invoice shares. FillDetails fills the two lists from the
 * domain service, loading a level only when its list is empty. AdjustHierarchyForSaving attaches
 * incoming change-set rows to this invoice by its key. GetFlatEntities walks the tree in a fixed
 * order, and ResetDetails clears it so it can be loaded again. The heading properties all use one
 * setter pattern, and CreateMetaDataMaps maps them so that only the key is writable.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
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

    /// <summary>
    /// An inbound invoice (LNF_NOTA_FISCAL_ENTRADA) as the split screen edits it: its heading fields, read only, with its
    /// items (each with its item shares) and its invoice shares, which are the rows the screen saves.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio de Nota Fiscal de Entrada];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalEntrada,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntrada,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemRateio,LnfNotaFiscalEntrada.LnfNotaFiscalRateio];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ENTRADA:IdNotaFiscalEntrada];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalEntrada")]
    public class LnfNotaFiscalEntrada : Beltaro.Data.Entity
    {
        /// <summary>This invoice followed by its items (each with its item shares) and its invoice shares.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The order is fixed: this invoice first, then each item followed by what its own
            // GetFlatEntities returns, then each invoice share's list.
            List<object> baseEntities = new List<object>() { this };
            foreach (LnfNotaFiscalItemEntrada item in LnfNotaFiscalItemEntradaList)
                baseEntities.AddRange(item.GetFlatEntities());
            foreach (LnfNotaFiscalRateio rateio in LnfNotaFiscalRateioList)
                baseEntities.AddRange(rateio.GetFlatEntities());
            return baseEntities;
        }

        /// <summary>Drops the loaded items (after their own details) and shares, so FillDetails reads them again.</summary>
        public virtual void ResetDetails()
        {
            // Items are reset first, while the list can still reach them. Once the list is null,
            // the old items can no longer be visited.
            foreach (LnfNotaFiscalItemEntrada item in LnfNotaFiscalItemEntradaList)
                item.ResetDetails();
            // Setting each list to null raises its change event. The getters then return new empty
            // lists, so Count() is 0 and FillDetails loads both again.
            LnfNotaFiscalItemEntradaList = null;
            LnfNotaFiscalRateioList = null;
        }

        /// <summary>
        /// Loads the items (and, through each item, its shares) and the invoice shares not loaded yet; viewNames null loads
        /// every level, otherwise only the named ones. A positive take reads at most take rows.
        /// </summary>
        public virtual void FillDetails(RateioNotaFiscalEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every level. A list such as {"LnfNotaFiscalRateio"} loads
            // only the invoice shares and skips the items and their shares entirely.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntrada"))
            {
                // An empty list is treated as not loaded, so an invoice with no items is queried
                // again on every call.
                if (LnfNotaFiscalItemEntradaList.Count() == 0)
                {
                    // The detail search is built from the view name, the key's name, this
                    // invoice's IdNotaFiscalEntrada and the caller's search.
                    string search = Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch);
                    // A positive take reads from row 0, so take 5 keeps at most the first 5 items.
                    // ToArray runs the query now rather than on each later enumeration.
                    LnfNotaFiscalItemEntradaList = (take > 0 ? context.GetPagedLnfNotaFiscalItemEntrada(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
                // Each item receives the caller's original search and take, not the detail search
                // built above.
                foreach (LnfNotaFiscalItemEntrada item in LnfNotaFiscalItemEntradaList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
            // Invoice shares have no level below them here, so no nested fill follows.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalRateio"))
            {
                if (LnfNotaFiscalRateioList.Count() == 0)
                {
                    string search = Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalRateio", "IdNotaFiscalEntrada", IdNotaFiscalEntrada, serializedEntitySearch);
                    LnfNotaFiscalRateioList = (take > 0 ? context.GetPagedLnfNotaFiscalRateio(search, 0, take, jEntitySearch) : context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(search, jEntitySearch)).ToArray();
                }
            }
        }

        /// <summary>
        /// Links the items and invoice shares sent in the change set for this invoice (no associations yet, same
        /// IdNotaFiscalEntrada) to it, each item adopting its own shares in turn; true when associations were written.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Only entries with no parent set and the same IdNotaFiscalEntrada are linked, which
            // keeps rows of another invoice in the same change set out. Each linked item then
            // adjusts its own details.
            bool itemsLinked = Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalItemEntrada>(entity, changeSet, e => e.LnfNotaFiscalEntrada == null && e.IdNotaFiscalEntrada == IdNotaFiscalEntrada,
                LnfNotaFiscalItemEntradaList.Count() == 0, l => LnfNotaFiscalItemEntradaList = l, e => e.LnfNotaFiscalEntrada = this, "LnfNotaFiscalEntrada", "LnfNotaFiscalItemEntradaList", (e, entry) => e.AdjustHierarchyForSaving(entry, changeSet));
            // Shares pass null for the per-entry step because they have no level below them here.
            bool sharesLinked = Beltaro.Adm.NF.BV.DeclaracaoImportacao.DeclaracaoImportacaoDomainService.LinkDetails<LnfNotaFiscalRateio>(entity, changeSet, e => e.LnfNotaFiscalEntrada == null && e.IdNotaFiscalEntrada == IdNotaFiscalEntrada,
                LnfNotaFiscalRateioList.Count() == 0, l => LnfNotaFiscalRateioList = l, e => e.LnfNotaFiscalEntrada = this, "LnfNotaFiscalEntrada", "LnfNotaFiscalRateioList", null);
            // Both results are stored in locals before ||, so the shares are linked even when the
            // items already returned true. A single || expression would skip the second call.
            return itemsLinked || sharesLinked;
        }

        /// <summary>Called before the invoice's changes are saved. The split screen sets no rule of its own on the invoice (inferred: no part shows one).</summary>
        public void OnSavingChanges(RateioNotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>Called after the invoice's changes are saved. The split screen sets no rule of its own on the invoice (inferred: no part shows one).</summary>
        public void OnSavedChanges(RateioNotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Backing field of the item list; it is null until first read and again after
        /// ResetDetails.
        /// </summary>
        private IEnumerable<LnfNotaFiscalItemEntrada> _LnfNotaFiscalItemEntradaList;

        /// <summary>The items of this invoice (composition on IdNotaFiscalEntrada); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalItemEntradaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalItemEntrada> LnfNotaFiscalItemEntradaList
        {
            get
            {
                // Creating the list lazily keeps it non-null without raising a change event.
                if (this._LnfNotaFiscalItemEntradaList == null)
                    this._LnfNotaFiscalItemEntradaList = new List<LnfNotaFiscalItemEntrada>();
                return this._LnfNotaFiscalItemEntradaList;
            }
            set
            {
                // Only a different reference raises the event, so adding to the same list and
                // assigning it back raises nothing.
                if (!object.ReferenceEquals(this._LnfNotaFiscalItemEntradaList, value))
                {
                    this._LnfNotaFiscalItemEntradaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntradaList");
                }
            }
        }

        /// <summary>
        /// Backing field of the invoice share list; it is null until first read and again after
        /// ResetDetails.
        /// </summary>
        private IEnumerable<LnfNotaFiscalRateio> _LnfNotaFiscalRateioList;

        /// <summary>The invoice shares of this invoice (composition on IdNotaFiscalEntrada); never null.</summary>
        [DataMember(Name = "LnfNotaFiscalRateioList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRateio", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEnumerable<LnfNotaFiscalRateio> LnfNotaFiscalRateioList
        {
            get
            {
                // Follows the same lazy, non-null rule as the item list.
                if (this._LnfNotaFiscalRateioList == null)
                    this._LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();
                return this._LnfNotaFiscalRateioList;
            }
            set
            {
                if (!object.ReferenceEquals(this._LnfNotaFiscalRateioList, value))
                {
                    this._LnfNotaFiscalRateioList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalRateioList");
                }
            }
        }

        /// <summary>
        /// The invoice key is used to match items and shares in FillDetails and
        /// AdjustHierarchyForSaving.
        /// </summary>
        private long _IdNotaFiscalEntrada;

        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                // Equals compares the boxed values, so an equal long counts as no change and
                // nothing is raised. Changing the key does not touch items or shares already
                // loaded.
                if (!Equals(this._IdNotaFiscalEntrada, value))
                {
                    // Validation runs before the changing event and the write, so listeners of the
                    // changing event still see the old value.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Number and series are nullable, so a heading without them loads as null rather than 0 or
        /// an empty string.
        /// </summary>
        private long? _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                // For a nullable value, null against null counts as equal, so setting null twice
                // raises nothing.
                if (!Equals(this._NfNumero, value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                // Static Equals compares strings by content, so an equal string held in a new
                // instance raises nothing.
                if (!Equals(this._NfSerie, value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        private DateTime? _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                // DateTime equality ignores Kind, so a Utc and a Local value with the same ticks
                // count as equal and a change of Kind alone is not recorded.
                if (!Equals(this._DataEmissao, value))
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        private DateTime? _DataEntradaSaida;

        [DataMember(Name = "DataEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Entrada", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA")]
        public DateTime? DataEntradaSaida
        {
            get { return this._DataEntradaSaida; }
            set
            {
                if (!Equals(this._DataEntradaSaida, value))
                {
                    this.ValidateProperty("DataEntradaSaida", value);
                    this.RaiseDataMemberChanging("DataEntradaSaida");
                    this._DataEntradaSaida = value;
                    this.RaiseDataMemberChanged("DataEntradaSaida");
                }
            }
        }

        private string _NfDanfeChave;

        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                if (!Equals(this._NfDanfeChave, value))
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        private decimal? _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public decimal? ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set
            {
                // Decimal equality ignores scale: 10.0 and 10.00 count as equal, so a total that
                // only changes scale raises nothing.
                if (!Equals(this._ValorTotalNf, value))
                {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>Maps the view to LNF_NOTA_FISCAL_ENTRADA; only the key is written, the heading fields are read only here.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps and adds this view's columns to the entry for
            // LNF_NOTA_FISCAL_ENTRADA.
            var metadataInfo = base.CreateMetaDataMaps();
            var metadata = metadataInfo.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA").FirstOrDefault();
            // When the base maps have no entry for the table, a new one is added with
            // CheckExistence true, typed to the model's LNF_NOTA_FISCAL_ENTRADA.
            if (metadata == null)
            {
                metadata = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA" };
                metadataInfo.Add(metadata);
            }
            // The key is the only map with NoUpdatable false and IsKey true.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            // Every heading column from here on is mapped with NoUpdatable true, which matches the
            // IsEditable[false] in their FunctionalPoint strings.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA", Source = "DataEntradaSaida", Target = "DATA_ENTRADA_SAIDA", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF", Source = "ValorTotalNf", Target = "VALOR_TOTAL_NF", TargetKeyName = "", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            // Returns the whole list, including the base entries, not just this table's entry.
            return metadataInfo;
        }
    }
}
