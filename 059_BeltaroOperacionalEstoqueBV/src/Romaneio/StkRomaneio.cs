/*
 * Defines the stock slip entity that RomaneioDomainService loads and saves for the slip screen: a
 * publication view over STK_ROMANEIO whose properties hold the slip's own columns plus
 * descriptions read through its branch, economic group, document type, operation purpose, store,
 * deposit, price table and origin-slip relations. Items form a composed child list. FillDetails
 * queries them from the service and links each one back to the slip, GetFlatEntities walks the
 * slip and then its items, and AdjustHierarchyForSaving rebuilds slip-to-item associations in a
 * change set that arrived without them. OnSavingChanges numbers a new slip, and CreateMetaDataMaps
 * tells the data layer which properties map to which columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// The stock slip of the Romaneio screen (missing from the first commit; 062 holds only its client copy, whose fields it
    /// has): a publication view over STK_ROMANEIO with the descriptions of its branch, group, document type, operation
    /// purpose, store (and the store's deposit), price table and origin slip, and its items (StkRomaneioItem) as its
    /// detail. Written like the module's RomaneioMovEstoque slip.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|MVD_DOCUMENTO_TIPO:IdDocumentoTipo|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|LJV_LOJA:IdLoja|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    public class StkRomaneio : Entity
    {
        /// <summary>
        /// Chains to the flag constructor with true, so a slip built with new StkRomaneio() gets
        /// the defaults. DataContractSerializer creates objects without running constructors, so
        /// slips it deserializes keep whatever values the message carries.
        /// </summary>
        public StkRomaneio() : this(true)
        { }

        // As the module's other slips: a new slip is dated now and starts in status 1.
        public StkRomaneio(bool setDefaults) : base()
        {
            // With false, DataRomaneio stays DateTime.MinValue and LxStatusRomaneio stays 0 until
            // a caller sets them.
            if (setDefaults)
            {
                // DateTime.Now is the server's local clock, time of day included, so the value is
                // not a bare date.
                DataRomaneio = DateTime.Now;
                // Goes through the property setter, so the change from 0 to 1 raises the changing
                // and changed notifications.
                LxStatusRomaneio = 1;
            }
        }

        #region Entity Framework [Base]

        // The slip first, then each item.
        public virtual List<object> GetFlatEntities()
        {
            // The slip is entry 0 of the list, ahead of every item.
            List<object> flatEntities = new List<object>() { this };
            // Reads the field rather than the property, so a slip whose items were never loaded
            // returns only itself and no empty list is created as a side effect.
            if (_StkRomaneioItemList != null)
                foreach (StkRomaneioItem entity in _StkRomaneioItemList)
                    flatEntities.AddRange(entity.GetFlatEntities());
            return flatEntities;
        }

        // Drops the loaded items, so a later FillDetails reads them again.
        public virtual void ResetDetails()
        {
            // Only the field is cleared. The next read of StkRomaneioItemList builds a fresh empty
            // list, and because FillDetails reloads whenever that list is null or empty, its next
            // call queries the service again.
            _StkRomaneioItemList = null;
        }

        // Loads the slip's items (when viewNames is null or names StkRomaneioItem) into an empty item list, filtered by the
        // caller's search and, with take above zero, at most take of them (as RomaneioMovEstoque's slip does).
        public virtual void FillDetails(RomaneioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means every detail view. A non-null array without "StkRomaneioItem"
            // skips the load entirely, and then the method does nothing.
            if (viewNames == null || viewNames.Contains("StkRomaneioItem"))
            {
                // A list that already holds items is kept as it is, even when the caller passes
                // another search or take; call ResetDetails first to force a new query.
                if (_StkRomaneioItemList != null && _StkRomaneioItemList.Count > 0)
                    return;
                // The caller's filters form the base. A null or empty serializedEntitySearch
                // starts from no filters, so only the key filter added below applies.
                List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // This search targets the StkRomaneioItem view; the three expressions added next
                // read in order as field, operator and value.
                EntitySearch e = new EntitySearch("StkRomaneioItem");
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Compares the items' IdStkRomaneio with this slip's current key; for a slip whose
                // key is still the default 0, the search asks for items with IdStkRomaneio 0.
                e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
                searches.Add(e);
                // The service methods take the search as serialized text, so the list, now
                // including the key filter, is turned back into a string.
                string expression = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
                // With take above zero the paged query returns the first page, starting at row 0:
                // take 20 gives at most 20 items. With take 0 or below, the unpaged NoAssociations
                // query returns every matching item.
                List<StkRomaneioItem> items = take > 0
                    ? context.GetPagedStkRomaneioItem(expression, 0, take, jEntitySearch).ToList()
                    : context.GetStkRomaneioItemByEntitySearchNoAssociations(expression, jEntitySearch).ToList();
                // Setting the back reference also keeps these items out of
                // AdjustHierarchyForSaving, which only picks items whose StkRomaneio is null.
                foreach (StkRomaneioItem item in items)
                    item.StkRomaneio = this;
                // Replaces the list through the setter. If the query found nothing the list is
                // empty, and the next call queries again.
                this.StkRomaneioItemList = items;
            }
        }

        /// <summary>
        /// Links the item entries of the change set that came without associations and carry this slip's key to this slip
        /// (as RomaneioMovEstoque's slip does); true when it linked any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // An item entry qualifies only if it has no parent object, no associations, no
            // original associations, and this slip's IdStkRomaneio. For example, items sent with
            // IdStkRomaneio 15 and no links match when this slip's key is 15.
            var itemEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is StkRomaneioItem &&
                ((StkRomaneioItem)e.Entity).StkRomaneio == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
            // Returns false without touching the change set when nothing matches or the slip
            // already holds items. The property builds an empty list when none was loaded, so
            // Count() is 0 for a slip without items.
            if (itemEntries.Count == 0 || this.StkRomaneioItemList.Count() > 0)
                return false;
            // The matched items become the slip's item list, in change-set order.
            this.StkRomaneioItemList = itemEntries.Select(e => (StkRomaneioItem)e.Entity).ToList();
            // entity must be one of changeSet's entries, because this position is what each item's
            // association points back to.
            int thisIdx = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> itemIdx = new List<int>();
            foreach (var e in itemEntries)
            {
                // Association arrays hold positions in ChangeSetEntries, not keys, so the item
                // positions are gathered in the same order as the item list.
                itemIdx.Add(changeSet.ChangeSetEntries.IndexOf(e));
                ((StkRomaneioItem)e.Entity).StkRomaneio = this;
                // The filter admitted only entries with null Associations, so the new dictionary
                // replaces nothing.
                e.Associations = new Dictionary<string, int[]>();
                // Example: the slip at position 0 and items at positions 3 and 5 give each item
                // {"StkRomaneio": [0]} and the slip {"StkRomaneioItemList": [3, 5]}.
                e.Associations.Add("StkRomaneio", new int[] { thisIdx });
            }
            // Associations the slip's entry already carries are kept; the item list is added
            // beside them.
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            // Dictionary.Add throws ArgumentException if the slip's entry already has a
            // "StkRomaneioItemList" key.
            entity.Associations.Add("StkRomaneioItemList", itemIdx.ToArray());
            // true tells the caller that the change set and the item list were changed.
            return true;
        }

        /// <summary>A new slip takes the next number of its group, document type and branch (as the module's return slip does).</summary>
        public void OnSavingChanges(RomaneioDomainService context, ChangeOperation changeOperation)
        {
            // Numbering happens only on insert, so edits keep their number, and any NumeroRomaneio
            // sent with a new slip is overwritten. IdGpecon, IdDocumentoTipo and IdFilialPfj must
            // already be set at this point, because they choose the sequence.
            if (changeOperation == ChangeOperation.Insert)
                NumeroRomaneio = Beltaro.Operacional.Estoque.BV.Rules.NumeroSequencial.Get(this.IdGpecon, this.IdDocumentoTipo, this.IdFilialPfj);
        }

        /// <summary>Nothing follows the save of a plain slip: its items carry the movement.</summary>
        public void OnSavedChanges(RomaneioDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Adds this view's column maps to the base list: the key, four of the slip's own columns
        /// and seven foreign keys, twelve entries in all. Description properties such as NomeFilial
        /// or DescLoja, the operation factors and CodSkuAdd get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base may already return a map for STK_ROMANEIO; if so, the entries below are
            // added to that map instead of a new one.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // Matched on the qualified set name; FirstOrDefault returns null when the base has no
            // such map.
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
            if (map == null)
            {
                // A new map with CheckExistence false, typed with the BM entity class
                // STK_ROMANEIO, is added to the list only when none was found.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO" };
                mapList.Add(map);
            }
            // The only entry with IsKey true; the view's PrimaryKeys attribute names the same
            // column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // NumeroRomaneio is filled by OnSavingChanges on insert, before this mapping is used
            // to write it.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // In foreign-key entries, EdmKey spells the path through the relation
            // (STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ), while QualifiedEntitySetName and
            // RelationPropertyName name the related set and its navigation.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // IdLoja here and IdTabPreco next are int? properties, yet they get the same map shape
            // as the non-nullable keys.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO" });
            // The origin slip is STK_ROMANEIO again, reached through the STK_ROMANEIO1 relation:
            // IdStkRomaneioOrigem targets that row's ID_STK_ROMANEIO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", Source = "IdStkRomaneioOrigem", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO1" });
            return mapList;
        }

        #endregion

        #region LookUp

        /// <summary>
        /// Users whose group id differs from their tenant id see only the branches of their own economic group (inferred:
        /// the rule the module's LiberacaoMercadoriaTransito screen gives the same branch lookup).
        /// </summary>
        public static void OnLookingUpLookUpTbcFilial(ref IQueryable<LookUpTbcFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Both ids are nullable and come from the current user's session helper.
            int? idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro();
            // A lifted comparison, so two nulls count as equal and leave the query unfiltered.
            // Group 3 with tenant 3 sees every branch, while group 3 with tenant 1 sees only
            // branches whose IdGpecon is 3.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

        // The generated hooks of the other lookups leave their queries as they are.
        public static void OnLookingUpLookUpLcfOperacaoFinalidade(ref IQueryable<LookUpLcfOperacaoFinalidade> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Leaves the query as it is; the ref parameter would let this hook replace it, as the
        /// branch hook does.
        /// </summary>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The key, read-only on screen (Editable(false)), a long to match ID_STK_ROMANEIO;
        /// FillDetails and AdjustHierarchyForSaving compare items against it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(false)]
        [Display(Name = "Id do Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get { return _IdStkRomaneio; }
            set
            {
                // The setter compares first, so assigning an equal value raises no notification.
                if (_IdStkRomaneio != value)
                {
                    // Changing is raised while the old value is still in place; Changed follows
                    // after the assignment. Every field-backed property below repeats this order.
                    RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
        private long _IdStkRomaneio;

        /// <summary>
        /// Editable on screen, but on insert OnSavingChanges replaces whatever is typed here.
        /// </summary>
        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            get { return _NumeroRomaneio; }
            set
            {
                if (_NumeroRomaneio != value)
                {
                    RaiseDataMemberChanging("NumeroRomaneio");
                    _NumeroRomaneio = value;
                    RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }
        private int _NumeroRomaneio;

        /// <summary>
        /// A slip built with defaults starts at DateTime.Now.
        /// </summary>
        [DataMember(Name = "DataRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
        public DateTime DataRomaneio
        {
            get { return _DataRomaneio; }
            set
            {
                if (_DataRomaneio != value)
                {
                    RaiseDataMemberChanging("DataRomaneio");
                    _DataRomaneio = value;
                    RaiseDataMemberChanged("DataRomaneio");
                }
            }
        }
        private DateTime _DataRomaneio;

        /// <summary>
        /// Has no default, so a new slip keeps DateTime.MinValue here until it is set.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Movimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov
        {
            get { return _DataStkMov; }
            set
            {
                if (_DataStkMov != value)
                {
                    RaiseDataMemberChanging("DataStkMov");
                    _DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        private DateTime _DataStkMov;

        /// <summary>
        /// Defaults to 1 on a new slip; the lookup of origin slips shows the same column.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            get { return _LxStatusRomaneio; }
            set
            {
                if (_LxStatusRomaneio != value)
                {
                    RaiseDataMemberChanging("LxStatusRomaneio");
                    _LxStatusRomaneio = value;
                    RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }
        private int _LxStatusRomaneio;

        /// <summary>
        /// One of the three numbering inputs; chosen through LookUpTbcFilial, whose query
        /// OnLookingUpLookUpTbcFilial can narrow to the user's group.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        private int _IdFilialPfj;

        /// <summary>
        /// Branch code shown through the same lookup; IsNull[true] and absent from
        /// CreateMetaDataMaps, unlike IdFilialPfj.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        private string _CodigoFilial;

        /// <summary>
        /// Branch name, filled from the same LookUpTbcFilial row as CodigoFilial.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        private string _NomeFilial;

        /// <summary>
        /// Its FilterDataKey is STK_ROMANEIO.ID_GPECON, while CreateMetaDataMaps writes it under
        /// STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON; it is the second numbering input.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcGrupoEconomico];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        /// <summary>
        /// Group description from LookUpTbcGrupoEconomico; it has no column map.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcGrupoEconomico];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        private string _DescGrupoEconomico;

        /// <summary>
        /// A short, the type NumeroSequencial.Get receives as the third numbering input.
        /// </summary>
        [DataMember(Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tipo de Documento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            get { return _IdDocumentoTipo; }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        private short _IdDocumentoTipo;

        /// <summary>
        /// Document type abbreviation, taken through the MVD_DOCUMENTO_TIPO relation.
        /// </summary>
        [DataMember(Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla do Documento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        private string _SiglaDocumentoTipo;

        [DataMember(Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpMvdDocumentoTipo];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            get { return _DescDocumentoTipo; }
            set
            {
                if (_DescDocumentoTipo != value)
                {
                    RaiseDataMemberChanging("DescDocumentoTipo");
                    _DescDocumentoTipo = value;
                    RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        private string _DescDocumentoTipo;

        /// <summary>
        /// Marked IsNull[false]; its lookup hook, OnLookingUpLookUpLcfOperacaoFinalidade, leaves
        /// the query unchanged.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Operação Finalidade", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[LookUpTextBox];LookUpName[LookUpLcfOperacaoFinalidade];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Operation purpose description through LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLcfOperacaoFinalidade];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Editable(false) and read through LCF_OPERACAO_FINALIDADE; like the value factor and the
        /// operation type below, it has no column map.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Fator de Quantidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde
        {
            get { return _LxFatorStkMovQtde; }
            set
            {
                if (_LxFatorStkMovQtde != value)
                {
                    RaiseDataMemberChanging("LxFatorStkMovQtde");
                    _LxFatorStkMovQtde = value;
                    RaiseDataMemberChanged("LxFatorStkMovQtde");
                }
            }
        }
        private short _LxFatorStkMovQtde;

        /// <summary>
        /// The value factor of the same operation purpose row as LxFatorStkMovQtde.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Fator de Valor", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor
        {
            get { return _LxFatorStkMovValor; }
            set
            {
                if (_LxFatorStkMovValor != value)
                {
                    RaiseDataMemberChanging("LxFatorStkMovValor");
                    _LxFatorStkMovValor = value;
                    RaiseDataMemberChanged("LxFatorStkMovValor");
                }
            }
        }
        private short _LxFatorStkMovValor;

        /// <summary>
        /// Operation type held in a byte, read through the same relation.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        private byte _LxTipoOperacao;

        /// <summary>
        /// Nullable store id with a foreign-key map; the properties from here to DescDeposito share
        /// the LookUpLjvLoja lookup.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Loja", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_LOJA")]
        public int? IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        private int? _IdLoja;

        /// <summary>
        /// Store code through LJV_LOJA.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if (_CodLoja != value)
                {
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        private string _CodLoja;

        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// The store's own economic group, separate from the slip's IdGpecon, and it may hold a
        /// different value.
        /// </summary>
        [DataMember(Name = "IdGpeconLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico da Loja", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_GPECON")]
        public int? IdGpeconLoja
        {
            get { return _IdGpeconLoja; }
            set
            {
                if (_IdGpeconLoja != value)
                {
                    RaiseDataMemberChanging("IdGpeconLoja");
                    _IdGpeconLoja = value;
                    RaiseDataMemberChanged("IdGpeconLoja");
                }
            }
        }
        private int? _IdGpeconLoja;

        /// <summary>
        /// Description of the store's group, reached two relations away through
        /// LJV_LOJA.TBC_GRUPO_ECONOMICO.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomicoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico da Loja", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomicoLoja
        {
            get { return _DescGrupoEconomicoLoja; }
            set
            {
                if (_DescGrupoEconomicoLoja != value)
                {
                    RaiseDataMemberChanging("DescGrupoEconomicoLoja");
                    _DescGrupoEconomicoLoja = value;
                    RaiseDataMemberChanged("DescGrupoEconomicoLoja");
                }
            }
        }
        private string _DescGrupoEconomicoLoja;

        /// <summary>
        /// Sales channel of the store, as an int?.
        /// </summary>
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Canal de Venda", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LJV_CANAL_VENDA")]
        public int? IdLjvCanalVenda
        {
            get { return _IdLjvCanalVenda; }
            set
            {
                if (_IdLjvCanalVenda != value)
                {
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        private int? _IdLjvCanalVenda;

        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bandeira", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set
            {
                if (_IdBandeiraRede != value)
                {
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        private int? _IdBandeiraRede;

        /// <summary>
        /// The store's inactive flag; Inativo further down belongs to the price table.
        /// </summary>
        [DataMember(Name = "InativoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.INATIVO")]
        public bool? InativoLoja
        {
            get { return _InativoLoja; }
            set
            {
                if (_InativoLoja != value)
                {
                    RaiseDataMemberChanging("InativoLoja");
                    _InativoLoja = value;
                    RaiseDataMemberChanged("InativoLoja");
                }
            }
        }
        private bool? _InativoLoja;

        /// <summary>
        /// The deposit is reached through the store (LJV_LOJA.ID_STK_DEPOSITO), not through a
        /// column of STK_ROMANEIO.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Depósito", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            get { return _IdStkDeposito; }
            set
            {
                if (_IdStkDeposito != value)
                {
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        private int? _IdStkDeposito;

        /// <summary>
        /// Deposit code, two relations away through LJV_LOJA.STK_DEPOSITO.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                if (_CodDeposito != value)
                {
                    RaiseDataMemberChanging("CodDeposito");
                    _CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        private string _CodDeposito;

        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpLjvLoja];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        private string _DescDeposito;

        /// <summary>
        /// Nullable price table id with a foreign-key map; its lookup hook leaves the query
        /// unchanged.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id da Tabela de Preço", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_TAB_PRECO")]
        public int? IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                if (_IdTabPreco != value)
                {
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        private int? _IdTabPreco;

        /// <summary>
        /// Price table code through PRD_TABELA_PRECO.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Tabela de Preço", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set
            {
                if (_CodTabelaPreco != value)
                {
                    RaiseDataMemberChanging("CodTabelaPreco");
                    _CodTabelaPreco = value;
                    RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        private string _CodTabelaPreco;

        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela de Preço", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set
            {
                if (_DescTabelaPreco != value)
                {
                    RaiseDataMemberChanging("DescTabelaPreco");
                    _DescTabelaPreco = value;
                    RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }
        private string _DescTabelaPreco;

        /// <summary>
        /// The price table's inactive flag (PRD_TABELA_PRECO.INATIVO), not a flag of the slip
        /// itself.
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdTabelaPreco];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO")]
        public bool? Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool? _Inativo;

        /// <summary>
        /// Self-reference to another slip, written through the STK_ROMANEIO1 relation in
        /// CreateMetaDataMaps; null means no origin slip.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id do Romaneio de Origem", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkRomaneioOrigem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO_ORIGEM")]
        public long? IdStkRomaneioOrigem
        {
            get { return _IdStkRomaneioOrigem; }
            set
            {
                if (_IdStkRomaneioOrigem != value)
                {
                    RaiseDataMemberChanging("IdStkRomaneioOrigem");
                    _IdStkRomaneioOrigem = value;
                    RaiseDataMemberChanged("IdStkRomaneioOrigem");
                }
            }
        }
        private long? _IdStkRomaneioOrigem;

        /// <summary>
        /// The origin slip's number, read through STK_ROMANEIO1; it has no column map.
        /// </summary>
        [DataMember(Name = "NumeroRomaneioOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio de Origem", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];LookUpName[LookUpStkRomaneioOrigem];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO")]
        public int? NumeroRomaneioOrigem
        {
            get { return _NumeroRomaneioOrigem; }
            set
            {
                if (_NumeroRomaneioOrigem != value)
                {
                    RaiseDataMemberChanging("NumeroRomaneioOrigem");
                    _NumeroRomaneioOrigem = value;
                    RaiseDataMemberChanged("NumeroRomaneioOrigem");
                }
            }
        }
        private int? _NumeroRomaneioOrigem;

        /// <summary>
        /// The product code typed to add items to the slip (the screen's "add by code" field): no column holds it, so the
        /// view reads it as the empty text '' and the service filters it in memory.
        /// </summary>
        [DataMember(Name = "CodSkuAdd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Adicionar Produto", Description = "", Order = 99, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string CodSkuAdd { get; set; }

        /// <summary>
        /// The key named by TemporaryKeyName in the class attribute; it is excluded from generated
        /// fields.
        /// </summary>
        [DataMember(Name = "TemporaryIdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Id Stk Romaneio (Tmp)")]
        public long TemporaryIdStkRomaneio
        {
            get
            {
                // When IsNullOrEmpty reports the stored value as unset, a read copies the current
                // IdStkRomaneio into it. After that, reads return the stored value even if
                // IdStkRomaneio changes.
                if (_TemporaryIdStkRomaneio.IsNullOrEmpty())
                    _TemporaryIdStkRomaneio = _IdStkRomaneio;
                return _TemporaryIdStkRomaneio;
            }
            // Plain assignment, with no changing or changed notification, unlike the mapped
            // properties.
            set { _TemporaryIdStkRomaneio = value; }
        }
        private long _TemporaryIdStkRomaneio;

        /// <summary>The slip's items, loaded by FillDetails.</summary>
        [DataMember(Name = "StkRomaneioItemList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio")]
        public List<StkRomaneioItem> StkRomaneioItemList
        {
            // The first read creates and keeps an empty list, so callers never see null.
            // GetFlatEntities and FillDetails read the field instead, to tell "never loaded"
            // apart.
            get { return _StkRomaneioItemList ?? (_StkRomaneioItemList = new List<StkRomaneioItem>()); }
            set { _StkRomaneioItemList = value; }
        }
        /// <summary>
        /// null means the items were not loaded or were dropped by ResetDetails.
        /// </summary>
        private List<StkRomaneioItem> _StkRomaneioItemList;

        #endregion
    }
}
