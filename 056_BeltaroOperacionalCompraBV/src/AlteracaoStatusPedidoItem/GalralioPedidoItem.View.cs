/*
 * Search side of an order-line view. OnSearchingReplacement takes the GALRALIO_PEDIDO_ITEM set,
 * narrows it with an optional clause string, and projects each line with its order, store, SKU,
 * statuses and payment condition onto this class. The attributes publish it as a view keyed on
 * GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM, make it a data contract named GalralioPedidoItem,
 * and export it through MEF under its full name. Both constructors leave every field at its type
 * default.
 */
namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;

    /// <summary>
    /// The order line as the status-change screen shows it: the line of GALRALIO_PEDIDO_ITEM with its order, store,
    /// SKU and statuses; a save writes the line (its status and quantities) back to GALRALIO_PEDIDO_ITEM.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "GalralioPedidoItem")]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoItem];ReadOnly[false];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem")]
    public partial class GalralioPedidoItem
    {
        /// <summary>
        /// The DateTime fields are non-nullable, so the search's DateTime.MinValue fallback for
        /// DataDigitacao and DataEmissao stands for an order date that came back null.
        /// </summary>
        private DateTime _DataDigitacao;
        private DateTime _DataEmissao;
        private DateTime _DataEntregaLimite;
        private DateTime _DataEntregaOriginal;
        private DateTime _DataEntregaPrevista;
        private string _DescCondicaoPgto;
        private string _DescLoja;
        private string _DescSku;
        private string _DescStatus;
        private string _DescStatusPai;
        private System.Nullable<System.Int32> _IdBandeiraRede;
        private System.Nullable<int> _IdCondicaoPagamento;
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        /// <summary>
        /// The search fills IdGalralioPedidoItem1 from the same ID_GALRALIO_PEDIDO_ITEM as
        /// IdGalralioPedidoItem, only as int?, so the two agree on every searched row.
        /// </summary>
        private int? _IdGalralioPedidoItem1;
        private Nullable<int> _IdLoja;
        private int? _IdLojaSortimentoSku;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int _IdPedidoStatusPai;
        private int _IdSku;
        private int? _IdStkDeposito;
        private string _NumItemFornecedor;
        private string _NumPedidoFornecedor;
        private int _NumeroPedido;
        /// <summary>
        /// In the search, NumeroPedidoFiltro and NumeroPedido both come from the order's
        /// NUMERO_PEDIDO, and each is 0 when the order yields null.
        /// </summary>
        private System.Int32 _NumeroPedidoFiltro;
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeAlterar;
        private decimal _QtdeCancelada;
        private decimal _QtdeEntregar;
        /// <summary>
        /// OnSearchingReplacement assigns nothing named QtdeLiquido or QtdeRecebida, so on searched
        /// rows these fields keep null unless set afterwards.
        /// </summary>
        private System.Nullable<decimal> _QtdeLiquido;
        private System.Nullable<decimal> _QtdeMinCompra;
        private decimal _QtdePedido;
        private System.Nullable<System.Decimal> _QtdeRecebida;
        private decimal _QtdeTotalPedido;
        /// <summary>
        /// The search likewise sets neither SolicitarCancelamento nor
        /// TemporaryIdGalralioPedidoItem, so these keep false and 0 on searched rows.
        /// </summary>
        private bool _SolicitarCancelamento;
        private int _TemporaryIdGalralioPedidoItem;
        private System.Nullable<decimal> _ValorAcrescimoPedido;
        private decimal _ValorOriginalTotal;
        private decimal _ValorPedidoBruto;
        private decimal? _ValorSeguro;

        /// <summary>
        /// Auto-property with no backing field. The search fills it from VALOR_PEDIDO_LIQUIDO, the
        /// same column the attribute names as its filter key, and the attribute marks it not
        /// editable.
        /// </summary>
        [DataMember]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO]")]
        public decimal? ValorLiquido { get; set; }

        /// <summary>
        /// LINQ to Entities needs this parameterless constructor to build new GalralioPedidoItem()
        /// inside the search projection; it forwards to the bool overload with true.
        /// </summary>
        public GalralioPedidoItem()
            : this(true)
        {
        }

        public GalralioPedidoItem(bool setDefaults)
        {
        }

        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Only composes a query over the entity set; nothing is read until the caller
            // enumerates the result.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            // A null, empty or literal "true" clause means no filter, so every line is returned.
            // Otherwise a null parameter list becomes an empty array. The clause is evaluated
            // against GALRALIO_PEDIDO_ITEM rows before the projection, not against this view's
            // properties.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Navigations to the order, its store and status, the SKU and the payment condition
            // are translated into the query, so a missing related row yields null. String and
            // nullable targets stay null, while non-nullable ones use the ?? fallbacks: a line
            // whose order gives no NUMERO_PEDIDO or DATA_EMISSAO gets NumeroPedido 0 and
            // DataEmissao DateTime.MinValue. The delivery dates come from the line's own columns.
            return source.Select(entity => new GalralioPedidoItem()
            {
                DescLoja = entity.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                DescStatusPai = entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdCondicaoPagamento = (int?)entity.ID_CONDICAO_PAGAMENTO,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdLoja = (int?)entity.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                IdPedidoStatusPai = ((int?)entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS) ?? 0,
                IdSku = entity.ID_SKU,
                NumeroPedido = ((int?)entity.GALRALIO_PEDIDO.NUMERO_PEDIDO) ?? 0,
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeAlterar = entity.QTDE_ALTERAR,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                QtdeMinCompra = (decimal?)entity.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA,
                QtdePedido = entity.QTDE_PEDIDO,
                QtdeTotalPedido = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO) ?? 0,
                ValorAcrescimoPedido = (decimal?)entity.GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO,
                ValorOriginalTotal = ((decimal?)entity.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL) ?? 0,
                ValorPedidoBruto = entity.VALOR_PEDIDO_BRUTO,
                ValorSeguro = (decimal?)entity.GALRALIO_PEDIDO.VALOR_SEGURO,
                IdStkDeposito = (int?)entity.ID_STK_DEPOSITO,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                IdLojaSortimentoSku = (int?)entity.ID_LOJA_SORTIMENTO_SKU,
                IdGalralioPedidoItem1 = (int?)entity.ID_GALRALIO_PEDIDO_ITEM,
                IdBandeiraRede = entity.GALRALIO_PEDIDO.LJV_LOJA.ID_BANDEIRA_REDE,
                NumeroPedidoFiltro = ((int?)entity.GALRALIO_PEDIDO.NUMERO_PEDIDO) ?? 0,
                ValorLiquido = (decimal?)entity.VALOR_PEDIDO_LIQUIDO,
                DataDigitacao = ((DateTime?)entity.GALRALIO_PEDIDO.DATA_DIGITACAO) ?? DateTime.MinValue,
                DataEmissao = ((DateTime?)entity.GALRALIO_PEDIDO.DATA_EMISSAO) ?? DateTime.MinValue,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
            });
        }
    }
}
