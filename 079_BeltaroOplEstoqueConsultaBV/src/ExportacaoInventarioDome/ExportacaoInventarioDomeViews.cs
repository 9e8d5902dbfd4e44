/*
 * The header view projects STK_INVENTARIO_DOME rows with branch and user names plus per-status
 * item counts. The item view projects STK_INVENTARIO_DOME_ITEM rows with the SKU code and
 * description. Queries start in the static OnSearchingReplacement methods, which receive an Entity
 * SQL condition and its parameters already built. A header's items are loaded afterwards by
 * FillDetails through the domain service, and an item fetches its header with LoadParent. On
 * saves, AdjustHierarchyForSaving links unparented item entries of a change set to their header by
 * entry index. The header's item list and each item's StkInventarioDome reference form a two-way
 * link, which FillDetails and AdjustHierarchyForSaving set on both sides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome
{
    // The views of the inventory export screen (missing from the first commit; the domain service, its controller and report
    // data source read them), in the shape of the module's other views: one row per STK_INVENTARIO_DOME with its items
    // (STK_INVENTARIO_DOME_ITEM) as composition; each property names its column through its filter data key.
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkInventarioDome")]
    [BeltaroPublicationView(PrimaryKeys = "STK_INVENTARIO_DOME.ID_STK_INVENTARIO_DOME", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Exportação de Inventário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkInventarioDome,StkInventarioDome.StkInventarioDomeItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkInventarioDome];ReadOnly[false];Entities[STK_INVENTARIO_DOME:IdStkInventarioDome];EdmEntityName[STK_INVENTARIO_DOME];EntityRelations[TBC_FILIAL(TBC_FILIAL)#TCS_USUARIO(TCS_USUARIO)#STK_INVENTARIO_DOME_ITEM_LISTA(STK_INVENTARIO_DOME_ITEM)];EdmParentEntityName[];IsIQueryable[true]")]
    public class StkInventarioDome : Beltaro.Data.Entity
    {
        /// <summary>
        /// Stays null until the property getter first runs, or again after ResetDetails. The getter
        /// then puts an empty list in its place, so readers never get null.
        /// </summary>
        private IEnumerable<StkInventarioDomeItem> _StkInventarioDomeItemList;

        /// <summary>
        /// Passes true, but the flag is not read and no defaults are set either way.
        /// </summary>
        public StkInventarioDome() : this(true)
        {
        }

        public StkInventarioDome(bool setDefaults)
        {
        }

        /// <summary>
        /// Projects STK_INVENTARIO_DOME (filtered by the Entity SQL condition of the search, when there is one) into the view;
        /// the item counters count the items of each header by their status (LX_STATUS_INVENTARIO_DOME: 0 in creation = to be
        /// processed, 1 in processing, 2 processed, 3 with error; the pairing of counters and codes is inferred from the names).
        /// </summary>
        public static IQueryable<StkInventarioDome> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the whole table. The condition, when there is one, is Entity SQL text
            // whose placeholders are bound from parameters.
            IQueryable<STK_INVENTARIO_DOME> source = context.STK_INVENTARIO_DOME;
            // A null parameters list becomes an empty array, and an empty dynQuery leaves the
            // table unfiltered. entitySearchList is not read here.
            if (!dynQuery.IsNullOrEmpty()) source = source.Where(dynQuery, (parameters ?? new List<System.Data.Entity.Core.Objects.ObjectParameter>()).ToArray());
            // Branch and user columns come through navigation properties, and the counters come
            // from subqueries on the item list, so one store query returns each header with its
            // counts. Example: items with statuses 0, 0, 2 and 3 give Total 4, Processar 2,
            // Processamento 0, Processado 1 and Erro 1.
            return source.Select(s => new StkInventarioDome
            {
                IdStkInventarioDome = s.ID_STK_INVENTARIO_DOME,
                IdContrato = s.ID_CONTRATO,
                DataCadastro = s.DATA_CADASTRO,
                DataInventario = s.DATA_INVENTARIO,
                IdFilialPfj = s.ID_FILIAL_PFJ,
                CodigoFilial = s.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = s.TBC_FILIAL.NOME_FILIAL,
                LxStatusInventario = s.LX_STATUS_INVENTARIO,
                IdUsuario = s.ID_USUARIO,
                NomeUsuario = s.TCS_USUARIO.NOME_USUARIO,
                Obs = s.OBS,
                Total = s.STK_INVENTARIO_DOME_ITEM_LISTA.Count(),
                Processar = s.STK_INVENTARIO_DOME_ITEM_LISTA.Count(i => i.LX_STATUS_INVENTARIO == 0),
                Processamento = s.STK_INVENTARIO_DOME_ITEM_LISTA.Count(i => i.LX_STATUS_INVENTARIO == 1),
                Processado = s.STK_INVENTARIO_DOME_ITEM_LISTA.Count(i => i.LX_STATUS_INVENTARIO == 2),
                Erro = s.STK_INVENTARIO_DOME_ITEM_LISTA.Count(i => i.LX_STATUS_INVENTARIO == 3)
            });
        }

        /// <summary>
        /// Returns the header first, then each item's own flat list. Reading the item list cannot
        /// hit null, because its getter creates an empty list when none is set.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>() { this };
            foreach (var item in StkInventarioDomeItemList) result.AddRange(item.GetFlatEntities());
            return result;
        }

        /// <summary>
        /// After this, the next read returns a new empty list, which lets FillDetails load the
        /// items again.
        /// </summary>
        public virtual void ResetDetails()
        {
            _StkInventarioDomeItemList = null;
        }

        /// <summary>Fetches the items of this header (all, or the first take ones) when its list is still empty.</summary>
        public virtual void FillDetails(ExportacaoInventarioDomeDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // When viewNames is given but leaves out StkInventarioDomeItem, nothing is loaded. A
            // null viewNames loads the items.
            if (viewNames != null && !viewNames.Contains("StkInventarioDomeItem")) return;
            // The caller's searches are kept, and a search tying the item view to this header's id
            // is appended, so the item query receives both.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch e = new EntitySearch("StkInventarioDomeItem");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkInventarioDome"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkInventarioDome));
            entitySearchList.Add(e);
            // The combined list is serialized again because the domain service query methods take
            // the search as a string.
            string serializedEntitySearchFull = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Items already in the list, whether loaded earlier or attached during a save, are
            // kept, and no query is made.
            if (StkInventarioDomeItemList.Count() == 0)
            {
                // With take above zero, only the first page of take items is fetched, and Take
                // caps the result again. With take 0, every item of the header is fetched without
                // associations. ToArray runs the query at once.
                StkInventarioDomeItemList = take > 0
                    ? context.GetPagedStkInventarioDomeItem(serializedEntitySearchFull, 0, take, jEntitySearch).Take(take).ToArray()
                    : context.GetStkInventarioDomeItemByEntitySearchNoAssociations(serializedEntitySearchFull, jEntitySearch).ToArray();
                // Each loaded item points back to this header, the same two-way link that
                // AdjustHierarchyForSaving builds.
                foreach (var item in StkInventarioDomeItemList) item.StkInventarioDome = this;
            }
        }

        /// <summary>Save hook of the header; the screen adds no rule of its own before the save.</summary>
        public void OnSavingChanges(ExportacaoInventarioDomeDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>Hook after the header's save, inside the transaction; the screen adds no rule of its own.</summary>
        public void OnTransactedChanges(ExportacaoInventarioDomeDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Attaches to this header the item entries of the change set that carry its IdStkInventarioDome but no parent and no
        /// association data (when its item list is still empty), linking both ways by entry index; true when any was attached.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Candidates are item entries whose IdStkInventarioDome equals this header's id, with
            // no parent object and neither current nor original association data.
            var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioDomeItem
                && ((StkInventarioDomeItem)e.Entity).StkInventarioDome == null
                && e.Associations == null && e.OriginalAssociations == null
                && ((StkInventarioDomeItem)e.Entity).IdStkInventarioDome == this.IdStkInventarioDome).ToList();
            // Nothing is attached when no entry qualifies or when the header already holds items,
            // so a second call on the same header returns false.
            if (entries.Count == 0 || StkInventarioDomeItemList.Count() > 0) return false;
            StkInventarioDomeItemList = entries.Select(e => (StkInventarioDomeItem)e.Entity).ToList();
            var indexes = new List<int>();
            // Links are recorded by position in the change set. Example: with the header at index
            // 1 and items at 3 and 5, each item gets StkInventarioDome mapped to {1}, and the
            // header's StkInventarioDomeItemList key gets {3, 5}.
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (ChangeSetEntry cse in entries)
            {
                indexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
                ((StkInventarioDomeItem)cse.Entity).StkInventarioDome = this;
                // Each entry gets a new dictionary here, and no data is overwritten, because the
                // filter above admits only entries whose Associations was null.
                cse.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)cse.Associations).Add("StkInventarioDome", new int[] { parentIndex });
            }
            // The header may already carry associations for other members, so its dictionary is
            // reused and only the item list key is set.
            if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
            ((Dictionary<string, int[]>)entity.Associations)["StkInventarioDomeItemList"] = indexes.ToArray();
            return true;
        }

        /// <summary>
        /// Matches the primary key of STK_INVENTARIO_DOME. FillDetails and AdjustHierarchyForSaving
        /// match items to the header by this value.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Id", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME.ID_STK_INVENTARIO_DOME]")]
        public long IdStkInventarioDome { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Contrato", Order = 1)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME.ID_CONTRATO]")]
        public int IdContrato { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Data de Cadastro", Order = 2)]
        [FunctionalPoint("IsEditable[true];ObjectClass[DatePicker];FilterDataKey[STK_INVENTARIO_DOME.DATA_CADASTRO]")]
        public DateTime DataCadastro { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Data do Inventário", Order = 3)]
        [FunctionalPoint("IsEditable[true];ObjectClass[DatePicker];FilterDataKey[STK_INVENTARIO_DOME.DATA_INVENTARIO]")]
        public DateTime DataInventario { get; set; }

        /// <summary>
        /// An editable id whose LookUpTbcFilial look-up provides the code and name shown in the two
        /// read-only properties that follow.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Filial", Order = 4)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];LookUpName[LookUpTbcFilial];FilterDataKey[STK_INVENTARIO_DOME.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Read through the header's TBC_FILIAL navigation, as the dotted filter data key shows.
        /// Only OnSearchingReplacement fills it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código da Filial", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];FilterDataKey[STK_INVENTARIO_DOME.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Filial", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTbcFilial];FilterDataKey[STK_INVENTARIO_DOME.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// The status code comes from the LX_STATUS_INVENTARIO_DOME domain, the same domain whose
        /// item codes the counters below tally.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Status", Order = 7)]
        [FunctionalPoint("IsEditable[true];ObjectClass[ComboBox];DomainName[LX_STATUS_INVENTARIO_DOME];FilterDataKey[STK_INVENTARIO_DOME.LX_STATUS_INVENTARIO]")]
        public byte LxStatusInventario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Usuário", Order = 8)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];LookUpName[LookUpTcsUsuario];FilterDataKey[STK_INVENTARIO_DOME.ID_USUARIO]")]
        public long IdUsuario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Usuário", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[LookUpTextBox];LookUpName[LookUpTcsUsuario];FilterDataKey[STK_INVENTARIO_DOME.TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Observação", Order = 10)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME.OBS]")]
        public string Obs { get; set; }

        /// <summary>
        /// The five counters use FilterDataKey 0 instead of a column. Only OnSearchingReplacement
        /// fills them, from the item statuses.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Com Erro", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int Erro { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Processados", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int Processado { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "A Processar", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int Processar { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Total", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int Total { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Em Processamento", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int Processamento { get; set; }

        /// <summary>
        /// Composition makes the items part of the header, with IdStkInventarioDome as the
        /// association key on both sides. XmlIgnore keeps the list out of XML serialization.
        /// </summary>
        [DataMember(IsRequired = false, Name = "StkInventarioDomeItemList", EmitDefaultValue = true)]
        [Association("FK_StkInventarioDome_StkInventarioDomeItem", "IdStkInventarioDome", "IdStkInventarioDome", IsForeignKey = false)]
        [Composition()]
        [XmlIgnore()]
        public IEnumerable<StkInventarioDomeItem> StkInventarioDomeItemList
        {
            // The getter creates an empty list when none is set, so the item list is never null.
            // The setter also accepts the arrays that FillDetails assigns.
            get { return _StkInventarioDomeItemList ?? (_StkInventarioDomeItemList = new List<StkInventarioDomeItem>()); }
            set { _StkInventarioDomeItemList = value; }
        }
    }

    /// <summary>
    /// Its SubQueryInfo text gives a Select 1 subquery over the header's
    /// STK_INVENTARIO_DOME_ITEM_LISTA. EdmParentEntityName names the header entity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "StkInventarioDomeItem")]
    [BeltaroPublicationView(PrimaryKeys = "STK_INVENTARIO_DOME_ITEM.ID_STK_INVENTARIO_DOME_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens da Exportação de Inventário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkInventarioDomeItem];ReadOnly[false];Entities[STK_INVENTARIO_DOME_ITEM:IdStkInventarioDomeItem];SubQueryInfo[Select 1 From #ParentAlias#.STK_INVENTARIO_DOME_ITEM_LISTA as #Alias#];EdmEntityName[STK_INVENTARIO_DOME_ITEM];EntityRelations[STK_INVENTARIO_DOME(STK_INVENTARIO_DOME)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#TBC_PFJ(TBC_PFJ)#CRM_PFJ(CRM_PFJ)];EdmParentEntityName[STK_INVENTARIO_DOME];IsIQueryable[true]")]
    public class StkInventarioDomeItem : Beltaro.Data.Entity
    {
        /// <summary>Projects STK_INVENTARIO_DOME_ITEM (filtered by the Entity SQL condition of the search, when there is one).</summary>
        public static IQueryable<StkInventarioDomeItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_INVENTARIO_DOME_ITEM> source = context.STK_INVENTARIO_DOME_ITEM;
            // Uses the same filtering rules as the header query: null parameters become an empty
            // array, and an empty condition leaves the table unfiltered.
            if (!dynQuery.IsNullOrEmpty()) source = source.Where(dynQuery, (parameters ?? new List<System.Data.Entity.Core.Objects.ObjectParameter>()).ToArray());
            // SKU code and description come through the PRD_SKU_PRODUTO navigation. Every other
            // value is copied column for column, and no counts are computed.
            return source.Select(s => new StkInventarioDomeItem
            {
                IdStkInventarioDomeItem = s.ID_STK_INVENTARIO_DOME_ITEM,
                IdStkInventarioDome = s.ID_STK_INVENTARIO_DOME,
                IdSku = s.ID_SKU,
                CodSku = s.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = s.PRD_SKU_PRODUTO.DESC_SKU,
                IdPfj = s.ID_PFJ,
                IdCrmPfj = s.ID_CRM_PFJ,
                Qtde = s.QTDE,
                ValorUnitario = s.VALOR_UNITARIO,
                LxIndicadorPropriedade = s.LX_INDICADOR_PROPRIEDADE,
                LxStatusInventario = s.LX_STATUS_INVENTARIO,
                DataEnvio = s.DATA_ENVIO,
                Obs = s.OBS,
                IdInventarioDome = s.ID_INVENTARIO_DOME,
                LxStatusInventarioDome = s.LX_STATUS_INVENTARIO_DOME
            });
        }

        /// <summary>Loads the header of this item (null when none has its IdStkInventarioDome).</summary>
        public void LoadParent(ExportacaoInventarioDomeDomainService context)
        {
            // Builds the same single-condition search that FillDetails uses, here on the header
            // view by IdStkInventarioDome.
            var search = new List<EntitySearch>();
            var e = new EntitySearch("StkInventarioDome");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkInventarioDome"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkInventarioDome));
            search.Add(e);
            // An empty string is passed as the second search argument. FirstOrDefault sets
            // StkInventarioDome to null when no header matches, replacing any header already set.
            StkInventarioDome = context.GetStkInventarioDomeByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(search), "").FirstOrDefault();
        }

        /// <summary>
        /// An item has no details of its own, so its flat list holds only itself. The header's
        /// GetFlatEntities appends these lists.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Nothing to clear, since an item holds no loaded detail list.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        [DataMember()] [XmlAttribute()] [Key()] [Editable(false)] [Display(Name = "Id", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_STK_INVENTARIO_DOME_ITEM]")]
        public long IdStkInventarioDomeItem { get; set; }

        /// <summary>
        /// Foreign key to the header. Unlike the header's own id, it is editable, and
        /// AdjustHierarchyForSaving and LoadParent match on it.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Inventário", Order = 1)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_STK_INVENTARIO_DOME]")]
        public long IdStkInventarioDome { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Sku", Order = 2)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];LookUpName[LookUpPrdSkuProduto];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "Código do SKU", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];FilterDataKey[STK_INVENTARIO_DOME_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(false)] [Display(Name = "SKU", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[LookUpTextBox];LookUpName[LookUpPrdSkuProduto];FilterDataKey[STK_INVENTARIO_DOME_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// Nullable ids: an item may have no TBC_PFJ or CRM_PFJ person, and the projection copies
        /// nulls as they are.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Pfj", Order = 5)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];LookUpName[LookUpTbcPfj];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_PFJ]")]
        public int? IdPfj { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Crm Pfj", Order = 6)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];LookUpName[LookUpCrmPfj];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_CRM_PFJ]")]
        public long? IdCrmPfj { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Quantidade", Order = 7)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.QTDE]")]
        public decimal Qtde { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Valor Unitário", Order = 8)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.VALOR_UNITARIO]")]
        public decimal ValorUnitario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Propriedade", Order = 9)]
        [FunctionalPoint("IsEditable[true];ObjectClass[ComboBox];DomainName[LX_INDICADOR_PROPRIEDADE];FilterDataKey[STK_INVENTARIO_DOME_ITEM.LX_INDICADOR_PROPRIEDADE]")]
        public byte LxIndicadorPropriedade { get; set; }

        /// <summary>
        /// The item status whose codes 0 to 3 the header's Processar, Processamento, Processado and
        /// Erro counters group on.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Status", Order = 10)]
        [FunctionalPoint("IsEditable[true];ObjectClass[ComboBox];DomainName[LX_STATUS_INVENTARIO_DOME];FilterDataKey[STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO]")]
        public byte LxStatusInventario { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Data de Envio", Order = 11)]
        [FunctionalPoint("IsEditable[true];ObjectClass[DatePicker];FilterDataKey[STK_INVENTARIO_DOME_ITEM.DATA_ENVIO]")]
        public DateTime? DataEnvio { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Observação", Order = 12)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.OBS]")]
        public string Obs { get; set; }

        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Id Inventário Dome", Order = 13)]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[STK_INVENTARIO_DOME_ITEM.ID_INVENTARIO_DOME]")]
        public string IdInventarioDome { get; set; }

        /// <summary>
        /// A second, nullable status from the separate LX_STATUS_INVENTARIO_DOME_RETORNO domain,
        /// distinct from LxStatusInventario.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = "Retorno Dome", Order = 14)]
        [FunctionalPoint("IsEditable[true];ObjectClass[ComboBox];DomainName[LX_STATUS_INVENTARIO_DOME_RETORNO];FilterDataKey[STK_INVENTARIO_DOME_ITEM.LX_STATUS_INVENTARIO_DOME]")]
        public byte? LxStatusInventarioDome { get; set; }

        /// <summary>
        /// Back reference to the header. FillDetails, LoadParent and AdjustHierarchyForSaving set
        /// it, but the projection does not. XmlIgnore keeps it out of XML.
        /// </summary>
        [Association("FK_StkInventarioDome_StkInventarioDomeItem", "IdStkInventarioDome", "IdStkInventarioDome", IsForeignKey = true)]
        [XmlIgnore()]
        public StkInventarioDome StkInventarioDome { get; set; }
    }
}
