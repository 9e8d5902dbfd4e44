/*
 * Generic base views for the stock slip's child rows: items, items with no link, item links,
 * hand-entered related invoices and return invoices. A screen's concrete class closes each base
 * with itself as TSelf and its own slip or item type as parent. Attributes map each property to an
 * STK_ROMANEIO_ITEM or STK_ROMANEIO_ITEM_RELACAO column, and a client search on a field is read as
 * its FilterDataKey path. Projection or Rows builds TSelf rows from the entity table. LoadSlip,
 * LoadItem and FillRelacoes pass a one-condition search from StkRomaneioViewSearch.Detail to a
 * service query delegate. Unit prices are divided in the query and again in memory through
 * PrecoUnitarioLido.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV
{
    // The slip's child views that the incoming invoice (RomaneioNfEntrada) and goods-return link (VinculoRetornoMercadoria)
    // screens share (missing from the first commit): their class attributes, columns, parents, lists and row projections.
    // Each screen's view of the same name derives from these and adds its data contract name, its constructors and the
    // members that name its own service.

    /// <summary>The searches the views load their parents and details with.</summary>
    internal static class StkRomaneioViewSearch
    {
        /// <summary>A search of viewName's rows whose field equals value.</summary>
        internal static string Detail(string viewName, string field, object value)
        {
            // The search is named after the view whose rows it selects; e.g. Detail("StkRomaneio",
            // "IdStkRomaneio", 42) selects the slip whose IdStkRomaneio is 42.
            EntitySearch e = new EntitySearch(viewName);
            // Field, Operator and Value are added in that order to form the single condition field
            // == value; with only one condition no Condition entry is needed between them.
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is stored as given; every caller in this file passes a long or long? key,
            // so the comparison is made against that key's type.
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            // Serialized as a one-element List<EntitySearch>, the shape
            // StkRomaneioQueries.Searches reads back, so the string can go straight to a service
            // query as its first argument.
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { e });
        }
    }

    /// <summary>
    /// A slip item's value and quantity as a query reads them, for the unit price that the views divide once the row is read:
    /// SQLite keeps a whole-number decimal as an integer and divides two of them as integers (100 over 3 units would read 33).
    /// </summary>
    public class ValorPorQuantidade
    {
        /// <summary>
        /// For items this is the value after subtracting the surcharge and adding back the
        /// discount; a null Valor leaves PrecoUnitario null.
        /// </summary>
        public decimal? Valor { get; set; }
        /// <summary>
        /// A Quantidade of null or 0 is treated as 1 by PrecoUnitario, so a zero-quantity row shows
        /// its whole value as the unit price instead of raising a division error.
        /// </summary>
        public decimal? Quantidade { get; set; }
        /// <summary>
        /// Worked: Valor 100 with Quantidade 4 gives 25; Valor 100 with Quantidade 0 or null gives
        /// 100; Valor null gives null. The getter runs in .NET decimal arithmetic when
        /// PrecoUnitarioLido is assigned, after the row has left the database.
        /// </summary>
        internal decimal? PrecoUnitario { get { return Valor / (Quantidade.GetValueOrDefault() == 0 ? 1 : Quantidade); } }
    }

    /// <summary>An item of the slip (STK_ROMANEIO_ITEM): the columns its save rule, clear method and key query read.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemRelacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public abstract class StkRomaneioItemView<TSelf, TSlip, TRelacao> : Beltaro.Data.Entity
        where TSelf : StkRomaneioItemView<TSelf, TSlip, TRelacao>, new()
        where TRelacao : StkRomaneioItemRelacaoView<TRelacao, TSelf>, new()
    {
        /// <summary>
        /// Primary key of the item row; FillRelacoes searches the item's links by it, and
        /// CopyInstanceFrom copies it, so a copy keeps the source's identity until the caller
        /// changes it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio Item", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Foreign key to the slip; LoadSlip searches the parent by it and the StkRomaneio
        /// association joins on it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Editable product id; a client search on it is read as STK_ROMANEIO_ITEM.ID_SKU.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Read through the product navigation (PRD_SKU_PRODUTO), so it is read-only here and a
        /// search on it filters through that join.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Produto (SKU)", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get; set; }

        /// <summary>
        /// Product description from the same navigation as CodSku, read-only.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Produto (SKU)", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// Editable deposit id, filled by Projection and copied by CopyInstanceFrom.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Depósito", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// Non-nullable quantity; Projection also uses this column as the unit price divisor, with
        /// 0 replaced by 1.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Nullable item value as stored; the unit price is derived from it after the surcharge and
        /// discount adjustment, while this column itself stays unadjusted.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// Non-nullable flag filled by Projection; CopyInstanceFrom does not copy it, so a copy
        /// keeps its own value (false on a new instance).
        /// </summary>
        [DataMember(Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Consumidor Final", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal { get; set; }

        /// <summary>
        /// Projection sets it from the query's division and then replaces it through
        /// PrecoUnitarioLido. Its FilterDataKey is the plain VALOR_ROMANEIO_ITEM /
        /// QTDE_ROMANEIO_ITEM ratio, so a search on this field compares against that ratio rather
        /// than the adjusted price shown.
        /// </summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preço Unitário", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// Quantity already returned, read-only; filled by Projection and copied by
        /// CopyInstanceFrom.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItemRetornado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Quantidade Retornada", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")]
        public decimal? QtdeRomaneioItemRetornado { get; set; }

        /// <summary>
        /// Parent slip joined on IdStkRomaneio; [Include] sends it with the row and XmlIgnore keeps
        /// XmlSerializer from writing it. Projection does not set it; only LoadSlip or
        /// CopyInstanceFrom do.
        /// </summary>
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public TSlip StkRomaneio { get; set; }

        /// <summary>
        /// Backing field for the links; it stays null until the first read, when the getter
        /// replaces it with an empty list.
        /// </summary>
        private IEnumerable<TRelacao> _StkRomaneioItemRelacaoList;

        /// <summary>
        /// The item's links as a composition of the item, joined from its IdStkRomaneioItem to each
        /// link's IdStkRomaneioItem; unlike StkRomaneio this property has a DataMember and no
        /// XmlIgnore.
        /// </summary>
        [Include]
        [Composition]
        [Association("FK_StkRomaneioItem_StkRomaneioItemRelacao", "IdStkRomaneioItem", "IdStkRomaneioItem", IsForeignKey = false)]
        [DataMember(Name = "StkRomaneioItemRelacaoList", EmitDefaultValue = true)]
        public IEnumerable<TRelacao> StkRomaneioItemRelacaoList
        {
            // Lazy creation means a reader never sees null, so FillRelacoes can call Count() on a
            // freshly built item.
            get { return _StkRomaneioItemRelacaoList ?? (_StkRomaneioItemRelacaoList = new List<TRelacao>()); }
            // Assigning null is accepted; the next read creates a new empty list.
            set { _StkRomaneioItemRelacaoList = value; }
        }

        /// <summary>Loads the row's parent (by IdStkRomaneio) from the service's slip query into StkRomaneio.</summary>
        protected void LoadSlip(Func<string, string, IQueryable<TSlip>> slips)
        {
            // Takes the first slip the service query returns for a search on IdStkRomaneio, with
            // an empty jEntitySearch; when nothing matches, StkRomaneio becomes null.
            StkRomaneio = slips(StkRomaneioViewSearch.Detail("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        /// <summary>Loads the item's links (when viewNames is null or names StkRomaneioItemRelacao) from the service's link query into an empty list.</summary>
        protected void FillRelacoes(Func<string, string, IQueryable<TRelacao>> relacoes, string jEntitySearch, string[] viewNames)
        {
            // Loads only when the caller asked for this view (null viewNames meaning every view)
            // and the list is still empty, so a second call neither queries again nor adds
            // duplicates, and a list already filled by the caller is kept as is.
            if ((viewNames == null || viewNames.Contains("StkRomaneioItemRelacao")) && StkRomaneioItemRelacaoList.Count() == 0)
            {
                // The links are searched by this item's IdStkRomaneioItem together with the
                // caller's jEntitySearch, and ToList runs the query once here so later reads do
                // not reach the database.
                StkRomaneioItemRelacaoList = relacoes(DetailSearch("StkRomaneioItemRelacao", "IdStkRomaneioItem", IdStkRomaneioItem), jEntitySearch).ToList();
                // Each loaded link gets this item as its StkRomaneioItem back-reference; the cast
                // succeeds only when the concrete class closes the generic with itself as TSelf,
                // otherwise it throws InvalidCastException.
                foreach (var relacao in StkRomaneioItemRelacaoList)
                    relacao.StkRomaneioItem = (TSelf)this;
            }
        }

        /// <summary>A search of viewName's rows whose field equals value.</summary>
        internal static string DetailSearch(string viewName, string field, object value)
        {
            // Static pass-through to StkRomaneioViewSearch.Detail, so code holding only the item
            // type can build the same one-condition search.
            return StkRomaneioViewSearch.Detail(viewName, field, value);
        }

        /// <summary>Takes the item columns of source (the save rule copies an item before splitting its quantity).</summary>
        public void CopyInstanceFrom(TSelf source)
        {
            // The key is copied too, so source and target name the same STK_ROMANEIO_ITEM row
            // until the caller assigns a new IdStkRomaneioItem.
            IdStkRomaneioItem = source.IdStkRomaneioItem;
            IdStkRomaneio = source.IdStkRomaneio;
            IdSku = source.IdSku;
            CodSku = source.CodSku;
            DescSku = source.DescSku;
            IdStkDeposito = source.IdStkDeposito;
            // Quantity and value are copied unchanged; any split of the quantity is left to the
            // caller once this method returns.
            QtdeRomaneioItem = source.QtdeRomaneioItem;
            ValorRomaneioItem = source.ValorRomaneioItem;
            // The unit price is copied as a value, not recomputed from the copied quantity and
            // value.
            PrecoUnitario = source.PrecoUnitario;
            QtdeRomaneioItemRetornado = source.QtdeRomaneioItemRetornado;
            // The parent reference is shared, not cloned; IndicaConsumoFinal and
            // StkRomaneioItemRelacaoList are not copied, so the target keeps its own.
            StkRomaneio = source.StkRomaneio;
        }

        /// <summary>Empty hook, so the purchase order item lookup passes through unchanged.</summary>
        public static void OnLookingUpLookUpGalralioPedidoItem<TLookUp>(ref IQueryable<TLookUp> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Kept as an expression so a service can hand it to IQueryable.Select and let the query
        /// build the columns, and new TSelf compiles thanks to the new() constraint. Price example:
        /// value 110, surcharge 10, discount 5, quantity 3 gives (110 - 10 + 5) / 3 = 35. A missing
        /// surcharge or discount counts as 0, and a quantity of 0 divides by 1.
        /// </summary>
        internal static readonly Expression<Func<STK_ROMANEIO_ITEM, TSelf>> Projection = entity0 => new TSelf
        {
            IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
            IdStkRomaneio = entity0.ID_STK_ROMANEIO,
            IdSku = entity0.ID_SKU,
            CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
            DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
            IdStkDeposito = entity0.ID_STK_DEPOSITO,
            QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
            ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
            IndicaConsumoFinal = entity0.INDICA_CONSUMO_FINAL,
            PrecoUnitario = (entity0.VALOR_ROMANEIO_ITEM - (entity0.VALOR_ACRESCIMO_ITEM ?? 0) + (entity0.VALOR_DESCONTO_ITEM ?? 0)) / (entity0.QTDE_ROMANEIO_ITEM == 0 ? 1 : entity0.QTDE_ROMANEIO_ITEM),
            QtdeRomaneioItemRetornado = entity0.QTDE_ROMANEIO_ITEM_RETORNADO,
            PrecoUnitarioLido = new ValorPorQuantidade { Valor = entity0.VALOR_ROMANEIO_ITEM - (entity0.VALOR_ACRESCIMO_ITEM ?? 0) + (entity0.VALOR_DESCONTO_ITEM ?? 0), Quantidade = entity0.QTDE_ROMANEIO_ITEM },
        };
        /// <summary>Set by Projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }

    }

    /// <summary>An item of the slip that no relation links yet (STK_ROMANEIO_ITEM without STK_ROMANEIO_ITEM_RELACAO rows): the columns the save rule fills.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens sem Vínculo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public abstract class StkRomaneioItemCriticasView<TSelf, TSlip> : Beltaro.Data.Entity
        where TSelf : StkRomaneioItemCriticasView<TSelf, TSlip>, new()
    {
        /// <summary>
        /// Primary key, the same STK_ROMANEIO_ITEM key the item view uses, so a row here and in the
        /// item view can refer to the same item.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio Item", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Slip key; LoadSlip searches the parent by it and the association joins on it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Read through the product navigation; like every column of this view it is not editable.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Código do Produto (SKU)", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get; set; }

        /// <summary>
        /// Product description from the same navigation as CodSku.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Produto (SKU)", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// Item quantity, also the unit price divisor with 0 replaced by 1.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Item value as stored, without the surcharge and discount adjustment that PrecoUnitario
        /// applies.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Valor", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// Projection sets it twice and the PrecoUnitarioLido value is the one kept; with the item
        /// view's numbers, (110 - 10 + 5) / 3 = 35.
        /// </summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Preço Unitário", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// Parent slip joined on IdStkRomaneio under this view's own association name; Projection
        /// leaves it null, and only LoadSlip fills it.
        /// </summary>
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioItemCriticas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public TSlip StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) from the service's slip query into StkRomaneio.</summary>
        protected void LoadSlip(Func<string, string, IQueryable<TSlip>> slips)
        {
            // Same lookup as the item view: the first slip with this IdStkRomaneio, or null when
            // none matches.
            StkRomaneio = slips(StkRomaneioViewSearch.Detail("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // The slip's items that no relation links yet, as the slip's save rule lists them.
        internal static readonly Expression<Func<STK_ROMANEIO_ITEM, TSelf>> Projection = f => new TSelf
        {
            IdStkRomaneio = f.ID_STK_ROMANEIO,
            IdStkRomaneioItem = f.ID_STK_ROMANEIO_ITEM,
            PrecoUnitario = (f.VALOR_ROMANEIO_ITEM - (f.VALOR_ACRESCIMO_ITEM ?? 0) + (f.VALOR_DESCONTO_ITEM ?? 0)) / (f.QTDE_ROMANEIO_ITEM == 0 ? 1 : f.QTDE_ROMANEIO_ITEM),
            QtdeRomaneioItem = f.QTDE_ROMANEIO_ITEM,
            ValorRomaneioItem = f.VALOR_ROMANEIO_ITEM,
            CodSku = f.PRD_SKU_PRODUTO.COD_SKU,
            DescSku = f.PRD_SKU_PRODUTO.DESC_SKU,
            PrecoUnitarioLido = new ValorPorQuantidade { Valor = f.VALOR_ROMANEIO_ITEM - (f.VALOR_ACRESCIMO_ITEM ?? 0) + (f.VALOR_DESCONTO_ITEM ?? 0), Quantidade = f.QTDE_ROMANEIO_ITEM },
        };
        /// <summary>Set by Projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }

    }

    /// <summary>A link of a slip item to the outgoing slip item (or related invoice) it returns (STK_ROMANEIO_ITEM_RELACAO), with the linked invoice's number, series, key and date that the save rule and business filter read.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Vínculos do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRomaneioItemRelacao];ReadOnly[false];Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_RELACAO_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[];EdmParentEntityName[STK_ROMANEIO_ITEM];IsIQueryable[true]")]
    public abstract class StkRomaneioItemRelacaoView<TSelf, TItem> : Beltaro.Data.Entity
        where TSelf : StkRomaneioItemRelacaoView<TSelf, TItem>, new()
    {
        /// <summary>
        /// Primary key of the link row.
        /// </summary>
        [DataMember(Name = "IdRomaneioItemRelacao", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Romaneio Item Relacao", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
        public long IdRomaneioItemRelacao { get; set; }

        /// <summary>
        /// Key of the link's own item, nullable; FillRelacoes finds links by it, LoadItem loads the
        /// item by it and the association joins on it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio Item", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM")]
        public long? IdStkRomaneioItem { get; set; }

        /// <summary>
        /// Key of the related outgoing slip item; whether it is null decides where Projection reads
        /// the invoice number, series, access key and date from.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem_RomaneioRelacionado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item do Romaneio Relacionado", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO")]
        public long? IdStkRomaneioItem_RomaneioRelacionado { get; set; }

        /// <summary>
        /// Key of a hand-entered related invoice; TipoRelacaoNf is 1 when it is null and 2
        /// otherwise.
        /// </summary>
        [DataMember(Name = "IdRomaneioNfRelacionada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Relacionada", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA")]
        public long? IdRomaneioNfRelacionada { get; set; }

        /// <summary>
        /// Quantity held by this link, separate from the own item's quantity that Projection uses
        /// as the unit price divisor.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM")]
        public decimal? QtdeRomaneioItem { get; set; }

        /// <summary>
        /// Read-only; Projection takes it from the link's own item (STK_ROMANEIO_ITEM), value over
        /// quantity, with no surcharge or discount adjustment.
        /// </summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Preço Unitário", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.VALOR_ROMANEIO_ITEM / STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.QTDE_ROMANEIO_ITEM")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// 1 for a link without a hand-entered invoice, 2 for one with it; a search on this field
        /// evaluates the same conditional inside the query.
        /// </summary>
        [DataMember(Name = "TipoRelacaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Relação", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA is null ? (short)1 : (short)2)];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA is null ? (short)1 : (short)2)")]
        public short? TipoRelacaoNf { get; set; }

        /// <summary>
        /// Invoice number of the related item's slip, or, when the link has no related item, the
        /// hand-entered invoice's NUMERO_NF cast to long?.
        /// </summary>
        [DataMember(Name = "NumeroNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public long? NumeroNf { get; set; }

        /// <summary>
        /// Series, from the same source Projection chose for NumeroNf.
        /// </summary>
        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public string SerieNf { get; set; }

        /// <summary>
        /// Access key, from the related item's slip invoice (NF_DANFE_CHAVE) or the hand-entered
        /// invoice (CHAVE_ACESSO_NF).
        /// </summary>
        [DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Chave de Acesso da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public string ChaveAcessoNf { get; set; }

        /// <summary>
        /// For a related item this is its slip's DATA_STK_MOV; for a hand-entered invoice it is
        /// DATA_EMISSAO_NF.
        /// </summary>
        [DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime? DataEmissaoNf { get; set; }

        /// <summary>
        /// The link's own item, joined on IdStkRomaneioItem; FillRelacoes sets it from the item
        /// side and LoadItem from the link side, and Projection leaves it null.
        /// </summary>
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneioItem_StkRomaneioItemRelacao", "IdStkRomaneioItem", "IdStkRomaneioItem", IsForeignKey = true)]
        public TItem StkRomaneioItem { get; set; }

        /// <summary>Loads the link's item (by IdStkRomaneioItem) from the service's item query into StkRomaneioItem.</summary>
        protected void LoadItem(Func<string, string, IQueryable<TItem>> items)
        {
            // Takes the first item whose IdStkRomaneioItem equals this link's, searched with an
            // empty jEntitySearch; StkRomaneioItem is null when none matches.
            StkRomaneioItem = items(StkRomaneioViewSearch.Detail("StkRomaneioItem", "IdStkRomaneioItem", IdStkRomaneioItem), "").FirstOrDefault();
        }

        /// <summary>
        /// TipoRelacaoNf is decided by ID_ROMANEIO_NF_RELACIONADA, but the four invoice fields are
        /// decided by ID_STK_ROMANEIO_ITEM_RELACIONADO. E.g. with a related item set, they come
        /// from that item's slip and its invoice row; with it null, they come from
        /// STK_ROMANEIO_NF_RELACIONADA. The price comes from the own item: value 90, quantity 3
        /// gives 30.
        /// </summary>
        internal static readonly Expression<Func<STK_ROMANEIO_ITEM_RELACAO, TSelf>> Projection = r => new TSelf
        {
            IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
            IdStkRomaneioItem = r.ID_STK_ROMANEIO_ITEM,
            IdStkRomaneioItem_RomaneioRelacionado = r.ID_STK_ROMANEIO_ITEM_RELACIONADO,
            IdRomaneioNfRelacionada = r.ID_ROMANEIO_NF_RELACIONADA,
            QtdeRomaneioItem = r.QTDE_ROMANEIO_ITEM,
            PrecoUnitario = r.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (r.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == 0 ? 1 : r.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM),
            TipoRelacaoNf = r.ID_ROMANEIO_NF_RELACIONADA == null ? (short)1 : (short)2,
            NumeroNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : (long?)r.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF,
            SerieNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : r.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF,
            ChaveAcessoNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : r.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF,
            DataEmissaoNf = r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : r.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF,
            PrecoUnitarioLido = new ValorPorQuantidade { Valor = r.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM, Quantidade = r.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM },
        };
        /// <summary>Set by Projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }

    }

    /// <summary>A link of the slip's items to a related invoice entered by hand (STK_ROMANEIO_ITEM_RELACAO over STK_ROMANEIO_NF_RELACIONADA), with the invoice's number, series, key and date.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Notas Relacionadas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRomaneioItemRelacao];ReadOnly[false];Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public abstract class StkRomaneioNotasRelacionadasView<TSelf, TSlip> : Beltaro.Data.Entity
        where TSelf : StkRomaneioNotasRelacionadasView<TSelf, TSlip>, new()
    {
        /// <summary>
        /// The key is the link row, so an invoice linked to several items of the slip gives one row
        /// per link, each repeating the invoice's data.
        /// </summary>
        [DataMember(Name = "IdRomaneioItemRelacao", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Romaneio Item Relacao", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
        public long IdRomaneioItemRelacao { get; set; }

        /// <summary>
        /// The slip is reached through the link's item (STK_ROMANEIO_ITEM.ID_STK_ROMANEIO);
        /// LoadSlip and the association both use it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Never null in rows built by Rows, which keeps only links that have this key.
        /// </summary>
        [DataMember(Name = "IdRomaneioNfRelacionada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Relacionada", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA")]
        public long? IdRomaneioNfRelacionada { get; set; }

        /// <summary>
        /// The hand-entered invoice's NUMERO_NF, cast to long? in Rows.
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")]
        public long? NfNumero { get; set; }

        /// <summary>
        /// Series of the same hand-entered invoice.
        /// </summary>
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")]
        public string NfSerie { get; set; }

        /// <summary>
        /// Access key of the same hand-entered invoice.
        /// </summary>
        [DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Chave de Acesso da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")]
        public string ChaveAcessoNf { get; set; }

        /// <summary>
        /// Issue date of the same hand-entered invoice, not a slip's movement date.
        /// </summary>
        [DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")]
        public DateTime? DataEmissaoNf { get; set; }

        /// <summary>
        /// Parent slip joined on IdStkRomaneio; Rows leaves it null, and only LoadSlip fills it.
        /// </summary>
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRelacionadas", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public TSlip StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) from the service's slip query into StkRomaneio.</summary>
        protected void LoadSlip(Func<string, string, IQueryable<TSlip>> slips)
        {
            // The first slip with this IdStkRomaneio, or null when none matches.
            StkRomaneio = slips(StkRomaneioViewSearch.Detail("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // Only the links to an invoice entered by hand.
        internal static IQueryable<TSelf> Rows(IQueryable<STK_ROMANEIO_ITEM_RELACAO> relacoes)
        {
            // Filters before projecting, so a link to an outgoing slip item alone never shows
            // here, while a link holding both keys shows both here and in the return view. The
            // result is a deferred query over whatever link query the caller passes in.
            return relacoes.Where(r => r.ID_ROMANEIO_NF_RELACIONADA != null).Select(r => new TSelf
            {
                IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
                IdStkRomaneio = r.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,
                IdRomaneioNfRelacionada = r.ID_ROMANEIO_NF_RELACIONADA,
                NfNumero = (long?)r.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF,
                NfSerie = r.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF,
                ChaveAcessoNf = r.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF,
                DataEmissaoNf = r.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF,
            });
        }
    }

    /// <summary>A link of the slip's items to the outgoing slip they return (STK_ROMANEIO_ITEM_RELACAO over the related item's slip invoice), with that invoice's number, series, key and date.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Notas de Retorno/Devolução];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdRomaneioItemRelacao];ReadOnly[false];Entities[STK_ROMANEIO_ITEM_RELACAO:IdRomaneioItemRelacao];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EntityRelations[];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    public abstract class StkRomaneioNotasRetornoDevolucaoView<TSelf, TSlip> : Beltaro.Data.Entity
        where TSelf : StkRomaneioNotasRetornoDevolucaoView<TSelf, TSlip>, new()
    {
        /// <summary>
        /// The key is the link row, so one return invoice covering several items gives one row per
        /// link.
        /// </summary>
        [DataMember(Name = "IdRomaneioItemRelacao", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Romaneio Item Relacao", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
        public long IdRomaneioItemRelacao { get; set; }

        /// <summary>
        /// The slip is reached through the link's own item; LoadSlip and the association use it.
        /// </summary>
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Id Stk Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Never null in rows built by Rows, which keeps only links that have this key.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem_RomaneioRelacionado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item do Romaneio Relacionado", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO")]
        public long? IdStkRomaneioItem_RomaneioRelacionado { get; set; }

        /// <summary>
        /// Invoice number read from the related item's slip invoice row (STK_ROMANEIO_NF_LISTA).
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Número da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public long? NfNumero { get; set; }

        /// <summary>
        /// Series from the same invoice row as NfNumero.
        /// </summary>
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Série da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public string NfSerie { get; set; }

        /// <summary>
        /// Access key (NF_DANFE_CHAVE) from the same invoice row.
        /// </summary>
        [DataMember(Name = "ChaveAcessoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Chave de Acesso da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public string ChaveAcessoNf { get; set; }

        /// <summary>
        /// The related item's slip movement date (DATA_STK_MOV), used as the invoice date.
        /// </summary>
        [DataMember(Name = "DataEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Data de Emissão da NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime? DataEmissaoNf { get; set; }

        /// <summary>
        /// Parent slip joined on IdStkRomaneio; Rows leaves it null, and only LoadSlip fills it.
        /// </summary>
        [Include]
        [XmlIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
        public TSlip StkRomaneio { get; set; }

        /// <summary>Loads the row's parent (by IdStkRomaneio) from the service's slip query into StkRomaneio.</summary>
        protected void LoadSlip(Func<string, string, IQueryable<TSlip>> slips)
        {
            // The first slip with this IdStkRomaneio, or null when none matches.
            StkRomaneio = slips(StkRomaneioViewSearch.Detail("StkRomaneio", "IdStkRomaneio", IdStkRomaneio), "").FirstOrDefault();
        }

        // Only the links to an outgoing slip's item.
        internal static IQueryable<TSelf> Rows(IQueryable<STK_ROMANEIO_ITEM_RELACAO> relacoes)
        {
            // Keeps only links that point at an outgoing slip item before projecting; links
            // holding only a hand-entered invoice belong to the related-invoice view. The query
            // stays deferred until the caller enumerates it.
            return relacoes.Where(r => r.ID_STK_ROMANEIO_ITEM_RELACIONADO != null).Select(r => new TSelf
            {
                IdRomaneioItemRelacao = r.ID_ROMANEIO_ITEM_RELACAO,
                IdStkRomaneio = r.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO,
                IdStkRomaneioItem_RomaneioRelacionado = r.ID_STK_ROMANEIO_ITEM_RELACIONADO,
                NfNumero = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                ChaveAcessoNf = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                DataEmissaoNf = r.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV,
            });
        }
    }
}
