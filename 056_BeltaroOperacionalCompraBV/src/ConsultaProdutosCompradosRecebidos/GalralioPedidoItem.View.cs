/*
 * Extends the GalralioPedidoItem view with its data, its default search and steps run for saving
 * and for status look ups. OnSearchingReplacement takes the GALRALIO_PEDIDO_ITEM set, narrows it
 * by a dynamic clause string and its parameters, and returns a deferred query of view rows that
 * flattens columns of the line, its order, store, supplier, status and SKU.
 * AdjustHierarchyForSaving runs on a line in a change set and ties the receipt rows it carries to
 * that line's entry. The two OnLookingUp methods narrow the status look up queries by replacing
 * the query passed by reference.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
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
    using System.ServiceModel.DomainServices.Server;

    public partial class GalralioPedidoItem
    {
        private string _lxStatusGalralioPedidoName;
        private System.DateTime _DataEmissao;
        private System.DateTime _DataEntregaLimite;
        private System.DateTime _DataEntregaOriginal;
        private System.DateTime _DataEntregaPrevista;
        private string _DescLoja;
        private string _DescSku;
        private string _DescStatus;
        private string _DescStatusItem;
        private System.Nullable<int> _IdBandeiraRede;
        private int _IdFornecedor;
        private int _IdGalralioPedido;
        private int _IdGalralioPedidoItem;
        private Nullable<Int32> _IdLjvCanalVenda;
        private Nullable<Int32> _IdLoja;
        private Int32 _IdPedidoStatus;
        private Nullable<Int32> _IdPedidoStatusItem;
        private Int32 _IdSku;
        private Int32 _LxStatusGalralioPedido;
        private string _NomeFornecedor;
        private string _NumItemFornecedor;
        private string _NumPedidoFornecedor;
        private int _NumeroPedido;
        private decimal? _PorcAcrescimoItem;
        private System.Nullable<decimal> _PorcDescontoItem;
        private decimal _Preco;
        private decimal _PrecoUnitarioBruto;
        private decimal _QtdeAlterar;
        private decimal _QtdeCancelada;
        private decimal _QtdeEntregar;
        private decimal _QtdeEntregue;
        private decimal _QtdePedida;
        private decimal _QtdePedido;
        private decimal _QtdeTotalCancelada;
        private decimal _QtdeTotalEntregar;
        private decimal _QtdeTotalPedido;
        private decimal? _RateioAcrescimoPedido;
        private decimal? _RateioDescontoPedido;
        private decimal? _RateioOutrasDespesas;
        private bool _SomentePedidosEntregues;
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
        private int _TemporaryIdGalralioPedidoItem;
        private System.Nullable<System.Decimal> _ValorAcrescimoItem;
        private System.Nullable<System.Decimal> _ValorDescontoItem;
        private decimal _ValorPedidoBruto;
        private decimal _ValorPedidoLiquido;

        /// <summary>
        /// Chains to the bool overload with true, so both constructors end in the same body.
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
            // Starts from the whole entity set; nothing is read until the returned query is
            // enumerated.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            // An empty clause or the literal "true" means no filter, so Where is skipped and every
            // line is returned; a null parameter list is read as empty so ToArray has a list to
            // act on.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Members whose source sits behind the navigation to the order, its status or its
            // supplier are cast to a nullable type and coalesced, because a missing related row
            // comes back as NULL from the join and could not go into a non-nullable member; such a
            // line gets 0 for IdFornecedor, NumeroPedido, IdPedidoStatus and the order totals, and
            // DateTime.MinValue for DataEmissao. DescStatus comes from the order's status, while
            // IdPedidoStatusItem and DescStatusItem come from the line's own ID_PEDIDO_STATUS and
            // its GALRALIO_PEDIDO_STATUS1 navigation.
            return source.Select(entity => new GalralioPedidoItem()
            {
                IdLjvCanalVenda = (int?)entity.GALRALIO_PEDIDO.LJV_LOJA.ID_LJV_CANAL_VENDA,
                IdLoja = (int?)entity.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA,
                IdPedidoStatus = ((int?)entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS) ?? 0,
                IdPedidoStatusItem = (int?)entity.ID_PEDIDO_STATUS,
                IdSku = entity.ID_SKU,
                LxStatusGalralioPedido = ((int?)entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO) ?? 0,
                IdBandeiraRede = entity.GALRALIO_PEDIDO.LJV_LOJA.ID_BANDEIRA_REDE,
                IdFornecedor = ((int?)entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR) ?? 0,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                NomeFornecedor = entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR,
                NumeroPedido = ((int?)entity.GALRALIO_PEDIDO.NUMERO_PEDIDO) ?? 0,
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                PorcAcrescimoItem = (decimal?)entity.PORC_ACRESCIMO_ITEM,
                PorcDescontoItem = (decimal?)entity.PORC_DESCONTO_ITEM,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeAlterar = entity.QTDE_ALTERAR,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                QtdePedido = entity.QTDE_PEDIDO,
                QtdeTotalCancelada = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA) ?? 0,
                QtdeTotalEntregar = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR) ?? 0,
                QtdeTotalPedido = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO) ?? 0,
                RateioAcrescimoPedido = (decimal?)entity.RATEIO_ACRESCIMO_PEDIDO,
                RateioDescontoPedido = (decimal?)entity.RATEIO_DESCONTO_PEDIDO,
                RateioOutrasDespesas = (decimal?)entity.RATEIO_OUTRAS_DESPESAS,
                ValorAcrescimoItem = (decimal?)entity.VALOR_ACRESCIMO_ITEM,
                ValorDescontoItem = (decimal?)entity.VALOR_DESCONTO_ITEM,
                ValorPedidoBruto = entity.VALOR_PEDIDO_BRUTO,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO,
                DataEmissao = ((DateTime?)entity.GALRALIO_PEDIDO.DATA_EMISSAO) ?? DateTime.MinValue,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                DescLoja = entity.GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                DescStatus = entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                DescStatusItem = entity.GALRALIO_PEDIDO_STATUS1.DESC_STATUS,
            });
        }

        /// <summary>
        /// An order line sent without its links brings its receipts in StkRomaneioItemList: each receipt that is in the
        /// change set is tied to this line (parent reference and the association the submit reads), so it is saved
        /// with the line instead of being dropped. True when an entry of the change set was tied.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            // Becomes true on the first receipt tied and stays true; a list with no matching
            // entries returns false.
            var changed = false;
            foreach (var child in StkRomaneioItemList)
            {
                // Entries are matched by object identity, not by equality, so only the exact
                // receipt instance held in the list finds its entry.
                var childEntry = changeSet.ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, child));
                // Receipts outside the change set are left alone, and an entry that already has
                // Associations is not overwritten; a second call on the same set therefore ties
                // nothing and returns false.
                if (childEntry == null || childEntry.Associations != null) continue;
                child.GalralioPedidoItem = this;
                // Example: with parentEntry.Id 7 and two untied receipt entries, each gets
                // Associations {"GalralioPedidoItem": [7]} and the method returns true.
                childEntry.Associations = new Dictionary<string, int[]> { { "GalralioPedidoItem", new[] { parentEntry.Id } } };
                changed = true;
            }
            return changed;
        }

        /// <summary>The order statuses offered by the screen's status look up: active ones that apply to orders.</summary>
        public static void OnLookingUpLookUpGalralioPedidoStatus(ref IQueryable<LookUpGalralioPedidoStatus> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Assigning through ref replaces the caller's query, so a status marked inactive or
            // not marked for orders never reaches this look up.
            searchDefinition = searchDefinition.Where(w => w.IndicaStatusPedido == true && w.Inativo == false);
        }

        /// <summary>The line statuses offered by the screen's item status look up: active ones that apply to lines.</summary>
        public static void OnLookingUpLookUpGalralioPedidoStatusItem(ref IQueryable<LookUpGalralioPedidoStatusItem> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Same pattern as the order status filter, but the flag tested is IndicaStatusItem.
            searchDefinition = searchDefinition.Where(w => w.IndicaStatusItem == true && w.Inativo == false);
        }
    }
}
