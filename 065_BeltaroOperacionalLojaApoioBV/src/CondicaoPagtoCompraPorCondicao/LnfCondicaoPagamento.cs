/*
 * Models one LNF_CONDICAO_PAGAMENTO row as a bindable entity that owns a list of
 * LnfCondicaoPagamentoFiltro rows, linked by IdCondicaoPagamento. Each scalar setter skips
 * unchanged values, validates, then raises changing and changed notifications around the
 * assignment. Two display names are computed from the status and type codes. When saving,
 * AdjustHierarchyForSaving attaches loose filter rows from the change set to this parent and
 * records the association indexes both ways, and CreateMetaDataMaps tells the data layer which
 * column each property writes to. The filter list is shared state: ResetDetails drops it, the
 * getter recreates it empty, and FillDetails loads it only while it is null or empty.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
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

    /// <summary>
    /// Payment condition (LNF_CONDICAO_PAGAMENTO) heading the per-store/per-group filters
    /// (LnfCondicaoPagamentoFiltro) of the purchase payment-condition screen. Read-only here: the
    /// screen edits only the filter rows.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LnfCondicaoPagamento", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfCondicaoPagamento,LnfCondicaoPagamento.LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_CONDICAO_PAGAMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento")]
    public partial class LnfCondicaoPagamento : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store of the filter rows. Null means the rows were never loaded or were reset.
        /// GetFlatEntities reads this field directly, while the public getter replaces null with an
        /// empty list.
        /// </summary>
        private List<LnfCondicaoPagamentoFiltro> _LnfCondicaoPagamentoFiltroList;

        /// <summary>
        /// This instance followed by its filter rows.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // This entity always comes first. Its filter rows follow in list order, so a condition
            // with 2 filters gives 3 objects.
            var result = new List<object> { this };
            // Reading the field instead of the property keeps this method from allocating an empty
            // list. When the field is null, the result holds only this instance.
            if (this._LnfCondicaoPagamentoFiltroList != null) result.AddRange(this._LnfCondicaoPagamentoFiltroList);
            return result;
        }

        /// <summary>
        /// Reseta os detalhes do objeto, quando possuir.
        /// </summary>
        public virtual void ResetDetails()
        {
            // After a reset, the next read of LnfCondicaoPagamentoFiltroList returns a new empty
            // list. FillDetails treats that empty list as not yet loaded and queries the rows
            // again.
            this._LnfCondicaoPagamentoFiltroList = null;
        }

        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        public string CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }
            set
            {
                // Assigning the value already stored is a no-op: no validation runs and no change
                // notifications are raised.
                if (this._CodigoCondPagto != value)
                {
                    // Validation runs before the changing notification and the assignment, so the
                    // field still holds the old value while the new one is checked against
                    // attributes such as StringLength(10).
                    ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }
        private string _CodigoCondPagto;

        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        public string DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    // Same order as the other setters: validate, raise changing, assign, raise
                    // changed.
                    ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        private string _DescCondicaoPgto;

        /// <summary>
        /// The key of the condition, generated by the database (IsAutomaticSequency true) and not
        /// editable. AdjustHierarchyForSaving and FillDetails match filter rows on this value.
        /// </summary>
        [FunctionalPoint("IsEditable[false];IsAutomaticSequency[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Key]
        public int IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set
            {
                if (this._IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        private int _IdCondicaoPagamento;

        /// <summary>
        /// Status code. LxCondPagtoStatusName gives names for 1 to 5, and any other value has an
        /// empty name.
        /// </summary>
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
        [DataMember(Name = "LxCondPagtoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public int LxCondPagtoStatus
        {
            get { return this._LxCondPagtoStatus; }
            set
            {
                if (this._LxCondPagtoStatus != value)
                {
                    ValidateProperty("LxCondPagtoStatus", value);
                    this.RaiseDataMemberChanging("LxCondPagtoStatus");
                    this._LxCondPagtoStatus = value;
                    this.RaiseDataMemberChanged("LxCondPagtoStatus");
                }
            }
        }
        private int _LxCondPagtoStatus;

        /// <summary>
        /// Type code stored as a byte. LxTipoCondPagtoName gives names for 1 to 3.
        /// </summary>
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO")]
        [DataMember(Name = "LxTipoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public byte LxTipoCondPagto
        {
            get { return this._LxTipoCondPagto; }
            set
            {
                if (this._LxTipoCondPagto != value)
                {
                    ValidateProperty("LxTipoCondPagto", value);
                    this.RaiseDataMemberChanging("LxTipoCondPagto");
                    this._LxTipoCondPagto = value;
                    this.RaiseDataMemberChanged("LxTipoCondPagto");
                }
            }
        }
        private byte _LxTipoCondPagto;

        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
        [DataMember(Name = "UtilizaEmCompras", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Utiliza Em Compras", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public bool UtilizaEmCompras
        {
            get { return this._UtilizaEmCompras; }
            set
            {
                if (this._UtilizaEmCompras != value)
                {
                    ValidateProperty("UtilizaEmCompras", value);
                    this.RaiseDataMemberChanging("UtilizaEmCompras");
                    this._UtilizaEmCompras = value;
                    this.RaiseDataMemberChanged("UtilizaEmCompras");
                }
            }
        }
        private bool _UtilizaEmCompras;

        public string LxCondPagtoStatusName
        {
            // Derived from LxCondPagtoStatus on each read. For example, 4 gives "Aprovada", while
            // 0 or 6 gives "". The empty setter discards anything assigned, so the name always
            // follows the code.
            get { return LxCondPagtoStatus == 1 ? "Em Elaboração" : LxCondPagtoStatus == 2 ? "Em Aprovação Interna" : LxCondPagtoStatus == 3 ? "Em Aprovação Externa" : LxCondPagtoStatus == 4 ? "Aprovada" : LxCondPagtoStatus == 5 ? "Reprovada" : ""; }
            set { }
        }

        /// <summary>
        /// Unlike the status name, this derived name is sent as a data member. Its empty setter
        /// lets it be assigned without effect, so the value always comes from LxTipoCondPagto (2
        /// gives "Parcela Fixa").
        /// </summary>
        [DataMember(Name = "LxTipoCondPagtoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Tipo", Description = "", Order = 4, AutoGenerateField = false)]
        public string LxTipoCondPagtoName
        {
            get { return LxTipoCondPagto == 1 ? "À Vista" : LxTipoCondPagto == 2 ? "Parcela Fixa" : LxTipoCondPagto == 3 ? "Parcela Variável" : ""; }
            set { }
        }

        /// <summary>
        /// The association pairs IdCondicaoPagamento on both sides, and Composition makes the
        /// filter rows part of this entity when changes are submitted. The list is left out of XML
        /// serialization.
        /// </summary>
        [DataMember(Name = "LnfCondicaoPagamentoFiltroList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoFiltro", "IdCondicaoPagamento", "IdCondicaoPagamento")]
        public List<LnfCondicaoPagamentoFiltro> LnfCondicaoPagamentoFiltroList
        {
            // The getter never returns null: the first read after construction or ResetDetails
            // stores a new empty list and returns it.
            get { return this._LnfCondicaoPagamentoFiltroList ?? (this._LnfCondicaoPagamentoFiltroList = new List<LnfCondicaoPagamentoFiltro>()); }
            set
            {
                // This is a reference comparison, so assigning the same list instance raises no
                // event even if its contents changed. Assigning null is accepted, and the next
                // read turns it into an empty list.
                if (this._LnfCondicaoPagamentoFiltroList != value)
                {
                    this._LnfCondicaoPagamentoFiltroList = value;
                    this.RaisePropertyChanged("LnfCondicaoPagamentoFiltroList");
                }
            }
        }

        /// <summary>
        /// Links filter rows sent without relations and carrying this IdCondicaoPagamento to this
        /// condition (and records the associations both ways). Returns true when any was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Picks the change-set entries that are filter rows with no parent object, no current
            // or original associations, and this condition's IdCondicaoPagamento. Rows of other
            // conditions are left for their own parent.
            var detached = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro && ((LnfCondicaoPagamentoFiltro)e.Entity).LnfCondicaoPagamento == null && e.Associations == null && e.OriginalAssociations == null && ((LnfCondicaoPagamentoFiltro)e.Entity).IdCondicaoPagamento == IdCondicaoPagamento).ToList();
            // Nothing is linked when no loose rows exist or when this entity already has filter
            // rows. The getter makes the Count check safe when the list was never set.
            if (detached.Count == 0 || LnfCondicaoPagamentoFiltroList.Count > 0) return false;
            // The matched rows replace the (empty) detail list, keeping their order in the change
            // set.
            LnfCondicaoPagamentoFiltroList = detached.Select(e => (LnfCondicaoPagamentoFiltro)e.Entity).ToList();
            // Associations here are positions in ChangeSetEntries. With the parent at position 0
            // and children at 2 and 3, each child gets {"LnfCondicaoPagamento": [0]} and the
            // parent gets {"LnfCondicaoPagamentoFiltroList": [2, 3]}.
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var childIndexes = new List<int>();
            foreach (var e in detached)
            {
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                ((LnfCondicaoPagamentoFiltro)e.Entity).LnfCondicaoPagamento = this;
                e.Associations = new Dictionary<string, int[]> { { "LnfCondicaoPagamento", new[] { parentIndex } } };
            }
            // This replaces any associations the parent entry already had with the child indexes
            // collected above.
            entity.Associations = new Dictionary<string, int[]> { { "LnfCondicaoPagamentoFiltroList", childIndexes.ToArray() } };
            return true;
        }

        /// <summary>
        /// Hook run on every query of this view; no extra filter for the payment conditions.
        /// </summary>
        public static void OnSearching(ref IQueryable<LnfCondicaoPagamento> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpLnfCondicaoPagamento]: only conditions used in purchases.
        ///</summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The lookup lists only conditions with UtilizaEmCompras set, on top of whatever
            // filter the caller built.
            searchDefinition = searchDefinition.Where(e => e.UtilizaEmCompras);
        }

        /// <summary>
        /// Column map of LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps, then reuses the entry for this entity set or adds
            // one, so the same set is never listed twice.
            var returnValue = base.CreateMetaDataMaps();
            var map = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO").FirstOrDefault();
            if (map == null)
            {
                // A new map is created with CheckExistence false and bound to the
                // LNF_CONDICAO_PAGAMENTO model type.
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO), QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO" };
                returnValue.Add(map);
            }
            // One entry per persisted property, with Source as the property name and Target as the
            // column. Only IdCondicaoPagamento is marked IsKey, and the two derived name
            // properties have no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", Source = "CodigoCondPagto", Target = "CODIGO_COND_PAGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO", Source = "DescCondicaoPgto", Target = "DESC_CONDICAO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS", Source = "LxCondPagtoStatus", Target = "LX_COND_PAGTO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO", Source = "LxTipoCondPagto", Target = "LX_TIPO_COND_PAGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS", Source = "UtilizaEmCompras", Target = "UTILIZA_EM_COMPRAS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // The returned list holds the base maps plus this entity's map with its six columns
            // appended.
            return returnValue;
        }
    }
}
