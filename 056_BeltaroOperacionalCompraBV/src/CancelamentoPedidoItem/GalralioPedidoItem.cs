/*
 * Maps a GALRALIO_PEDIDO_ITEM row, with the order, store, SKU and status rows it points to, onto a
 * flat serializable item for the cancellation screen. OnSearchingReplacement applies an Entity SQL
 * clause and its parameters to the item table. It then projects every property, computing the net
 * and received quantities from the line's own quantity columns and starting SolicitarCancelamento
 * at false. Fields read through the order are marked not editable, and each non-nullable one falls
 * back to 0 or DateTime.MinValue. The line's own columns, apart from the key, are editable. The
 * save and search hooks hold no logic here.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>An order line as the item-cancellation screen shows it: the line of GALRALIO_PEDIDO_ITEM with its order, store, SKU, statuses and quantities; a save writes the line (its status and cancelled quantity) back.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem")]
    public partial class GalralioPedidoItem : Entity
    {
        /// <summary>
        /// Primary key of the line, matching the PrimaryKeys column named on the class. It is not
        /// editable and is filled from ID_GALRALIO_PEDIDO_ITEM by the search projection.
        /// </summary>
        [DataMember, XmlAttribute, Key, Display(Name = "IdGalralioPedidoItem", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public int IdGalralioPedidoItem { get; set; }

        /// <summary>
        /// The order key is the only order field stored on the line itself, so it is editable.
        /// Every order field from here to DescStatusPai is read through the GALRALIO_PEDIDO
        /// navigation and is marked not editable.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdGalralioPedido", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public int IdGalralioPedido { get; set; }

        /// <summary>
        /// The projection casts NUMERO_PEDIDO to int? and coalesces it to 0. A line whose order
        /// comes back null from the join gets 0 here, instead of a null failing to materialize into
        /// a non-nullable int.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "NumeroPedido", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public int NumeroPedido { get; set; }

        [DataMember, XmlAttribute, Display(Name = "NumPedidoFornecedor", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public string NumPedidoFornecedor { get; set; }

        /// <summary>
        /// DataDigitacao and DataEmissao fall back to DateTime.MinValue in the projection, for the
        /// same reason NumeroPedido falls back to 0. When the order is missing, the client sees
        /// MinValue rather than an empty date.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DataDigitacao", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_DIGITACAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataDigitacao { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DataEmissao", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.DATA_EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Nullable, because the order may have no store. CodLoja and DescLoja are read through
        /// GALRALIO_PEDIDO.LJV_LOJA with no guard, and in the translated query a missing store
        /// yields null strings.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdLoja", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public int? IdLoja { get; set; }

        [DataMember, XmlAttribute, Display(Name = "CodLoja", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public string CodLoja { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DescLoja", Order = 8, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public string DescLoja { get; set; }

        /// <summary>
        /// The SKU key is the line's own column and is editable. Its code and description come from
        /// PRD_SKU_PRODUTO, so changing IdSku on the object leaves them stale until the next
        /// search.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdSku", Order = 9, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_SKU]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_SKU", IsSuggestion = false, LookUpInfo = "")]
        public int IdSku { get; set; }

        [DataMember, XmlAttribute, Display(Name = "CodSku", Order = 10, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.COD_SKU", IsSuggestion = false, LookUpInfo = "")]
        public string CodSku { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DescSku", Order = 11, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.DESC_SKU", IsSuggestion = false, LookUpInfo = "")]
        public string DescSku { get; set; }

        /// <summary>
        /// Status of the line itself, and editable, unlike IdPedidoStatusPai below, which is the
        /// order's status. DescStatus is read through the line's own GALRALIO_PEDIDO_STATUS row.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdPedidoStatus", Order = 12, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_PEDIDO_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_PEDIDO_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public int IdPedidoStatus { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DescStatus", Order = 13, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.DESC_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public string DescStatus { get; set; }

        /// <summary>
        /// The parent order's status id, coalesced to 0 in the projection when the order row is
        /// absent, so the non-nullable int always gets a value.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdPedidoStatusPai", Order = 14, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_PEDIDO_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.ID_PEDIDO_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public int IdPedidoStatusPai { get; set; }

        /// <summary>
        /// Reached through two navigations, first the order and then the order's status row, so it
        /// describes IdPedidoStatusPai and not the line's status.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DescStatusPai", Order = 15, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public string DescStatusPai { get; set; }

        /// <summary>
        /// IdCondicaoPagamento and IdStkDeposito are nullable, while IdOperacaoFinalidade is not.
        /// Each is copied unchanged from its column, so a null payment condition or deposit stays
        /// null on the client.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "IdCondicaoPagamento", Order = 16, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_CONDICAO_PAGAMENTO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_CONDICAO_PAGAMENTO", IsSuggestion = false, LookUpInfo = "")]
        public int? IdCondicaoPagamento { get; set; }

        [DataMember, XmlAttribute, Display(Name = "IdOperacaoFinalidade", Order = 17, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember, XmlAttribute, Display(Name = "IdStkDeposito", Order = 18, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = "")]
        public int? IdStkDeposito { get; set; }

        [DataMember, XmlAttribute, Display(Name = "NumItemFornecedor", Order = 19, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public string NumItemFornecedor { get; set; }

        /// <summary>
        /// Copied as stored. The view doesn't recompute ValorPedidoBruto or ValorLiquido from the
        /// price and quantities.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "PrecoUnitarioBruto", Order = 20, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", IsSuggestion = false, LookUpInfo = "")]
        public decimal PrecoUnitarioBruto { get; set; }

        /// <summary>
        /// QtdePedido is the base of both derived quantities, QtdeLiquido and QtdeRecebida.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdePedido", Order = 21, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdePedido { get; set; }

        /// <summary>
        /// Copied unchanged and takes no part in the derived quantities.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdeAlterar", Order = 22, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeAlterar { get; set; }

        /// <summary>
        /// Subtracted in both QtdeLiquido and QtdeRecebida. Those two are computed only in the
        /// search query, so editing QtdeCancelada on the object leaves them as they were until the
        /// line is searched again.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdeCancelada", Order = 23, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeCancelada { get; set; }

        /// <summary>
        /// Subtracted only in QtdeRecebida. Example: with 10 ordered and 3 cancelled, a
        /// QtdeEntregar of 7 gives QtdeRecebida 0, meaning nothing received yet.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "QtdeEntregar", Order = 24, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeEntregar { get; set; }

        [DataMember, XmlAttribute, Display(Name = "ValorPedidoBruto", Order = 25, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorPedidoBruto { get; set; }

        /// <summary>
        /// The three delivery dates are non-nullable and copied from the line's columns as they
        /// are.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "DataEntregaOriginal", Order = 26, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataEntregaOriginal { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DataEntregaPrevista", Order = 27, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataEntregaPrevista { get; set; }

        [DataMember, XmlAttribute, Display(Name = "DataEntregaLimite", Order = 28, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataEntregaLimite { get; set; }

        /// <summary>
        /// Bound to VALOR_PEDIDO_LIQUIDO, whose name differs from the property's. Both the
        /// FilterDataKey and the publication EdmKey name that column.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "ValorLiquido", Order = 29, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO", IsSuggestion = false, LookUpInfo = "")]
        public decimal? ValorLiquido { get; set; }

        // ordered less cancelled
        [DataMember, XmlAttribute, Display(Name = "QtdeLiquido", Order = 30, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public decimal? QtdeLiquido { get; set; }

        // ordered less cancelled less still to deliver
        [DataMember, XmlAttribute, Display(Name = "QtdeRecebida", Order = 31, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        public decimal? QtdeRecebida { get; set; }

        // the user's mark asking to cancel the line; no column
        [DataMember, XmlAttribute, Display(Name = "SolicitarCancelamento", Order = 32, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        public bool SolicitarCancelamento { get; set; }

        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the full item set, so with no clause every line is returned.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            // A null or empty clause, or the literal true that the lookups in this document use
            // for "no filter", skips Where entirely. A null parameter list is swapped for an empty
            // array, so Where never receives null.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Each row becomes a new GalralioPedidoItem inside the query, and the quantity
            // arithmetic is evaluated by the database. Example: QTDE_PEDIDO 10, QTDE_CANCELADA 3
            // and QTDE_ENTREGAR 2 give QtdeLiquido 7 and QtdeRecebida 5. SolicitarCancelamento is
            // always false here and is never read from the table.
            return source.Select(entity0 => new GalralioPedidoItem
            {
                IdGalralioPedidoItem = entity0.ID_GALRALIO_PEDIDO_ITEM,
                IdGalralioPedido = entity0.ID_GALRALIO_PEDIDO,
                NumeroPedido = ((int?)entity0.GALRALIO_PEDIDO.NUMERO_PEDIDO) ?? 0,
                NumPedidoFornecedor = entity0.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                DataDigitacao = ((DateTime?)entity0.GALRALIO_PEDIDO.DATA_DIGITACAO) ?? DateTime.MinValue,
                DataEmissao = ((DateTime?)entity0.GALRALIO_PEDIDO.DATA_EMISSAO) ?? DateTime.MinValue,
                IdLoja = (int?)entity0.GALRALIO_PEDIDO.ID_LOJA,
                CodLoja = entity0.GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA,
                IdSku = entity0.ID_SKU,
                CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                IdPedidoStatus = entity0.ID_PEDIDO_STATUS,
                DescStatus = entity0.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdPedidoStatusPai = ((int?)entity0.GALRALIO_PEDIDO.ID_PEDIDO_STATUS) ?? 0,
                DescStatusPai = entity0.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                IdStkDeposito = entity0.ID_STK_DEPOSITO,
                NumItemFornecedor = entity0.NUM_ITEM_FORNECEDOR,
                PrecoUnitarioBruto = entity0.PRECO_UNITARIO_BRUTO,
                QtdePedido = entity0.QTDE_PEDIDO,
                QtdeAlterar = entity0.QTDE_ALTERAR,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                QtdeEntregar = entity0.QTDE_ENTREGAR,
                ValorPedidoBruto = entity0.VALOR_PEDIDO_BRUTO,
                DataEntregaOriginal = entity0.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity0.DATA_ENTREGA_PREVISTA,
                DataEntregaLimite = entity0.DATA_ENTREGA_LIMITE,
                ValorLiquido = (decimal?)entity0.VALOR_PEDIDO_LIQUIDO,
                QtdeLiquido = entity0.QTDE_PEDIDO - entity0.QTDE_CANCELADA,
                QtdeRecebida = entity0.QTDE_PEDIDO - entity0.QTDE_CANCELADA - entity0.QTDE_ENTREGAR,
                SolicitarCancelamento = false,
            });
        }

        /// <summary>
        /// Forwards with setDefaults true. XmlSerializer and MEF, both used through this class's
        /// attributes, need a public parameterless constructor, and the projection's new expression
        /// calls it for every row.
        /// </summary>
        public GalralioPedidoItem()
            : this(true)
        {
        }

        /// <summary>A new line; the screen gives its defaults through the clear query, so none are set here.</summary>
        public GalralioPedidoItem(bool setDefaults)
        {
        }

        /// <summary>Hook before the line is written; the screen's own rules come from its ICancelamentoPedidoItem extension.</summary>
        public virtual void OnSavingChanges(CancelamentoPedidoItemDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>Hook after the line is written.</summary>
        public virtual void OnSavedChanges(CancelamentoPedidoItemDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>Extension point over the search query; the screen adds no filter of its own.</summary>
        public static void OnSearching(ref IQueryable<GalralioPedidoItem> query, bool associations, List<EntitySearch> entitySearches)
        {
        }
    }
}
