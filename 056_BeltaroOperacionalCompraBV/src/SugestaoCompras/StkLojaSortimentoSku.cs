/*
 * Carries one STK_LOJA_SORTIMENTO_SKU row to the client with its SKU code and description, the
 * figures stored on the row and the screen's settings. OnSearchingReplacement narrows the table by
 * the client's clause and builds each result through the parameterless constructor plus an
 * initializer. FillDetails then asks the domain service for the row's SkuFiltro children, matched
 * on IdLojaSortimentoSku. For a change set, AdjustHierarchyForSaving attaches loose SkuFiltro
 * entries to their parent by reference and by index. GetFlatEntities lists the parent before its
 * children. CreateMetaDataMaps pairs properties with the columns they are written to, while
 * SkuFiltroList is created on first read and dropped again by ResetDetails.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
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
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // The SKU lines of the purchase suggestion screen: the STK_LOJA_SORTIMENTO_SKU columns, the
    // figures its last calculation stored on the row, and the screen's settings and filters, which
    // no column backs. Its detail view SkuFiltro holds the SKUs the client filters by.
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkLojaSortimentoSku];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkLojaSortimentoSku,StkLojaSortimentoSku.SkuFiltro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimentoSku];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO_SKU:IdLojaSortimentoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_LOJA_SORTIMENTO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = "StkLojaSortimentoSku", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
    public class StkLojaSortimentoSku : Entity
    {
        /// <summary>
        /// OnSearchingReplacement's projection builds every row through this constructor. Each
        /// searched row therefore gets these defaults first, and its initializer's values
        /// afterwards.
        /// </summary>
        public StkLojaSortimentoSku() : this(true) { }

        // A new line starts with the defaults its settings declare; ClearStkLojaSortimentoSku asks for none.
        public StkLojaSortimentoSku(bool setDefaults)
        {
            // With setDefaults false every field keeps its CLR default. The three delivery dates
            // stay null, FatorProjecao and LxModalidadeFrete are 0, and the four period dates are
            // DateTime.MinValue (0001-01-01 00:00).
            if (setDefaults)
            {
                // Delivery dates take Today, which is midnight of the current date, while the
                // sales periods below take Now with its time of day. Each assignment runs the
                // setter's validation and notifications, because null and Today differ.
                this.DataEntregaLimite = (DateTime?)DateTime.Today;
                this.DataEntregaOriginal = (DateTime?)DateTime.Today;
                this.DataEntregaPrevista = (DateTime?)DateTime.Today;
                // FatorProjecao 1 and LxModalidadeFrete 9 are the same values that the search
                // projection and each property's FilterDataKey and EdmKey declare. Keep the
                // constructor, the projection and the attributes in step when one of them changes.
                this.FatorProjecao = 1;
                this.LxModalidadeFrete = 9;
                // Each bound reads the clock separately and each Fim is assigned before its
                // Inicio, so on a fresh line an Inicio can be a few ticks later than its Fim.
                this.PeriodoVenda1Fim = DateTime.Now;
                this.PeriodoVenda1Inicio = DateTime.Now;
                this.PeriodoVenda2Fim = DateTime.Now;
                this.PeriodoVenda2Inicio = DateTime.Now;
            }
        }

        #region Detail Entities
        /// <summary>
        /// Returns this line first, then appends whatever each SkuFiltro's own GetFlatEntities
        /// returns, in list order. Reading SkuFiltroList here creates an empty list when nothing
        /// was loaded, so a line without filters yields just [this].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> ret = new List<object>() { this };
            foreach (SkuFiltro entity in this.SkuFiltroList)
                ret.AddRange(entity.GetFlatEntities());
            return ret;
        }

        /// <summary>
        /// Resets depth-first: each SkuFiltro clears its own details before the list is dropped. It
        /// tests the field, not the property, so an unloaded line does not get an empty list
        /// created just to be cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (_SkuFiltroList != null)
            {
                foreach (SkuFiltro entity in _SkuFiltroList)
                    entity.ResetDetails();
                // Setting null raises PropertyChanged. The next read of the property builds a
                // fresh empty list, and that empty list is what lets FillDetails load again.
                SkuFiltroList = null;
            }
        }

        // Loads the SkuFiltro rows of this line (all detail views when viewNames is null); a
        // positive take loads only the first page.
        public virtual void FillDetails(SugestaoComprasDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means every detail view. Otherwise the array must contain
            // "SkuFiltro", and the match is exact and case-sensitive.
            if (viewNames == null || viewNames.Contains("SkuFiltro"))
            {
                // The caller's searches arrive serialized. Null or an empty string starts an empty
                // list; anything else is deserialized into the list that the parent-key search is
                // appended to.
                List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The appended search is three expressions in order: Field, Operator and Value.
                // For a line whose id is 42 they read IdLojaSortimentoSku == 42, placed after the
                // caller's own searches.
                EntitySearch search = new EntitySearch("SkuFiltro");
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaSortimentoSku"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLojaSortimentoSku));
                searchList.Add(search);
                // The combined list is serialized again because both service methods take the
                // searches as a string. jEntitySearch is passed through untouched.
                string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

                // Loads only when no filters are held yet. A line that already has some keeps
                // them, so call ResetDetails first to reload. Counting goes through the property,
                // which creates the list if it is missing.
                if (this.SkuFiltroList.Count() == 0)
                {
                    // A positive take asks for one page from offset 0; for example, take 20 calls
                    // GetPagedSkuFiltro(serialized, 0, 20, jEntitySearch). Zero or a negative take
                    // loads every match through the no-associations query.
                    if (take > 0)
                        this.SkuFiltroList = context.GetPagedSkuFiltro(serialized, 0, take, jEntitySearch).ToList();
                    else
                        this.SkuFiltroList = context.GetSkuFiltroByEntitySearchNoAssociations(serialized, jEntitySearch).ToList();
                }
            }
        }

        // Links the SkuFiltro entries of the change set that came without association data and
        // carry this line's id to this line, so they are handled under it.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // An entry qualifies only if it is a SkuFiltro with no parent reference, no current
            // and no original associations, and this line's IdLojaSortimentoSku. Entries the
            // client already wired are left alone.
            List<ChangeSetEntry> children = changeSet.ChangeSetEntries.Where(e => e.Entity is SkuFiltro &&
                        ((SkuFiltro)e.Entity).StkLojaSortimentoSku == null &&
                        e.Associations == null && e.OriginalAssociations == null &&
                        ((SkuFiltro)e.Entity).IdLojaSortimentoSku == this.IdLojaSortimentoSku).ToList();
            // When no entry qualifies, or this line already holds filters, it returns false and
            // changes nothing. A second call after a successful wiring is therefore a no-op.
            if (children.Count == 0 || this.SkuFiltroList.Count() > 0) return false;

            // The qualifying children become this line's filter list, in the order they appear in
            // the change set.
            this.SkuFiltroList = children.Select(e => (SkuFiltro)e.Entity).ToList();
            // entity is expected to be this line's own entry in changeSet. IndexOf gives -1
            // otherwise, and that -1 would be written into every child's association.
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> childIndexes = new List<int>();
            // Each child records its own position and points back to this line twice: by object
            // reference and by an association holding the parent's index. With the parent at 0 and
            // children at 2 and 5, each child gets {StkLojaSortimentoSku: [0]}.
            foreach (ChangeSetEntry child in children)
            {
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                ((SkuFiltro)child.Entity).StkLojaSortimentoSku = this;
                // The child's association is replaced outright. Only children whose Associations
                // were null were picked, so no existing entry is lost.
                child.Associations = new Dictionary<string, int[]>() { { "StkLojaSortimentoSku", new int[] { parentIndex } } };
            }
            // The parent keeps its existing associations and gains SkuFiltroList mapped to the
            // children's indexes, [2, 5] in the example above. Existing associations must be a
            // Dictionary<string, int[]> without a SkuFiltroList key, or the cast or Add throws.
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            ((Dictionary<string, int[]>)entity.Associations).Add("SkuFiltroList", childIndexes.ToArray());
            // true reports that the parent and its children were linked in both the objects and
            // the change set.
            return true;
        }
        #endregion

        #region Search
        // The STK_LOJA_SORTIMENTO_SKU rows filtered by the Entity SQL clause built from the
        // client's search (over the table's columns), projected on the view; the settings carry
        // their defaults.
        public static IQueryable<StkLojaSortimentoSku> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // Starts from the whole table. The clause narrows it only when present and not the
            // literal "true", which is treated as no filter at all.
            IQueryable<STK_LOJA_SORTIMENTO_SKU> source = context.STK_LOJA_SORTIMENTO_SKU;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // CodSku and DescSku are read through the row's PRD_SKU_PRODUTO relation, and two
            // figures are computed here rather than read. The settings repeat the constructor's
            // defaults, so a default changed in one place must also change in the other.
            return source.Select(entity => new StkLojaSortimentoSku()
            {
                IdLojaSortimentoSku = entity.ID_LOJA_SORTIMENTO_SKU,
                IdLojaSortimento = entity.ID_LOJA_SORTIMENTO,
                IdSku = entity.ID_SKU,
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                QtdeIdeal = entity.QTDE_IDEAL,
                QtdeMaximo = entity.QTDE_MAXIMO,
                QtdeMinimo = entity.QTDE_MINIMO,
                DataAtualizacao = (DateTime?)entity.DATA_ATUALIZACAO,
                EstoqueAtual = entity.ESTOQUE_SALDO,
                ComprasPendentes = entity.COMPRA_PENDENTE,
                EstoqueComposto = entity.ESTOQUE_SALDO + entity.COMPRA_PENDENTE,
                VendasPeriodo1 = entity.VENDA_PERIODO_1,
                VendasPeriodo2 = entity.VENDA_PERIODO_2,
                ConsumoDia = entity.CONSUMO_DIA,
                NecessidadeBruta = entity.NECESSIDADE_REPOSICAO,
                SugestaoCompra = entity.NECESSIDADE_REPOSICAO <= 0 ? 0 : (entity.NECESSIDADE_REPOSICAO > entity.QTDE_MINIMA_COMPRA ? entity.NECESSIDADE_REPOSICAO : entity.QTDE_MINIMA_COMPRA),
                CoberturaDias = 0,
                CodigoFilial = "",
                CodigoFornecedor = "",
                CodLoja = "",
                CodSkuConsulta = "",
                CodTabelaPreco = 0,
                DataEntregaLimite = (DateTime?)DateTime.Today,
                DataEntregaOriginal = (DateTime?)DateTime.Today,
                DataEntregaPrevista = (DateTime?)DateTime.Today,
                DescartarPedidosAtrasados = false,
                DescartarPedPostPrazo = false,
                DescLoja = "",
                DescSkuConsulta = "",
                DescTabelaPreco = "",
                DiasAtrasoPedido = 0,
                DiasEntregaPedido = 0,
                FatorProjecao = 1,
                GerarPedidos = false,
                GravarEstoqueIdealCalculado = false,
                IdBandeiraRede = 0,
                IdFilialPfj = 0,
                IdFornecedor = 0,
                IdLoja = 0,
                IdOperacaoFinalidade = 0,
                IdPedidoStatus = 0,
                IdSkuConsulta = 0,
                IdTabPreco = 0,
                IsSelected = false,
                LxModalidadeFrete = 9,
                MarcadoGerarPedido = false,
                MetodoCalculo = 0,
                NomeFornecedor = "",
                NomeLoja = "",
                PeriodoVenda1Fim = DateTime.Now,
                PeriodoVenda1Inicio = DateTime.Now,
                PeriodoVenda2Fim = DateTime.Now,
                PeriodoVenda2Inicio = DateTime.Now,
                SomenteProdutosVenda = false,
                ValidarEstoqueMaximo = false,
                ValidarEstoqueMinimo = false
            });
        }
        #endregion

        #region Properties

        /// <summary>
        /// The key of both the view and the table, and the only property with IsNull[false]. The
        /// class attribute names it as TemporaryKeyName, and CreateMetaDataMaps marks it IsKey.
        /// FillDetails, AdjustHierarchyForSaving and the SkuFiltroList association all match
        /// children on it.
        /// </summary>
        [DataMember(Name = "IdLojaSortimentoSku", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Loja Sortimento Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", LookUpInfo = "")]
        public System.Int32 IdLojaSortimentoSku
        {
            get { return _IdLojaSortimentoSku; }
            // Like every scalar setter here, it does nothing when the value is unchanged.
            // Otherwise ValidateProperty runs before the field changes, and the changing and
            // changed notifications bracket the assignment. Changing the key does not update the
            // IdLojaSortimentoSku of filters already loaded.
            set { if (_IdLojaSortimentoSku != value) { ValidateProperty("IdLojaSortimentoSku", value); RaiseDataMemberChanging("IdLojaSortimentoSku"); _IdLojaSortimentoSku = value; RaiseDataMemberChanged("IdLojaSortimentoSku"); } }
        }
        private System.Int32 _IdLojaSortimentoSku;

        /// <summary>
        /// Read from ID_LOJA_SORTIMENTO. CreateMetaDataMaps writes it back as a foreign key whose
        /// set is STK_LOJA_SORTIMENTO, not this table.
        /// </summary>
        [DataMember(Name = "IdLojaSortimento", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Loja Sortimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", LookUpInfo = "")]
        public System.Int32 IdLojaSortimento
        {
            get { return _IdLojaSortimento; }
            set { if (_IdLojaSortimento != value) { ValidateProperty("IdLojaSortimento", value); RaiseDataMemberChanging("IdLojaSortimento"); _IdLojaSortimento = value; RaiseDataMemberChanged("IdLojaSortimento"); } }
        }
        private System.Int32 _IdLojaSortimento;

        /// <summary>
        /// Its EdmKey walks through the PRD_SKU_PRODUTO relation, and CreateMetaDataMaps writes it
        /// back to ID_SKU as a foreign key.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU", LookUpInfo = "")]
        public System.Int32 IdSku
        {
            get { return _IdSku; }
            set { if (_IdSku != value) { ValidateProperty("IdSku", value); RaiseDataMemberChanging("IdSku"); _IdSku = value; RaiseDataMemberChanged("IdSku"); } }
        }
        private System.Int32 _IdSku;

        /// <summary>
        /// Read from the related PRD_SKU_PRODUTO row and given no property map, so an edited code
        /// is not written back. It also does not follow a changed IdSku until the line is searched
        /// again.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.COD_SKU", LookUpInfo = "")]
        public System.String CodSku
        {
            get { return _CodSku; }
            // String != compares by value, so assigning an equal string from another instance
            // raises no notification.
            set { if (_CodSku != value) { ValidateProperty("CodSku", value); RaiseDataMemberChanging("CodSku"); _CodSku = value; RaiseDataMemberChanged("CodSku"); } }
        }
        private System.String _CodSku;

        /// <summary>
        /// Comes through the same relation as CodSku and, like it, is display-only when saved.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.DESC_SKU", LookUpInfo = "")]
        public System.String DescSku
        {
            get { return _DescSku; }
            set { if (_DescSku != value) { ValidateProperty("DescSku", value); RaiseDataMemberChanging("DescSku"); _DescSku = value; RaiseDataMemberChanged("DescSku"); } }
        }
        private System.String _DescSku;

        /// <summary>
        /// Read from QTDE_IDEAL and written back. With QtdeMaximo, QtdeMinimo and DataAtualizacao
        /// it forms the table's own mapped columns, apart from the key and the two foreign keys.
        /// </summary>
        [DataMember(Name = "QtdeIdeal", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Qtde Ideal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL", LookUpInfo = "")]
        public System.Decimal QtdeIdeal
        {
            get { return _QtdeIdeal; }
            // Decimal != compares value, not scale, so 5.0 replacing 5.00 counts as unchanged and
            // raises nothing.
            set { if (_QtdeIdeal != value) { ValidateProperty("QtdeIdeal", value); RaiseDataMemberChanging("QtdeIdeal"); _QtdeIdeal = value; RaiseDataMemberChanged("QtdeIdeal"); } }
        }
        private System.Decimal _QtdeIdeal;

        /// <summary>
        /// Non-nullable, so every line holds a number: the column's value after a search, 0 on a
        /// line built directly.
        /// </summary>
        [DataMember(Name = "QtdeMaximo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Qtde Máximo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO", LookUpInfo = "")]
        public System.Decimal QtdeMaximo
        {
            get { return _QtdeMaximo; }
            set { if (_QtdeMaximo != value) { ValidateProperty("QtdeMaximo", value); RaiseDataMemberChanging("QtdeMaximo"); _QtdeMaximo = value; RaiseDataMemberChanged("QtdeMaximo"); } }
        }
        private System.Decimal _QtdeMaximo;

        /// <summary>
        /// This is QTDE_MINIMO. QTDE_MINIMA_COMPRA is a different column that only feeds
        /// SugestaoCompra in the search and has no property of its own.
        /// </summary>
        [DataMember(Name = "QtdeMinimo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Qtde Mínimo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO", LookUpInfo = "")]
        public System.Decimal QtdeMinimo
        {
            get { return _QtdeMinimo; }
            set { if (_QtdeMinimo != value) { ValidateProperty("QtdeMinimo", value); RaiseDataMemberChanging("QtdeMinimo"); _QtdeMinimo = value; RaiseDataMemberChanged("QtdeMinimo"); } }
        }
        private System.Decimal _QtdeMinimo;

        /// <summary>
        /// The projection casts the column to DateTime? so it fits this nullable property. It is
        /// written back to DATA_ATUALIZACAO, and nothing in this class sets it when other columns
        /// change.
        /// </summary>
        [DataMember(Name = "DataAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Data Atualização", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataAtualizacao
        {
            get { return _DataAtualizacao; }
            // The lifted != treats null and a date as different and two nulls as equal, so
            // clearing an already empty date raises nothing.
            set { if (_DataAtualizacao != value) { ValidateProperty("DataAtualizacao", value); RaiseDataMemberChanging("DataAtualizacao"); _DataAtualizacao = value; RaiseDataMemberChanged("DataAtualizacao"); } }
        }
        private System.Nullable<System.DateTime> _DataAtualizacao;

        // Figures of the suggestion's last calculation, as stored on the assortment row (inferred from the column
        // names: the stock with the pending purchases is their sum, and the suggestion is the need raised to the
        // minimum purchase, none without a need); none is a filter.

        [DataMember(Name = "EstoqueAtual", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Estoque Atual", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal EstoqueAtual
        {
            get { return _EstoqueAtual; }
            set { if (_EstoqueAtual != value) { ValidateProperty("EstoqueAtual", value); RaiseDataMemberChanging("EstoqueAtual"); _EstoqueAtual = value; RaiseDataMemberChanged("EstoqueAtual"); } }
        }
        private System.Decimal _EstoqueAtual;

        /// <summary>
        /// Read from COMPRA_PENDENTE and, like every figure, not mapped for writing.
        /// </summary>
        [DataMember(Name = "ComprasPendentes", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Compras Pendentes", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal ComprasPendentes
        {
            get { return _ComprasPendentes; }
            set { if (_ComprasPendentes != value) { ValidateProperty("ComprasPendentes", value); RaiseDataMemberChanging("ComprasPendentes"); _ComprasPendentes = value; RaiseDataMemberChanged("ComprasPendentes"); } }
        }
        private System.Decimal _ComprasPendentes;

        /// <summary>
        /// Computed in the search as ESTOQUE_SALDO + COMPRA_PENDENTE; for example, 40 in stock and
        /// 15 pending give 55. It is set once there and does not follow later edits of EstoqueAtual
        /// or ComprasPendentes.
        /// </summary>
        [DataMember(Name = "EstoqueComposto", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Estoque Composto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal EstoqueComposto
        {
            get { return _EstoqueComposto; }
            set { if (_EstoqueComposto != value) { ValidateProperty("EstoqueComposto", value); RaiseDataMemberChanging("EstoqueComposto"); _EstoqueComposto = value; RaiseDataMemberChanged("EstoqueComposto"); } }
        }
        private System.Decimal _EstoqueComposto;

        /// <summary>
        /// Read from VENDA_PERIODO_1 as stored. The search does not use PeriodoVenda1Inicio or
        /// PeriodoVenda1Fim to produce it.
        /// </summary>
        [DataMember(Name = "VendasPeriodo1", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Vendas Período 1", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal VendasPeriodo1
        {
            get { return _VendasPeriodo1; }
            set { if (_VendasPeriodo1 != value) { ValidateProperty("VendasPeriodo1", value); RaiseDataMemberChanging("VendasPeriodo1"); _VendasPeriodo1 = value; RaiseDataMemberChanged("VendasPeriodo1"); } }
        }
        private System.Decimal _VendasPeriodo1;

        /// <summary>
        /// Read from VENDA_PERIODO_2 as stored. It is independent of the PeriodoVenda2 dates on the
        /// same line.
        /// </summary>
        [DataMember(Name = "VendasPeriodo2", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Vendas Período 2", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal VendasPeriodo2
        {
            get { return _VendasPeriodo2; }
            set { if (_VendasPeriodo2 != value) { ValidateProperty("VendasPeriodo2", value); RaiseDataMemberChanging("VendasPeriodo2"); _VendasPeriodo2 = value; RaiseDataMemberChanged("VendasPeriodo2"); } }
        }
        private System.Decimal _VendasPeriodo2;

        /// <summary>
        /// Read from CONSUMO_DIA as stored and left out of the write maps.
        /// </summary>
        [DataMember(Name = "ConsumoDia", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Consumo Dia", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal ConsumoDia
        {
            get { return _ConsumoDia; }
            set { if (_ConsumoDia != value) { ValidateProperty("ConsumoDia", value); RaiseDataMemberChanging("ConsumoDia"); _ConsumoDia = value; RaiseDataMemberChanged("ConsumoDia"); } }
        }
        private System.Decimal _ConsumoDia;

        /// <summary>
        /// Read from NECESSIDADE_REPOSICAO unchanged, negatives included, whereas SugestaoCompra
        /// floors the same column at 0.
        /// </summary>
        [DataMember(Name = "NecessidadeBruta", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Necessidade Bruta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal NecessidadeBruta
        {
            get { return _NecessidadeBruta; }
            set { if (_NecessidadeBruta != value) { ValidateProperty("NecessidadeBruta", value); RaiseDataMemberChanging("NecessidadeBruta"); _NecessidadeBruta = value; RaiseDataMemberChanged("NecessidadeBruta"); } }
        }
        private System.Decimal _NecessidadeBruta;

        /// <summary>
        /// Taking the need as NECESSIDADE_REPOSICAO and the minimum as QTDE_MINIMA_COMPRA: need -3
        /// gives 0; need 30 with minimum 12 gives 30; need 5 with minimum 12 gives 12. An equal
        /// need and minimum, 12 and 12, takes the minimum branch and gives 12.
        /// </summary>
        [DataMember(Name = "SugestaoCompra", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Sugestão Compra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Decimal SugestaoCompra
        {
            get { return _SugestaoCompra; }
            set { if (_SugestaoCompra != value) { ValidateProperty("SugestaoCompra", value); RaiseDataMemberChanging("SugestaoCompra"); _SugestaoCompra = value; RaiseDataMemberChanged("SugestaoCompra"); } }
        }
        private System.Decimal _SugestaoCompra;

        // Settings and filters of the suggestion screen: no column backs them (their key is their
        // default value, and the service excludes them from the SQL filter).

        [DataMember(Name = "CoberturaDias", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Cobertura (em Dias)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 CoberturaDias
        {
            get { return _CoberturaDias; }
            set { if (_CoberturaDias != value) { ValidateProperty("CoberturaDias", value); RaiseDataMemberChanging("CoberturaDias"); _CoberturaDias = value; RaiseDataMemberChanged("CoberturaDias"); } }
        }
        private System.Int32 _CoberturaDias;

        /// <summary>
        /// String settings are "" on a searched row but null on a line built by the constructor,
        /// which sets no string. Code comparing them has to expect both.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String CodigoFilial
        {
            get { return _CodigoFilial; }
            set { if (_CodigoFilial != value) { ValidateProperty("CodigoFilial", value); RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
        }
        private System.String _CodigoFilial;

        /// <summary>
        /// Set independently of IdFornecedor and NomeFornecedor. Nothing in this class keeps the
        /// three in step.
        /// </summary>
        [DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String CodigoFornecedor
        {
            get { return _CodigoFornecedor; }
            set { if (_CodigoFornecedor != value) { ValidateProperty("CodigoFornecedor", value); RaiseDataMemberChanging("CodigoFornecedor"); _CodigoFornecedor = value; RaiseDataMemberChanged("CodigoFornecedor"); } }
        }
        private System.String _CodigoFornecedor;

        /// <summary>
        /// Like IdLoja, DescLoja and NomeLoja, it starts empty in the search and has no write map.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String CodLoja
        {
            get { return _CodLoja; }
            set { if (_CodLoja != value) { ValidateProperty("CodLoja", value); RaiseDataMemberChanging("CodLoja"); _CodLoja = value; RaiseDataMemberChanged("CodLoja"); } }
        }
        private System.String _CodLoja;

        /// <summary>
        /// Separate from CodSku: CodSku comes from the row's SKU, while this starts empty and is
        /// not tied here to IdSkuConsulta.
        /// </summary>
        [DataMember(Name = "CodSkuConsulta", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código SKU Consulta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String CodSkuConsulta
        {
            get { return _CodSkuConsulta; }
            set { if (_CodSkuConsulta != value) { ValidateProperty("CodSkuConsulta", value); RaiseDataMemberChanging("CodSkuConsulta"); _CodSkuConsulta = value; RaiseDataMemberChanged("CodSkuConsulta"); } }
        }
        private System.String _CodSkuConsulta;

        /// <summary>
        /// An Int32 defaulting to 0, next to the string DescTabelaPreco and the Int32 IdTabPreco.
        /// The three are assigned independently.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Código Tabela Preço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set { if (_CodTabelaPreco != value) { ValidateProperty("CodTabelaPreco", value); RaiseDataMemberChanging("CodTabelaPreco"); _CodTabelaPreco = value; RaiseDataMemberChanged("CodTabelaPreco"); } }
        }
        private System.Int32 _CodTabelaPreco;

        /// <summary>
        /// Nullable like the other two delivery dates. FilterDataKey and EdmKey hold the expression
        /// text DateTime.Today, matching the constructor's and the search's default.
        /// </summary>
        [DataMember(Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Data Entrega Limite", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Today];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Today", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataEntregaLimite
        {
            get { return _DataEntregaLimite; }
            set { if (_DataEntregaLimite != value) { ValidateProperty("DataEntregaLimite", value); RaiseDataMemberChanging("DataEntregaLimite"); _DataEntregaLimite = value; RaiseDataMemberChanged("DataEntregaLimite"); } }
        }
        private System.Nullable<System.DateTime> _DataEntregaLimite;

        /// <summary>
        /// Starts equal to DataEntregaLimite and DataEntregaPrevista, all Today on a new or
        /// searched line.
        /// </summary>
        [DataMember(Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Data Entrega Original", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Today];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Today", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataEntregaOriginal
        {
            get { return _DataEntregaOriginal; }
            set { if (_DataEntregaOriginal != value) { ValidateProperty("DataEntregaOriginal", value); RaiseDataMemberChanging("DataEntregaOriginal"); _DataEntregaOriginal = value; RaiseDataMemberChanged("DataEntregaOriginal"); } }
        }
        private System.Nullable<System.DateTime> _DataEntregaOriginal;

        [DataMember(Name = "DataEntregaPrevista", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Data Entrega Prevista", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Today];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Today", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataEntregaPrevista
        {
            get { return _DataEntregaPrevista; }
            set { if (_DataEntregaPrevista != value) { ValidateProperty("DataEntregaPrevista", value); RaiseDataMemberChanging("DataEntregaPrevista"); _DataEntregaPrevista = value; RaiseDataMemberChanged("DataEntregaPrevista"); } }
        }
        private System.Nullable<System.DateTime> _DataEntregaPrevista;

        /// <summary>
        /// Boolean settings default to false in the search and stay false after the constructor,
        /// matching their FilterDataKey[false].
        /// </summary>
        [DataMember(Name = "DescartarPedidosAtrasados", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Descartar Pedidos Atrasados", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean DescartarPedidosAtrasados
        {
            get { return _DescartarPedidosAtrasados; }
            set { if (_DescartarPedidosAtrasados != value) { ValidateProperty("DescartarPedidosAtrasados", value); RaiseDataMemberChanging("DescartarPedidosAtrasados"); _DescartarPedidosAtrasados = value; RaiseDataMemberChanged("DescartarPedidosAtrasados"); } }
        }
        private System.Boolean _DescartarPedidosAtrasados;

        /// <summary>
        /// The contract name is DescartarPedPostPrazo, while the screen shows the Display text
        /// "Descartar Pedidos Após Prazo".
        /// </summary>
        [DataMember(Name = "DescartarPedPostPrazo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Descartar Pedidos Após Prazo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean DescartarPedPostPrazo
        {
            get { return _DescartarPedPostPrazo; }
            set { if (_DescartarPedPostPrazo != value) { ValidateProperty("DescartarPedPostPrazo", value); RaiseDataMemberChanging("DescartarPedPostPrazo"); _DescartarPedPostPrazo = value; RaiseDataMemberChanged("DescartarPedPostPrazo"); } }
        }
        private System.Boolean _DescartarPedPostPrazo;

        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String DescLoja
        {
            get { return _DescLoja; }
            set { if (_DescLoja != value) { ValidateProperty("DescLoja", value); RaiseDataMemberChanging("DescLoja"); _DescLoja = value; RaiseDataMemberChanged("DescLoja"); } }
        }
        private System.String _DescLoja;

        [DataMember(Name = "DescSkuConsulta", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "SKU Consulta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String DescSkuConsulta
        {
            get { return _DescSkuConsulta; }
            set { if (_DescSkuConsulta != value) { ValidateProperty("DescSkuConsulta", value); RaiseDataMemberChanging("DescSkuConsulta"); _DescSkuConsulta = value; RaiseDataMemberChanged("DescSkuConsulta"); } }
        }
        private System.String _DescSkuConsulta;

        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Tabela Preço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set { if (_DescTabelaPreco != value) { ValidateProperty("DescTabelaPreco", value); RaiseDataMemberChanging("DescTabelaPreco"); _DescTabelaPreco = value; RaiseDataMemberChanged("DescTabelaPreco"); } }
        }
        private System.String _DescTabelaPreco;

        /// <summary>
        /// Set to 0 by the search and left at 0 by the constructor.
        /// </summary>
        [DataMember(Name = "DiasAtrasoPedido", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Dias Atraso Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 DiasAtrasoPedido
        {
            get { return _DiasAtrasoPedido; }
            set { if (_DiasAtrasoPedido != value) { ValidateProperty("DiasAtrasoPedido", value); RaiseDataMemberChanging("DiasAtrasoPedido"); _DiasAtrasoPedido = value; RaiseDataMemberChanged("DiasAtrasoPedido"); } }
        }
        private System.Int32 _DiasAtrasoPedido;

        [DataMember(Name = "DiasEntregaPedido", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Dias Entrega Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 DiasEntregaPedido
        {
            get { return _DiasEntregaPedido; }
            set { if (_DiasEntregaPedido != value) { ValidateProperty("DiasEntregaPedido", value); RaiseDataMemberChanging("DiasEntregaPedido"); _DiasEntregaPedido = value; RaiseDataMemberChanged("DiasEntregaPedido"); } }
        }
        private System.Int32 _DiasEntregaPedido;

        /// <summary>
        /// The default is 1, not 0: the constructor, the search and both key attributes say 1. A
        /// line built with setDefaults false is the one case where it reads 0.
        /// </summary>
        [DataMember(Name = "FatorProjecao", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Fator Projeção", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "1", LookUpInfo = "")]
        public System.Int32 FatorProjecao
        {
            get { return _FatorProjecao; }
            set { if (_FatorProjecao != value) { ValidateProperty("FatorProjecao", value); RaiseDataMemberChanging("FatorProjecao"); _FatorProjecao = value; RaiseDataMemberChanged("FatorProjecao"); } }
        }
        private System.Int32 _FatorProjecao;

        /// <summary>
        /// A flag separate from MarcadoGerarPedido. Both start false, and nothing here derives one
        /// from the other.
        /// </summary>
        [DataMember(Name = "GerarPedidos", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Gerar Pedidos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean GerarPedidos
        {
            get { return _GerarPedidos; }
            set { if (_GerarPedidos != value) { ValidateProperty("GerarPedidos", value); RaiseDataMemberChanging("GerarPedidos"); _GerarPedidos = value; RaiseDataMemberChanged("GerarPedidos"); } }
        }
        private System.Boolean _GerarPedidos;

        /// <summary>
        /// Starts false and, like every setting, has no property map, so saving the line does not
        /// store it.
        /// </summary>
        [DataMember(Name = "GravarEstoqueIdealCalculado", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Gravar Estoque Ideal Calculado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean GravarEstoqueIdealCalculado
        {
            get { return _GravarEstoqueIdealCalculado; }
            set { if (_GravarEstoqueIdealCalculado != value) { ValidateProperty("GravarEstoqueIdealCalculado", value); RaiseDataMemberChanging("GravarEstoqueIdealCalculado"); _GravarEstoqueIdealCalculado = value; RaiseDataMemberChanged("GravarEstoqueIdealCalculado"); } }
        }
        private System.Boolean _GravarEstoqueIdealCalculado;

        /// <summary>
        /// Id settings like this one default to 0 and are not foreign keys in CreateMetaDataMaps,
        /// unlike IdLojaSortimento and IdSku.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdBandeiraRede
        {
            get { return _IdBandeiraRede; }
            set { if (_IdBandeiraRede != value) { ValidateProperty("IdBandeiraRede", value); RaiseDataMemberChanging("IdBandeiraRede"); _IdBandeiraRede = value; RaiseDataMemberChanged("IdBandeiraRede"); } }
        }
        private System.Int32 _IdBandeiraRede;

        /// <summary>
        /// Shown as "Id Filial". It is assigned independently of CodigoFilial.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set { if (_IdFilialPfj != value) { ValidateProperty("IdFilialPfj", value); RaiseDataMemberChanging("IdFilialPfj"); _IdFilialPfj = value; RaiseDataMemberChanged("IdFilialPfj"); } }
        }
        private System.Int32 _IdFilialPfj;

        [DataMember(Name = "IdFornecedor", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdFornecedor
        {
            get { return _IdFornecedor; }
            set { if (_IdFornecedor != value) { ValidateProperty("IdFornecedor", value); RaiseDataMemberChanging("IdFornecedor"); _IdFornecedor = value; RaiseDataMemberChanged("IdFornecedor"); } }
        }
        private System.Int32 _IdFornecedor;

        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdLoja
        {
            get { return _IdLoja; }
            set { if (_IdLoja != value) { ValidateProperty("IdLoja", value); RaiseDataMemberChanging("IdLoja"); _IdLoja = value; RaiseDataMemberChanged("IdLoja"); } }
        }
        private System.Int32 _IdLoja;

        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set { if (_IdOperacaoFinalidade != value) { ValidateProperty("IdOperacaoFinalidade", value); RaiseDataMemberChanging("IdOperacaoFinalidade"); _IdOperacaoFinalidade = value; RaiseDataMemberChanged("IdOperacaoFinalidade"); } }
        }
        private System.Int32 _IdOperacaoFinalidade;

        [DataMember(Name = "IdPedidoStatus", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Status Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdPedidoStatus
        {
            get { return _IdPedidoStatus; }
            set { if (_IdPedidoStatus != value) { ValidateProperty("IdPedidoStatus", value); RaiseDataMemberChanging("IdPedidoStatus"); _IdPedidoStatus = value; RaiseDataMemberChanged("IdPedidoStatus"); } }
        }
        private System.Int32 _IdPedidoStatus;

        /// <summary>
        /// Distinct from IdSku: the search sets it to 0 on every row, whatever SKU the row holds.
        /// </summary>
        [DataMember(Name = "IdSkuConsulta", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id SKU Consulta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdSkuConsulta
        {
            get { return _IdSkuConsulta; }
            set { if (_IdSkuConsulta != value) { ValidateProperty("IdSkuConsulta", value); RaiseDataMemberChanging("IdSkuConsulta"); _IdSkuConsulta = value; RaiseDataMemberChanged("IdSkuConsulta"); } }
        }
        private System.Int32 _IdSkuConsulta;

        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Id Tabela Preço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 IdTabPreco
        {
            get { return _IdTabPreco; }
            set { if (_IdTabPreco != value) { ValidateProperty("IdTabPreco", value); RaiseDataMemberChanging("IdTabPreco"); _IdTabPreco = value; RaiseDataMemberChanged("IdTabPreco"); } }
        }
        private System.Int32 _IdTabPreco;

        /// <summary>
        /// Shown as "Selecionado". Every searched row and every constructed line starts unselected.
        /// </summary>
        [DataMember(Name = "IsSelected", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Selecionado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean IsSelected
        {
            get { return _IsSelected; }
            set { if (_IsSelected != value) { ValidateProperty("IsSelected", value); RaiseDataMemberChanging("IsSelected"); _IsSelected = value; RaiseDataMemberChanged("IsSelected"); } }
        }
        private System.Boolean _IsSelected;

        /// <summary>
        /// Defaults to 9 in the constructor, the search and both key attributes. A line built with
        /// setDefaults false holds 0 instead.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Modalidade Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[9];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "9", LookUpInfo = "")]
        public System.Int32 LxModalidadeFrete
        {
            get { return _LxModalidadeFrete; }
            set { if (_LxModalidadeFrete != value) { ValidateProperty("LxModalidadeFrete", value); RaiseDataMemberChanging("LxModalidadeFrete"); _LxModalidadeFrete = value; RaiseDataMemberChanged("LxModalidadeFrete"); } }
        }
        private System.Int32 _LxModalidadeFrete;

        [DataMember(Name = "MarcadoGerarPedido", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Marcado Gerar Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean MarcadoGerarPedido
        {
            get { return _MarcadoGerarPedido; }
            set { if (_MarcadoGerarPedido != value) { ValidateProperty("MarcadoGerarPedido", value); RaiseDataMemberChanging("MarcadoGerarPedido"); _MarcadoGerarPedido = value; RaiseDataMemberChanged("MarcadoGerarPedido"); } }
        }
        private System.Boolean _MarcadoGerarPedido;

        /// <summary>
        /// Starts at 0 in the search. This class only carries the value to and from the client.
        /// </summary>
        [DataMember(Name = "MetodoCalculo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Método Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public System.Int32 MetodoCalculo
        {
            get { return _MetodoCalculo; }
            set { if (_MetodoCalculo != value) { ValidateProperty("MetodoCalculo", value); RaiseDataMemberChanging("MetodoCalculo"); _MetodoCalculo = value; RaiseDataMemberChanged("MetodoCalculo"); } }
        }
        private System.Int32 _MetodoCalculo;

        [DataMember(Name = "NomeFornecedor", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String NomeFornecedor
        {
            get { return _NomeFornecedor; }
            set { if (_NomeFornecedor != value) { ValidateProperty("NomeFornecedor", value); RaiseDataMemberChanging("NomeFornecedor"); _NomeFornecedor = value; RaiseDataMemberChanged("NomeFornecedor"); } }
        }
        private System.String _NomeFornecedor;

        [DataMember(Name = "NomeLoja", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Nome Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''", LookUpInfo = "")]
        public System.String NomeLoja
        {
            get { return _NomeLoja; }
            set { if (_NomeLoja != value) { ValidateProperty("NomeLoja", value); RaiseDataMemberChanging("NomeLoja"); _NomeLoja = value; RaiseDataMemberChanged("NomeLoja"); } }
        }
        private System.String _NomeLoja;

        /// <summary>
        /// Non-nullable, unlike the delivery dates, and defaulting to DateTime.Now with its time of
        /// day. The key attributes hold the text DateTime.Now.
        /// </summary>
        [DataMember(Name = "PeriodoVenda1Fim", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Período Venda 1 Fim", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Now", LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Fim
        {
            get { return _PeriodoVenda1Fim; }
            set { if (_PeriodoVenda1Fim != value) { ValidateProperty("PeriodoVenda1Fim", value); RaiseDataMemberChanging("PeriodoVenda1Fim"); _PeriodoVenda1Fim = value; RaiseDataMemberChanged("PeriodoVenda1Fim"); } }
        }
        private System.DateTime _PeriodoVenda1Fim;

        [DataMember(Name = "PeriodoVenda1Inicio", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Período Venda 1 Início", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Now", LookUpInfo = "")]
        public System.DateTime PeriodoVenda1Inicio
        {
            get { return _PeriodoVenda1Inicio; }
            set { if (_PeriodoVenda1Inicio != value) { ValidateProperty("PeriodoVenda1Inicio", value); RaiseDataMemberChanging("PeriodoVenda1Inicio"); _PeriodoVenda1Inicio = value; RaiseDataMemberChanged("PeriodoVenda1Inicio"); } }
        }
        private System.DateTime _PeriodoVenda1Inicio;

        [DataMember(Name = "PeriodoVenda2Fim", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Período Venda 2 Fim", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Now", LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Fim
        {
            get { return _PeriodoVenda2Fim; }
            set { if (_PeriodoVenda2Fim != value) { ValidateProperty("PeriodoVenda2Fim", value); RaiseDataMemberChanging("PeriodoVenda2Fim"); _PeriodoVenda2Fim = value; RaiseDataMemberChanged("PeriodoVenda2Fim"); } }
        }
        private System.DateTime _PeriodoVenda2Fim;

        /// <summary>
        /// Starts at the search's or the constructor's Now, like the other three period bounds.
        /// Nothing here orders Inicio before Fim.
        /// </summary>
        [DataMember(Name = "PeriodoVenda2Inicio", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Período Venda 2 Início", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[DatePicker];ExcludedAsFilter[true];FilterDataKey[DateTime.Now];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "DateTime.Now", LookUpInfo = "")]
        public System.DateTime PeriodoVenda2Inicio
        {
            get { return _PeriodoVenda2Inicio; }
            set { if (_PeriodoVenda2Inicio != value) { ValidateProperty("PeriodoVenda2Inicio", value); RaiseDataMemberChanging("PeriodoVenda2Inicio"); _PeriodoVenda2Inicio = value; RaiseDataMemberChanged("PeriodoVenda2Inicio"); } }
        }
        private System.DateTime _PeriodoVenda2Inicio;

        /// <summary>
        /// Starts false. The search returns every row the clause admits, whatever this holds.
        /// </summary>
        [DataMember(Name = "SomenteProdutosVenda", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Somente Produtos Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean SomenteProdutosVenda
        {
            get { return _SomenteProdutosVenda; }
            set { if (_SomenteProdutosVenda != value) { ValidateProperty("SomenteProdutosVenda", value); RaiseDataMemberChanging("SomenteProdutosVenda"); _SomenteProdutosVenda = value; RaiseDataMemberChanged("SomenteProdutosVenda"); } }
        }
        private System.Boolean _SomenteProdutosVenda;

        /// <summary>
        /// Starts false. The search projection does not read it or ValidarEstoqueMinimo.
        /// </summary>
        [DataMember(Name = "ValidarEstoqueMaximo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Validar Estoque Máximo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMaximo
        {
            get { return _ValidarEstoqueMaximo; }
            set { if (_ValidarEstoqueMaximo != value) { ValidateProperty("ValidarEstoqueMaximo", value); RaiseDataMemberChanging("ValidarEstoqueMaximo"); _ValidarEstoqueMaximo = value; RaiseDataMemberChanged("ValidarEstoqueMaximo"); } }
        }
        private System.Boolean _ValidarEstoqueMaximo;

        [DataMember(Name = "ValidarEstoqueMinimo", EmitDefaultValue = true)]
        [XmlAttribute(), Editable(true)]
        [Display(Name = "Validar Estoque Mínimo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public System.Boolean ValidarEstoqueMinimo
        {
            get { return _ValidarEstoqueMinimo; }
            set { if (_ValidarEstoqueMinimo != value) { ValidateProperty("ValidarEstoqueMinimo", value); RaiseDataMemberChanging("ValidarEstoqueMinimo"); _ValidarEstoqueMinimo = value; RaiseDataMemberChanged("ValidarEstoqueMinimo"); } }
        }
        private System.Boolean _ValidarEstoqueMinimo;

        /// <summary>
        /// Holds the children loaded by FillDetails or adopted by AdjustHierarchyForSaving. Include
        /// returns them with the line, Composition makes them part of it in change sets, and
        /// XmlIgnore keeps them out of XML. The association pairs IdLojaSortimentoSku on both
        /// sides.
        /// </summary>
        [DataMember(Name = "SkuFiltroList", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Include()]
        [Association("FK_StkLojaSortimentoSku_SkuFiltro", "IdLojaSortimentoSku", "IdLojaSortimentoSku", IsForeignKey = false)]
        public List<SkuFiltro> SkuFiltroList
        {
            get
            {
                // Never returns null: the first read stores and returns a new empty list, so
                // callers can count or iterate without a null check.
                if (this._SkuFiltroList == null)
                    this._SkuFiltroList = new List<SkuFiltro>();
                return _SkuFiltroList;
            }
            set
            {
                // Compared by reference, so re-assigning the same list raises nothing, while a new
                // list with equal contents raises PropertyChanged. Unlike the scalar setters, it
                // runs no validation and raises no changing notification.
                if (this._SkuFiltroList != value)
                {
                    this._SkuFiltroList = value;
                    this.RaisePropertyChanged("SkuFiltroList");
                }
            }
        }
        /// <summary>
        /// Stays null until the first read or assignment. ResetDetails tests this field directly.
        /// </summary>
        private List<SkuFiltro> _SkuFiltroList;
        #endregion

        #region EDM
        // Only the table's own columns are written; the figures and settings have no column here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and adds this view's entries to the
            // STK_LOJA_SORTIMENTO_SKU map.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // A map that the base already holds for this set is found by its qualified name and
            // reused.
            var maps = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU").FirstOrDefault();
            // With no such map, one is created with CheckExistence false and appended, so the
            // entries below always have a target.
            if (maps == null)
            {
                maps = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(STK_LOJA_SORTIMENTO_SKU), QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU" };
                metaDataList.Add(maps);
            }
            // The only entry with IsKey true; it pairs IdLojaSortimentoSku with
            // ID_LOJA_SORTIMENTO_SKU.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU", Source = "IdLojaSortimentoSku", Target = "ID_LOJA_SORTIMENTO_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            // The table's own columns follow: three quantities and the update date, each from its
            // source property to its target column, all updatable.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL", Source = "QtdeIdeal", Target = "QTDE_IDEAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO", Source = "QtdeMaximo", Target = "QTDE_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO", Source = "QtdeMinimo", Target = "QTDE_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO", Source = "DataAtualizacao", Target = "DATA_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO_SKU", RelationPropertyName = "STK_LOJA_SORTIMENTO_SKU" });
            // The two foreign keys carry IsFK and name the related set and relation,
            // STK_LOJA_SORTIMENTO and PRD_SKU_PRODUTO. CodSku and DescSku, which also come through
            // PRD_SKU_PRODUTO, get no entry.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", Source = "IdLojaSortimento", Target = "ID_LOJA_SORTIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO", RelationPropertyName = "STK_LOJA_SORTIMENTO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOJA_SORTIMENTO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // Returns the base list, which now holds this set's map with seven added entries.
            return metaDataList;
        }
        #endregion
    }
}
