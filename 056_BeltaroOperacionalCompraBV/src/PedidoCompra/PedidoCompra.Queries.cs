// The order screen (PedidoCompra): the default searches of its views (OnSearchingReplacement), the order's save rule and
// hierarchy adjustment, the service's order and item queries and its SKU and store lookups, as the order-products screen
// (PedidoCompraProduto) has them over the same tables.
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    using LogPedidoSearch = Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoSearch;
    using PedidoLookUps = Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoLookUps;

    public partial class LogPedido
    {
        /// <summary>
        /// Unfiltered form of LogPedido's search. It hands the full overload the match-all clause
        /// "true", with no parameters and no search list. The rows returned then depend only on
        /// what LogPedidoSearch.Source and KeyValue make of those empty inputs.
        /// </summary>
        public static IQueryable<LogPedido> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The order's log: its occurrences' detail rows, newest first.</summary>
        public static IQueryable<LogPedido> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The order's key is read from the client's search list under "IdGalralioPedido" and
            // passed to LogPedidoSearch.Source with the clause and parameters. Rows are sorted by
            // occurrence time, newest first, before projection, so a paged or truncated read keeps
            // the latest entries. The cast to DateTime? fits the view's nullable property. The
            // occurrence's ID_DOCUMENTO is exposed as the order key.
            return LogPedidoSearch.Source(context, dynQuery, parameters, LogPedidoSearch.KeyValue(entitySearchList, "IdGalralioPedido"))
                .OrderByDescending(e => e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG)
                .Select(e => new LogPedido
                {
                    DataHoraLog = (DateTime?)e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG,
                    LogDescricao = e.LOG_DESCRICAO,
                    Produto = e.LOG_DETALHE,
                    IdGalralioPedido = e.ADT_LOG_OCORRENCIA.ID_DOCUMENTO,
                    Usuario = e.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO,
                });
        }
    }

    public partial class LogPedidoMovimentacao
    {
        /// <summary>The view's namespace and name, as the order controller's exports build its metadata key.</summary>
        public const string NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra";
        public const string EntityName = "LogPedidoMovimentacao";

        /// <summary>
        /// Same unfiltered entry as LogPedido's: it passes "true" with no parameters and no search
        /// list.
        /// </summary>
        public static IQueryable<LogPedidoMovimentacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The order's movement log: the same occurrences' detail rows as LogPedido, newest first.</summary>
        public static IQueryable<LogPedidoMovimentacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Built exactly like LogPedido's search, including the "IdGalralioPedido" key name;
            // only the projected type differs. A change to one of the two projections has to be
            // repeated in the other to keep both views alike.
            return LogPedidoSearch.Source(context, dynQuery, parameters, LogPedidoSearch.KeyValue(entitySearchList, "IdGalralioPedido"))
                .OrderByDescending(e => e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG)
                .Select(e => new LogPedidoMovimentacao
                {
                    DataHoraLog = (DateTime?)e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG,
                    LogDescricao = e.LOG_DESCRICAO,
                    Produto = e.LOG_DETALHE,
                    IdGalralioPedido = e.ADT_LOG_OCORRENCIA.ID_DOCUMENTO,
                    Usuario = e.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO,
                });
        }
    }

    public partial class LogPedidoItem
    {
        /// <summary>
        /// Unfiltered entry: it passes "true" with no parameters and no search list.
        /// </summary>
        public static IQueryable<LogPedidoItem> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The item's log: the detail rows of the occurrences written under the item, newest first.</summary>
        public static IQueryable<LogPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Keyed by "IdGalralioPedidoItem" instead of the order key, so the occurrence's
            // ID_DOCUMENTO is read as an item id here. Unlike the order's log, LOG_DETALHE is not
            // projected, so the view has no Produto value.
            return LogPedidoSearch.Source(context, dynQuery, parameters, LogPedidoSearch.KeyValue(entitySearchList, "IdGalralioPedidoItem"))
                .OrderByDescending(e => e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG)
                .Select(e => new LogPedidoItem
                {
                    DataHoraLog = (DateTime?)e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG,
                    LogDescricao = e.LOG_DESCRICAO,
                    IdGalralioPedidoItem = e.ADT_LOG_OCORRENCIA.ID_DOCUMENTO,
                    Usuario = e.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO,
                });
        }
    }

    public partial class LogPedidoItemMovimentacao
    {
        /// <summary>The view's namespace and name, as the order controller's exports build its metadata key.</summary>
        public const string NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompra";
        public const string EntityName = "LogPedidoItemMovimentacao";

        /// <summary>
        /// Unfiltered entry, the same as LogPedidoItem's.
        /// </summary>
        public static IQueryable<LogPedidoItemMovimentacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The item's movement log: the same occurrences' detail rows as LogPedidoItem, newest first.</summary>
        public static IQueryable<LogPedidoItemMovimentacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Same source, key name and ordering as LogPedidoItem's search; only the projected
            // type differs, so the two projections must be kept in step.
            return LogPedidoSearch.Source(context, dynQuery, parameters, LogPedidoSearch.KeyValue(entitySearchList, "IdGalralioPedidoItem"))
                .OrderByDescending(e => e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG)
                .Select(e => new LogPedidoItemMovimentacao
                {
                    DataHoraLog = (DateTime?)e.ADT_LOG_OCORRENCIA.DATA_HORA_LOG,
                    LogDescricao = e.LOG_DESCRICAO,
                    IdGalralioPedidoItem = e.ADT_LOG_OCORRENCIA.ID_DOCUMENTO,
                    Usuario = e.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO,
                });
        }
    }

    public partial class GalralioPedido
    {
        /// <summary>Default search: the GALRALIO_PEDIDO rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedido> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the whole GALRALIO_PEDIDO set. Nothing runs here: the query is only
            // composed, and it executes when the caller enumerates it.
            IQueryable<GALRALIO_PEDIDO> source = context.GALRALIO_PEDIDO;
            // An empty clause or the match-all "true" adds no Where, so the default query returns
            // every order. Any other clause is applied as a dynamic filter with the given
            // parameters, and a null list becomes an empty array. The clause and its parameters
            // come from the same ViewQueryExpression call and only make sense together.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection is part of the database query. Columns of related rows
            // (LCF_OPERACAO_FINALIDADE, TBC_FORNECEDOR, TBC_FILIAL, LJV_LOJA,
            // GALRALIO_PEDIDO_STATUS) are read through navigations. IdLjvCanalVenda is cast to
            // int? so that a missing LJV_LOJA row gives null. PedidoPendente is computed in the
            // query: an order with QTDE_TOTAL_ENTREGAR 3 is pending, one with 0 is not.
            // AplicarStatusItens is always false on read.
            return source.Select(entity => new GalralioPedido()
            {
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdGpecon = entity.ID_GPECON,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                NumeroPedido = entity.NUMERO_PEDIDO,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                LxTipoOperacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                IdTabPreco = entity.ID_TAB_PRECO,
                IdFornecedor = entity.ID_FORNECEDOR,
                CodigoFornecedor = entity.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                NomeFornecedor = entity.TBC_FORNECEDOR.NOME_FORNECEDOR,
                IdFilialPfj = entity.ID_FILIAL_PEDIDO,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                IdBandeiraRede = entity.LJV_LOJA.ID_BANDEIRA_REDE,
                DescBandeiraRede = entity.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                IdLjvCanalVenda = (int?)entity.LJV_LOJA.ID_LJV_CANAL_VENDA,
                IdStkDeposito = entity.LJV_LOJA.ID_STK_DEPOSITO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                NumPedidoFornecedor = entity.NUM_PEDIDO_FORNECEDOR,
                LxModalidadeFrete = entity.LX_MODALIDADE_FRETE,
                Obs = entity.OBS,
                PorcDescontoPedido = entity.PORC_DESCONTO_PEDIDO,
                PorcAcrescimoPedido = entity.PORC_ACRESCIMO_PEDIDO,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                LxStatusGalralioPedido = entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO,
                QtdeTotalPedido = entity.QTDE_TOTAL_PEDIDO,
                QtdeTotalEntregar = entity.QTDE_TOTAL_ENTREGAR,
                QtdeTotalCancelada = entity.QTDE_TOTAL_CANCELADA,
                PedidoPendente = entity.QTDE_TOTAL_ENTREGAR > 0,
                AplicarStatusItens = false,
            });
        }

        /// <summary>
        /// Save rule of the order: when the change set brings the order's items, the header's totals (quantities ordered,
        /// to deliver and cancelled) are taken from them, as the table's total columns tell.
        /// </summary>
        public void OnSavingChanges(PedidoCompraDomainService context, ChangeOperation changeOperation)
        {
            // A delete, or a header whose item list is empty, keeps the stored totals as they are.
            // An empty list never zeroes them; only a non-empty list rewrites all three.
            if (changeOperation == ChangeOperation.Delete || !GalralioPedidoItemList.Any())
                return;
            // Each total is the plain sum over the list as sent. For example, items with
            // QtdePedido 10 and 5 and QtdeCancelada 2 and 0 give QtdeTotalPedido 15 and
            // QtdeTotalCancelada 2. Items of the order that are not in the list are not counted.
            QtdeTotalPedido = GalralioPedidoItemList.Sum(i => i.QtdePedido);
            QtdeTotalEntregar = GalralioPedidoItemList.Sum(i => i.QtdeEntregar);
            QtdeTotalCancelada = GalralioPedidoItemList.Sum(i => i.QtdeCancelada);
        }

        /// <summary>
        /// A header sent without its links brings its items in GalralioPedidoItemList: each item that is in the change set
        /// is tied to this header (parent reference and the association the submit reads). True when an entry was tied.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            // Records whether any item was tied, so the caller can tell whether the change set was
            // altered.
            var changed = false;
            foreach (var child in GalralioPedidoItemList)
            {
                // Entries are matched by reference, not by key. Only the exact instances held in
                // GalralioPedidoItemList are found; an item copy with equal values is not.
                var childEntry = changeSet.ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, child));
                // An item absent from the change set, or one whose entry already has associations,
                // is skipped, so associations the client did send are never overwritten. A second
                // call on the same change set ties nothing and returns false.
                if (childEntry == null || childEntry.Associations != null) continue;
                child.GalralioPedido = this;
                // The association names the parent's change-set entry by its Id under
                // "GalralioPedido". Together with the parent reference set just before, this is
                // what places the item under this header at submit.
                childEntry.Associations = new Dictionary<string, int[]> { { "GalralioPedido", new[] { parentEntry.Id } } };
                changed = true;
            }
            return changed;
        }
    }

    public partial class GalralioPedidoItem
    {
        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Same pattern as the order's default search: an empty clause or "true" returns every
            // item row, and any other clause filters with its parameters.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Columns of PRD_SKU_PRODUTO, LCF_OPERACAO_FINALIDADE, STK_DEPOSITO,
            // LNF_CONDICAO_PAGAMENTO and GALRALIO_PEDIDO_STATUS are read through the item's
            // navigations. NUMERO_PEDIDO comes from the header row. SolicitarCancelamento is
            // always false on read.
            return source.Select(entity => new GalralioPedidoItem()
            {
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                NumeroPedido = entity.GALRALIO_PEDIDO.NUMERO_PEDIDO,
                IdSku = entity.ID_SKU,
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                QtdeMinCompra = entity.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA,
                QtdeMultiploCompra = entity.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
                CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO,
                DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdePedido = entity.QTDE_PEDIDO,
                QtdeAlterar = entity.QTDE_ALTERAR,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                ValorPedidoBruto = entity.VALOR_PEDIDO_BRUTO,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                PorcDescontoItem = entity.PORC_DESCONTO_ITEM,
                ValorDescontoItem = entity.VALOR_DESCONTO_ITEM,
                PorcAcrescimoItem = entity.PORC_ACRESCIMO_ITEM,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                RateioDescontoPedido = entity.RATEIO_DESCONTO_PEDIDO,
                RateioAcrescimoPedido = entity.RATEIO_ACRESCIMO_PEDIDO,
                RateioOutrasDespesas = entity.RATEIO_OUTRAS_DESPESAS,
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                InativoStatus = entity.GALRALIO_PEDIDO_STATUS.INATIVO,
                LxStatusGalralioPedido = entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO,
                SolicitarCancelamento = false,
            });
        }
    }

    public partial class GalralioPedidoItemParentComposition
    {
        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows with their order's header columns, filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<GalralioPedidoItemParentComposition> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The source is the item table, not the header, so each result row is one item. The
            // header's columns repeat on every item of the same order.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Header values come through GALRALIO_PEDIDO and its LJV_LOJA. The (int?) and (bool?)
            // casts let those store columns come back null when the store row is missing.
            // PedidoPendente follows the header's QTDE_TOTAL_ENTREGAR, not the item's own
            // QtdeEntregar. Remanejamento is true on every item of an order as soon as any one
            // item has ID_LOJA_SORTIMENTO_SKU set. For example, an order with three items, one of
            // them set, shows true on all three.
            return source.Select(entity => new GalralioPedidoItemParentComposition()
            {
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdSku = entity.ID_SKU,
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                QtdeMinCompra = entity.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LxTipoOperacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO,
                DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                InativoStatus = entity.GALRALIO_PEDIDO_STATUS.INATIVO,
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdePedido = entity.QTDE_PEDIDO,
                QtdeAlterar = entity.QTDE_ALTERAR,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                ValorPedidoBruto = entity.VALOR_PEDIDO_BRUTO,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO,
                PorcDescontoItem = entity.PORC_DESCONTO_ITEM,
                ValorDescontoItem = entity.VALOR_DESCONTO_ITEM,
                PorcAcrescimoItem = entity.PORC_ACRESCIMO_ITEM,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                RateioDescontoPedido = entity.RATEIO_DESCONTO_PEDIDO,
                RateioAcrescimoPedido = entity.RATEIO_ACRESCIMO_PEDIDO,
                RateioOutrasDespesas = entity.RATEIO_OUTRAS_DESPESAS,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                IdDocumentoTipo = entity.GALRALIO_PEDIDO.ID_DOCUMENTO_TIPO,
                IdFilialPfj = entity.GALRALIO_PEDIDO.ID_FILIAL_PEDIDO,
                NomeFilial = entity.GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL,
                IdFornecedor = entity.GALRALIO_PEDIDO.ID_FORNECEDOR,
                NomeFornecedor = entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR,
                IdGpecon = entity.GALRALIO_PEDIDO.ID_GPECON,
                IdLoja = entity.GALRALIO_PEDIDO.ID_LOJA,
                IdBandeiraRede = entity.GALRALIO_PEDIDO.LJV_LOJA.ID_BANDEIRA_REDE,
                IdLjvCanalVenda = (int?)entity.GALRALIO_PEDIDO.LJV_LOJA.ID_LJV_CANAL_VENDA,
                Inativo = (bool?)entity.GALRALIO_PEDIDO.LJV_LOJA.INATIVO,
                IdTabPreco = entity.GALRALIO_PEDIDO.ID_TAB_PRECO,
                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                Obs = entity.GALRALIO_PEDIDO.OBS,
                LxModalidadeFrete = entity.GALRALIO_PEDIDO.LX_MODALIDADE_FRETE,
                PorcDescontoPedido = entity.GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO,
                PorcAcrescimoPedido = entity.GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO,
                QtdeTotalEntregar = entity.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR,
                QtdeTotalCancelada = entity.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA,
                PedidoPendente = entity.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0,
                PedidoNeogrid = entity.GALRALIO_PEDIDO.PEDIDO_NEOGRID,
                Remanejamento = entity.GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Any(f => f.ID_LOJA_SORTIMENTO_SKU != null),
                SolicitarCancelamento = false,
            });
        }
    }

    /// <summary>
    /// The searching hooks of the extension point in the two-argument form that the default queries (.6) call: the hook
    /// runs with an empty search list.
    /// </summary>
    public static class PedidoCompraExtensionSearching
    {
        /// <summary>
        /// Each overload forwards to the extension's three-argument member with a new, empty
        /// EntitySearch list, so a hook called this way sees no client search terms. noAssociations
        /// defaults to false. The query is passed by ref, so whatever the hook assigns replaces the
        /// caller's query.
        /// </summary>
        public static void OnSearchingLogPedidoItemUser(this IPedidoCompra extension, ref IQueryable<LogPedidoItem> query, bool noAssociations = false) { extension.OnSearchingLogPedidoItemUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoItemMovimentacaoUser(this IPedidoCompra extension, ref IQueryable<LogPedidoItemMovimentacao> query, bool noAssociations = false) { extension.OnSearchingLogPedidoItemMovimentacaoUser(ref query, noAssociations, new List<EntitySearch>()); }
        /// <summary>
        /// These views take an IEnumerable rather than an IQueryable, so a hook may substitute any
        /// sequence. Operators applied afterwards run on that sequence and are not composed into a
        /// database query.
        /// </summary>
        public static void OnSearchingDigitacaoRapidaSKUUser(this IPedidoCompra extension, ref IEnumerable<DigitacaoRapidaSKU> query, bool noAssociations = false) { extension.OnSearchingDigitacaoRapidaSKUUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingCriticasSKUUser(this IPedidoCompra extension, ref IEnumerable<CriticasSKU> query, bool noAssociations = false) { extension.OnSearchingCriticasSKUUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoUser(this IPedidoCompra extension, ref IQueryable<LogPedido> query, bool noAssociations = false) { extension.OnSearchingLogPedidoUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoMovimentacaoUser(this IPedidoCompra extension, ref IQueryable<LogPedidoMovimentacao> query, bool noAssociations = false) { extension.OnSearchingLogPedidoMovimentacaoUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingSimulacaoCondicaoPagamentoUser(this IPedidoCompra extension, ref IEnumerable<SimulacaoCondicaoPagamento> query, bool noAssociations = false) { extension.OnSearchingSimulacaoCondicaoPagamentoUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingSimulacaoCondicaoPamentoParcelasUser(this IPedidoCompra extension, ref IEnumerable<SimulacaoCondicaoPamentoParcelas> query, bool noAssociations = false) { extension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingMapaPedidoCompraUser(this IPedidoCompra extension, ref IEnumerable<MapaPedidoCompra> query, bool noAssociations = false) { extension.OnSearchingMapaPedidoCompraUser(ref query, noAssociations, new List<EntitySearch>()); }
    }

    public partial class PedidoCompraDomainService
    {
        /// <summary>
        /// The check runs only when the service is not yet flagged IsSecure and the call is not the
        /// current domain operation with an authorization context. In practice that means: no
        /// context, no current operation, or an operation name other than operationName. A refusal
        /// throws DomainException carrying the result's message. After one allowed check IsSecure
        /// stays set, so later queries on the same service instance skip the check, and
        /// PedidoCompraAutoAuthorizationAttribute also allows them at once.
        /// </summary>
        private void AuthorizeQuery(string operationName, Func<AuthorizationResult> authorize)
        {
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != operationName))))
            {
                AuthorizationResult authorizationResult = authorize();
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>The Entity SQL clause of the client's searches (and JSON search) on the view's data keys.</summary>
        private string ViewQueryExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters, out List<EntitySearch> entitySearchList)
        {
            // Fills the caller's parameters list while building the clause, and returns the parsed
            // search list through the out argument. Both are derived from serializedEntitySearch
            // and jEntitySearch, with GetExcludedFilters() and GetEDM() passed along. The returned
            // clause, the filled parameters and the search list belong to one search and are used
            // together.
            return PedidoLookUps.ViewWhere(viewType, serializedEntitySearch, jEntitySearch, parameters, GetExcludedFilters(), GetEDM(), out entitySearchList);
        }

        /// <summary>
        /// The order of steps matters. Authorization comes first, so nothing is queried for a
        /// refused caller. Then come the clause and its parameters, then the default search. The
        /// extension hook runs last and may replace the query entirely through ref. It runs only
        /// when an extension exists and reports HasOnSearchingGalralioPedidoUser. noAssociations
        /// reaches only that hook; the default search does not take it.
        /// </summary>
        private IQueryable<GalralioPedido> QueryGalralioPedido(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedido), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            // The default search is composition only, so the result is still unexecuted when
            // returned. Callers can therefore add ordering and paging that run in the database.
            IQueryable<GalralioPedido> result = GalralioPedido.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingGalralioPedidoUser)
                this.DomainServiceExtension.OnSearchingGalralioPedidoUser(ref result, noAssociations, entitySearchList);
            return result;
        }

        /// <summary>
        /// Same steps as QueryGalralioPedido, using the item view, the item query check and the
        /// item hook.
        /// </summary>
        private IQueryable<GalralioPedidoItem> QueryGalralioPedidoItem(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedidoItem), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
                this.DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, noAssociations, entitySearchList);
            return result;
        }

        /// <summary>
        /// Public query with no search: a null serialized search and an empty JSON search. The
        /// clause is whatever ViewQueryExpression builds for no terms, and noAssociations is false.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedido> GetGalralioPedido() { return QueryGalralioPedido("GetGalralioPedido", false, null, ""); }

        /// <summary>
        /// Same as GetGalralioPedido, except that it passes noAssociations true to the extension
        /// hook.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations() { return QueryGalralioPedido("GetGalralioPedidoNoAssociations", true, null, ""); }

        /// <summary>
        /// [Ignore] keeps this out of the exposed domain operations; server code calls it with a
        /// serialized search and an optional JSON search. Because it is not itself the current
        /// domain operation, AuthorizeQuery runs the check here unless IsSecure is already set.
        /// </summary>
        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearch", false, serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearchNoAssociations", true, serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetPagedGalralioPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Sorts by IdGalralioPedido before Skip and Take, so pages follow a fixed order and do
            // not overlap. For example, skip 40 and take 20 return the 41st to 60th matching
            // orders by ascending id. Paged reads always pass noAssociations true to the hook.
            return QueryGalralioPedido("GetPagedGalralioPedido", true, serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdGalralioPedido).Skip(skip).Take(take);
        }

        /// <summary>
        /// Item counterpart of GetGalralioPedido: no search terms, and noAssociations false.
        /// </summary>
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem() { return QueryGalralioPedidoItem("GetGalralioPedidoItem", false, null, ""); }

        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations() { return QueryGalralioPedidoItem("GetGalralioPedidoItemNoAssociations", true, null, ""); }

        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedidoItem("GetGalralioPedidoItemByEntitySearch", false, serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedidoItem("GetGalralioPedidoItemByEntitySearchNoAssociations", true, serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetPagedGalralioPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same paging as the order's, ordered by IdGalralioPedidoItem. For example, skip 0 and
            // take 50 give the 50 matching items with the lowest ids.
            return QueryGalralioPedidoItem("GetPagedGalralioPedidoItem", true, serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdGalralioPedidoItem).Skip(skip).Take(take);
        }

        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Checked with the item query authorizer, since it reads item rows. Unlike the order
            // and item queries, it applies no extension hook, so the default search with the
            // client's clause is the final query.
            AuthorizeQuery("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations", () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedidoItemParentComposition), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            return GalralioPedidoItemParentComposition.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistorico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Delegates entirely to PedidoLookUps, the lookups shared with the order-products
            // screen, typed to this screen's view.
            return PedidoLookUps.SkuProdutoHistorico<LookUpPrdSkuProdutoHistorico>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            // Search builds the lookup's search from the PRD_SKU_PRODUTO table, this view's name,
            // and the property and value sent. Constraint turns that search into a clause and
            // fills parameters. The clause and the parameter list go together into the Where
            // below.
            var constraint = PedidoLookUps.Constraint(PedidoLookUps.Search("PRD_SKU_PRODUTO", "LookUpPrdSkuProdutoItem", propertyName, serializedPropertyValue, serializedEntitySearch), typeof(LookUpPrdSkuProdutoItem), parameters);
            // Projects each SKU together with its PRD_ARTIGO and PRD_ARTIGO.PRD_STATUS columns.
            // The lookup therefore carries the article's INATIVO and LX_STATUS next to
            // INDICA_SKU_COMPRA, QTDE_MIN_COMPRA and QTDE_MULTIPLO_COMPRA.
            return DbContext.PRD_SKU_PRODUTO.Where(constraint, parameters.ToArray()).Select(entity => new LookUpPrdSkuProdutoItem
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                IdSku = entity.ID_SKU,
                IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                Inativo = entity.PRD_ARTIGO.INATIVO,
                IndicaSkuCompra = entity.INDICA_SKU_COMPRA,
                LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
                QtdeMinCompra = entity.QTDE_MIN_COMPRA,
                QtdeMultiploCompra = entity.QTDE_MULTIPLO_COMPRA,
            });
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Delegates to the shared PedidoLookUps, typed to this screen's view.
            return PedidoLookUps.SkuProdutoItemDigitacao<LookUpPrdSkuProdutoItemDigitacao>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Delegates to the shared PedidoLookUps store lookup, typed to this screen's view.
            return PedidoLookUps.LjvLojaPedido<LookUpLjvLojaPedido>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }
    }
}
