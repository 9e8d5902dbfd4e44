/*
 * Represents a store as the read-only parent of its payment-condition filter rows. Its columns are
 * display-only and only its key is mapped for the database, while LnfCondicaoPagamentoFiltroList
 * carries the editable children. GetFlatEntities and ResetDetails expose and drop that child list.
 * AdjustHierarchyForSaving rebuilds parent-child links for child entries that reached the change
 * set without associations, writing index arrays that point between the parent entry and its
 * children.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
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
    /// Store (LJV_LOJA) heading its purchase payment-condition filters on the purchase payment-condition
    /// screen. Read-only here: only the filter rows are edited.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LjvLoja", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja,LjvLoja.LnfCondicaoPagamentoFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja")]
    public class LjvLoja : Beltaro.Data.Entity
    {
        private string _CodLoja;
        private string _DescLoja;
        private int? _IdBandeiraRede;
        private int? _IdGpecon;
        private int? _IdLoja;
        /// <summary>
        /// Stays null until it is read or set. The getter creates an empty list, and ResetDetails
        /// sets it back to null.
        /// </summary>
        private List<LnfCondicaoPagamentoFiltro> _LnfCondicaoPagamentoFiltroList;

        /// <summary>
        /// This store followed by its filter rows.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object> { this };
            // The store comes first and its filter rows follow in list order; a list that was
            // never loaded adds nothing.
            if (this._LnfCondicaoPagamentoFiltroList != null) result.AddRange(this._LnfCondicaoPagamentoFiltroList);
            return result;
        }

        public virtual void ResetDetails()
        {
            // The field is set to null rather than cleared, so a list a caller still holds keeps
            // its items, and the next read of LnfCondicaoPagamentoFiltroList starts a fresh empty
            // one.
            this._LnfCondicaoPagamentoFiltroList = null;
        }

        [FunctionalPoint("Precision[20:0];IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.COD_LOJA")]
        [DataMember(Name = "CodLoja", EmitDefaultValue = true), XmlAttribute(), Editable(false), StringLength(20)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            // Each store property follows the same order: an equal value does nothing, otherwise
            // validation runs before the changing notification, the assignment and the changed
            // notification.
            set { if (this._CodLoja != value) { ValidateProperty("CodLoja", value); this.RaiseDataMemberChanging("CodLoja"); this._CodLoja = value; this.RaiseDataMemberChanged("CodLoja"); } }
        }

        [FunctionalPoint("Precision[60:0];IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_LOJA")]
        [DataMember(Name = "DescLoja", EmitDefaultValue = true), XmlAttribute(), Editable(false), StringLength(60)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set { if (this._DescLoja != value) { ValidateProperty("DescLoja", value); this.RaiseDataMemberChanging("DescLoja"); this._DescLoja = value; this.RaiseDataMemberChanged("DescLoja"); } }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true), XmlAttribute(), Editable(false)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int? IdBandeiraRede
        {
            get { return this._IdBandeiraRede; }
            set { if (this._IdBandeiraRede != value) { ValidateProperty("IdBandeiraRede", value); this.RaiseDataMemberChanging("IdBandeiraRede"); this._IdBandeiraRede = value; this.RaiseDataMemberChanged("IdBandeiraRede"); } }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true), XmlAttribute(), Editable(false)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public int? IdGpecon
        {
            get { return this._IdGpecon; }
            set { if (this._IdGpecon != value) { ValidateProperty("IdGpecon", value); this.RaiseDataMemberChanging("IdGpecon"); this._IdGpecon = value; this.RaiseDataMemberChanged("IdGpecon"); } }
        }

        [FunctionalPoint("Precision[12:0];IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_LOJA")]
        [DataMember(Name = "IdLoja", EmitDefaultValue = true), XmlAttribute(), Editable(false), Key]
        [Display(Name = "Id Loja", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int? IdLoja
        {
            get { return this._IdLoja; }
            // IdLoja is the entity key and the value AdjustHierarchyForSaving compares with each
            // filter row's IdLoja.
            set { if (this._IdLoja != value) { ValidateProperty("IdLoja", value); this.RaiseDataMemberChanging("IdLoja"); this._IdLoja = value; this.RaiseDataMemberChanged("IdLoja"); } }
        }

        [DataMember(Name = "LnfCondicaoPagamentoFiltroList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvLoja_LnfCondicaoPagamentoFiltro", "IdLoja", "IdLoja")]
        public IEnumerable<LnfCondicaoPagamentoFiltro> LnfCondicaoPagamentoFiltroList
        {
            // Reading never returns null: a missing list is created and stored, so a read also
            // initializes the field.
            get { return this._LnfCondicaoPagamentoFiltroList ?? (this._LnfCondicaoPagamentoFiltroList = new List<LnfCondicaoPagamentoFiltro>()); }
            set
            {
                // A List is kept as the same instance, and any other sequence is copied with
                // ToList, so later changes to that source are not seen. Null clears the field, and
                // the next read replaces it with an empty list.
                var list = value == null ? null : value as List<LnfCondicaoPagamentoFiltro> ?? value.ToList();
                // Notification fires only when the stored reference differs. It uses
                // RaisePropertyChanged with no changing notification, unlike the scalar
                // properties.
                if (this._LnfCondicaoPagamentoFiltroList != list) { this._LnfCondicaoPagamentoFiltroList = list; this.RaisePropertyChanged("LnfCondicaoPagamentoFiltroList"); }
            }
        }

        /// <summary>
        /// Links filter rows sent without relations and carrying this IdLoja to this store, recording the
        /// associations both ways. Returns true when any was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // A child qualifies only when its entry has neither current nor original associations,
            // its LjvLoja is unset, and its IdLoja equals this store's. A child whose IdLoja is
            // null also matches a store whose IdLoja is null.
            var detached = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfCondicaoPagamentoFiltro && ((LnfCondicaoPagamentoFiltro)e.Entity).LjvLoja == null && e.Associations == null && e.OriginalAssociations == null && ((LnfCondicaoPagamentoFiltro)e.Entity).IdLoja == IdLoja).ToList();
            // Nothing happens when no child qualifies or this store already holds filter rows, so
            // existing links are never overwritten. The Any call reads the property, which also
            // creates the empty list.
            if (detached.Count == 0 || LnfCondicaoPagamentoFiltroList.Any()) return false;
            LnfCondicaoPagamentoFiltroList = detached.Select(e => (LnfCondicaoPagamentoFiltro)e.Entity).ToList();
            // Associations are stored as positions in ChangeSetEntries. For example, a parent at 0
            // with children at 2 and 5 gives each child LjvLoja → [0] and the parent
            // LnfCondicaoPagamentoFiltroList → [2, 5].
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var childIndexes = new List<int>();
            foreach (var e in detached)
            {
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                ((LnfCondicaoPagamentoFiltro)e.Entity).LjvLoja = this;
                // Each child's association dictionary is created fresh; the selection above
                // guarantees it was null.
                e.Associations = new Dictionary<string, int[]> { { "LjvLoja", new[] { parentIndex } } };
            }
            // The parent's association dictionary is replaced as a whole, keeping only the
            // filter-list entry.
            entity.Associations = new Dictionary<string, int[]> { { "LnfCondicaoPagamentoFiltroList", childIndexes.ToArray() } };
            return true;
        }

        /// <summary>
        /// Column map of LJV_LOJA (key only: the store is never written from this screen).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var returnValue = base.CreateMetaDataMaps();
            var map = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();
            // Reuses an LJV_LOJA map the base already returned, or else adds one with
            // CheckExistence false, so the set appears once in the list.
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA" };
                returnValue.Add(map);
            }
            // Only the key is mapped, as a key with NoUpdatable true, so the store row can be
            // identified but none of its columns is written; CodLoja, DescLoja and the group ids
            // have no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            return returnValue;
        }
    }
}
