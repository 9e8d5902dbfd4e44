// The order-products screen (PedidoCompraProduto): the default searches of its views (OnSearchingReplacement), the
// order's save rule and hierarchy adjustment, the service's order and item queries and its SKU and store lookups,
// written like the screen's existing query methods (.15) and lookups (.4, ConsultaBandeiraRdeDomainService.condig).
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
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

    /// <summary>Reads the order and item keys that the screen's searches carry for the log views.</summary>
    internal static class LogPedidoSearch
    {
        /// <summary>The first value given for field in the searches (null when none).</summary>
        public static int? KeyValue(List<EntitySearch> entitySearchList, string field)
        {
            // A null search list is read as an empty one, so the method then returns null. The
            // searches are read in order and the first one that yields a value wins. A value that
            // Convert.ToInt32 cannot turn into an int, or that is out of int range, raises that
            // method's exception rather than being skipped.
            foreach (var entitySearch in entitySearchList ?? new List<EntitySearch>())
            {
                // Each search is asked for the value it holds for the given field, for example
                // "IdGalralioPedido" for the order logs and "IdGalralioPedidoItem" for the item
                // logs.
                var value = entitySearch.GetExpressionValue(field);
                // An empty value moves on to the next search, so a later search can still supply
                // the key when an earlier one does not carry the field.
                if (!value.IsNullOrEmpty())
                    return Convert.ToInt32(value);
            }
            // Null tells Source to add no document restriction, so the log views then list every
            // row that the Entity SQL clause lets through.
            return null;
        }

        /// <summary>
        /// The log detail rows filtered by the Entity SQL clause, restricted to the occurrences of the document id
        /// (the order's or the item's: the log of a purchase order is written under the document it tells of; inferred).
        /// </summary>
        public static IQueryable<ADT_LOG_OCORRENCIA_DETALHE> Source(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, int? idDocumento)
        {
            // Starts from the whole set of log detail rows. The filters below only narrow this
            // deferred query, and nothing is read from the database until the caller enumerates
            // it.
            IQueryable<ADT_LOG_OCORRENCIA_DETALHE> source = context.ADT_LOG_OCORRENCIA_DETALHE;
            // "true" is the no-filter clause that ViewWhere returns and the parameterless
            // overloads pass, so it is skipped rather than applied. A null parameter list is
            // passed as an empty array, so a clause without parameters still works.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The restriction is added only when a key was found in the searches. Without a key,
            // the rows are limited by the clause alone, and with a "true" clause that means all
            // log rows.
            if (idDocumento.HasValue)
            {
                // The key is copied to a plain int local, so the lambda below captures a
                // non-nullable value for the comparison with ID_DOCUMENTO.
                int id = idDocumento.Value;
                // The restriction goes through the occurrence that owns each detail row, so every
                // detail row of a matching occurrence is kept.
                source = source.Where(e => e.ADT_LOG_OCORRENCIA.ID_DOCUMENTO == id);
            }
            // The result is still composable: the callers add their ordering and projection, and
            // the service may add an extension hook after that.
            return source;
        }
    }

    public partial class LogPedido
    {
        /// <summary>
        /// Passes the "true" clause with no parameters and no searches, so there is no filter and
        /// no document restriction: every log detail row, newest first.
        /// </summary>
        public static IQueryable<LogPedido> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The order's log: its occurrences' detail rows, newest first.</summary>
        public static IQueryable<LogPedido> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The order key is read from the searches' "IdGalralioPedido" field. The sort is
            // applied before the projection, so it runs on the occurrence's DATA_HORA_LOG column.
            // The DateTime? cast matches the view property's nullable type, and the user name
            // comes through the occurrence's user link.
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
        /// <summary>
        /// Same default as LogPedido: there is no clause and no key, so every log detail row is
        /// listed, newest first.
        /// </summary>
        public static IQueryable<LogPedidoMovimentacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The order's movement log: the same occurrences' detail rows as LogPedido, newest first.</summary>
        public static IQueryable<LogPedidoMovimentacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The key, the ordering and the projection are the same as in
            // LogPedido.OnSearchingReplacement, so for the same search both views list the same
            // rows with the same columns.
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
        /// Passes the "true" clause and no searches, so every log detail row comes back, newest
        /// first.
        /// </summary>
        public static IQueryable<LogPedidoItem> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The item's log: the detail rows of the occurrences written under the item, newest first.</summary>
        public static IQueryable<LogPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The key is read from "IdGalralioPedidoItem", so occurrences are matched on the
            // item's id rather than the order's. Unlike the order logs, LOG_DETALHE is not
            // projected here.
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
        /// <summary>
        /// Same default as LogPedidoItem: there is no clause and no item key, so all log detail
        /// rows are listed, newest first.
        /// </summary>
        public static IQueryable<LogPedidoItemMovimentacao> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", null, null);
        }

        /// <summary>The item's movement log: the same occurrences' detail rows as LogPedidoItem, newest first.</summary>
        public static IQueryable<LogPedidoItemMovimentacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The key, the ordering and the projection are the same as in
            // LogPedidoItem.OnSearchingReplacement, so both item log views list the same rows.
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
            // Starts from all order headers. The clause below narrows this deferred query.
            IQueryable<GALRALIO_PEDIDO> source = context.GALRALIO_PEDIDO;
            // The "true" clause from ViewWhere means no filter and is skipped. A null parameter
            // list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Each navigation property read in the projection (document type, purpose, price
            // table, supplier, branch, store, payment condition, status) becomes a join in the
            // generated SQL. PedidoPendente is worked out per row: a QTDE_TOTAL_ENTREGAR of 5
            // gives true, and 0 gives false. AplicarStatusItens always starts as false. The int?
            // cast on the store's sales channel lets the projection carry null.
            return source.Select(entity => new GalralioPedido()
            {
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdGpecon = entity.ID_GPECON,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                SiglaDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                NumeroPedido = entity.NUMERO_PEDIDO,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LxTipoOperacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                IdTabPreco = entity.ID_TAB_PRECO,
                CodTabelaPreco = entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescTabelaPreco = entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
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
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                NumPedidoFornecedor = entity.NUM_PEDIDO_FORNECEDOR,
                DataDigitacao = entity.DATA_DIGITACAO,
                DataEmissao = entity.DATA_EMISSAO,
                DataConfirmacao = entity.DATA_CONFIRMACAO,
                ValorOriginalTotal = entity.VALOR_ORIGINAL_TOTAL,
                ValorEntregarTotal = entity.VALOR_ENTREGAR_TOTAL,
                LxModalidadeFrete = entity.LX_MODALIDADE_FRETE,
                ValorFrete = entity.VALOR_FRETE,
                ValorSeguro = entity.VALOR_SEGURO,
                ValorDespesa = entity.VALOR_DESPESA,
                Obs = entity.OBS,
                PorcDescontoPedido = entity.PORC_DESCONTO_PEDIDO,
                ValorDescontoPedido = entity.VALOR_DESCONTO_PEDIDO,
                ValorDescontoItem = entity.VALOR_DESCONTO_ITEM,
                PorcAcrescimoPedido = entity.PORC_ACRESCIMO_PEDIDO,
                ValorAcrescimoPedido = entity.VALOR_ACRESCIMO_PEDIDO,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                LxStatusGalralioPedido = entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO,
                QtdeTotalPedido = entity.QTDE_TOTAL_PEDIDO,
                QtdeTotalEntregar = entity.QTDE_TOTAL_ENTREGAR,
                QtdeTotalCancelada = entity.QTDE_TOTAL_CANCELADA,
                PedidoPendente = entity.QTDE_TOTAL_ENTREGAR > 0,
                PedidoNeogrid = entity.PEDIDO_NEOGRID,
                AplicarStatusItens = false,
            });
        }

        /// <summary>
        /// Save rule of the order: when the change set brings the order's items, the header's totals (quantities ordered,
        /// to deliver and cancelled, original and to-deliver values) are taken from them, as the table's total columns tell.
        /// </summary>
        public void OnSavingChanges(PedidoCompraProdutoDomainService context, ChangeOperation changeOperation)
        {
            // On a delete, or when the header arrives with no items, the totals are left exactly
            // as they came from the client.
            if (changeOperation == ChangeOperation.Delete || !GalralioPedidoItemList.Any())
                return;
            // The three quantity totals are plain sums over the items in GalralioPedidoItemList.
            // Only the items carried in this list count.
            QtdeTotalPedido = GalralioPedidoItemList.Sum(i => i.QtdePedido);
            QtdeTotalEntregar = GalralioPedidoItemList.Sum(i => i.QtdeEntregar);
            QtdeTotalCancelada = GalralioPedidoItemList.Sum(i => i.QtdeCancelada);
            // The original total is the sum of the items' gross values as they were sent. It is
            // not recomputed from price and quantity.
            ValorOriginalTotal = GalralioPedidoItemList.Sum(i => i.ValorPedidoBruto);
            // The to-deliver value is worked out again from price and quantity. For example, items
            // with (QtdeEntregar 3, PrecoUnitarioBruto 10) and (2, 5) give 30 + 10 = 40, whatever
            // their stored values are.
            ValorEntregarTotal = GalralioPedidoItemList.Sum(i => i.QtdeEntregar * i.PrecoUnitarioBruto);
        }

        /// <summary>
        /// A header sent without its links brings its items in GalralioPedidoItemList: each item that is in the change set
        /// is tied to this header (parent reference and the association the submit reads). True when an entry was tied.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            // Stays false when no item needed tying, so the caller can tell whether any change-set
            // entry was modified.
            var changed = false;
            // Only the items that travel inside this header's list are considered. Change-set
            // entries for items not in the list are not touched.
            foreach (var child in GalralioPedidoItemList)
            {
                // Items are matched by reference, so only the same object instance that sits in
                // the change set counts. An equal copy does not match.
                var childEntry = changeSet.ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, child));
                // Items with no change-set entry are skipped. Entries that already carry
                // associations are also skipped, so links the client already sent are never
                // overwritten.
                if (childEntry == null || childEntry.Associations != null) continue;
                // The parent reference ties the item object to this header on the server side.
                child.GalralioPedido = this;
                // The association names "GalralioPedido" and lists one id, the parent entry's Id.
                // This replaces the null Associations the entry had.
                childEntry.Associations = new Dictionary<string, int[]> { { "GalralioPedido", new[] { parentEntry.Id } } };
                // One tied item is enough to report true.
                changed = true;
            }
            // True when at least one item entry was tied, and false when the list is empty or
            // every item was skipped.
            return changed;
        }
    }

    public partial class GalralioPedidoItem
    {
        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from all order items. The clause below narrows this deferred query.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            // As in the header search, the "true" clause and a null parameter list mean no filter.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The SKU, purpose, warehouse, payment condition, status and order header are reached
            // through navigation properties and become joins. SolicitarCancelamento always starts
            // as false.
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
            // Starts from all order items. Each row is an item together with its header's columns.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            // The "true" clause and a null parameter list mean no filter, as in the other default
            // searches.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The header columns are copied onto every item row, so items of the same order repeat
            // the same header values. Remanejamento is worked out across the item's sibling items:
            // if one of an order's three items has an ID_LOJA_SORTIMENTO_SKU, all three rows show
            // true. PedidoPendente comes from the header's QTDE_TOTAL_ENTREGAR, and the casts to
            // int? and bool? let the projection carry null for the store columns.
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
    public static class PedidoCompraProdutoExtensionSearching
    {
        /// <summary>
        /// Each overload forwards to the three-argument hook with a fresh empty search list, so the
        /// hook cannot see the client's searches. The query is passed by ref, so a query that the
        /// hook replaces reaches the caller.
        /// </summary>
        public static void OnSearchingLogPedidoItemUser(this IPedidoCompraProduto extension, ref IQueryable<LogPedidoItem> query, bool noAssociations) { extension.OnSearchingLogPedidoItemUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoItemMovimentacaoUser(this IPedidoCompraProduto extension, ref IQueryable<LogPedidoItemMovimentacao> query, bool noAssociations) { extension.OnSearchingLogPedidoItemMovimentacaoUser(ref query, noAssociations, new List<EntitySearch>()); }
        /// <summary>
        /// The quick-entry and checks hooks, like the simulation and map hooks below, take an
        /// IEnumerable rather than an IQueryable, but forward in the same way.
        /// </summary>
        public static void OnSearchingDigitacaoRapidaSKUUser(this IPedidoCompraProduto extension, ref IEnumerable<DigitacaoRapidaSKU> query, bool noAssociations) { extension.OnSearchingDigitacaoRapidaSKUUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingCriticasSKUUser(this IPedidoCompraProduto extension, ref IEnumerable<CriticasSKU> query, bool noAssociations) { extension.OnSearchingCriticasSKUUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoUser(this IPedidoCompraProduto extension, ref IQueryable<LogPedido> query, bool noAssociations) { extension.OnSearchingLogPedidoUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingLogPedidoMovimentacaoUser(this IPedidoCompraProduto extension, ref IQueryable<LogPedidoMovimentacao> query, bool noAssociations) { extension.OnSearchingLogPedidoMovimentacaoUser(ref query, noAssociations, new List<EntitySearch>()); }
        /// <summary>
        /// As above, an empty search list is passed on and the query travels by ref.
        /// </summary>
        public static void OnSearchingSimulacaoCondicaoPagamentoUser(this IPedidoCompraProduto extension, ref IEnumerable<SimulacaoCondicaoPagamento> query, bool noAssociations) { extension.OnSearchingSimulacaoCondicaoPagamentoUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingSimulacaoCondicaoPamentoParcelasUser(this IPedidoCompraProduto extension, ref IEnumerable<SimulacaoCondicaoPamentoParcelas> query, bool noAssociations) { extension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref query, noAssociations, new List<EntitySearch>()); }
        public static void OnSearchingMapaPedidoCompraProdutoUser(this IPedidoCompraProduto extension, ref IEnumerable<MapaPedidoCompraProduto> query, bool noAssociations) { extension.OnSearchingMapaPedidoCompraProdutoUser(ref query, noAssociations, new List<EntitySearch>()); }
    }

    /// <summary>
    /// The view searches and the store and SKU lookups that the order screen (PedidoCompra) and the order-products screen
    /// share: each service passes its own excluded filters and model, and projects the lookup rows into its own lookup
    /// class, which is this screen's class under its namespace.
    /// </summary>
    internal static class PedidoLookUps
    {
        /// <summary>The Entity SQL clause of the client's searches (and JSON search) on the view's data keys.</summary>
        internal static string ViewWhere(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters, List<string> excludedFilters, BeltaroOperacional edm, out List<EntitySearch> entitySearchList)
        {
            // A null or empty serialized search yields an empty list. Anything else is
            // deserialized into the list. The out list is set first, so callers get a list even
            // when the clause turns out empty.
            entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The service's excluded filters are applied to the list. The adjusted list is also
            // what the callers hand on to their extension hooks.
            EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
            // The returned list, not entitySearchList, is what becomes the Entity SQL clause. Its
            // fields are mapped to the view type's data keys.
            List<EntitySearch> listEntity = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType, true);
            string where;
            // Writes the clause and appends its values to the shared parameters list. The "it"
            // prefix is the row alias that Entity SQL uses for the queried set.
            DbContextExtensions.GetEntityQueryExpression(listEntity, out where, parameters, prefixParameter: "", prefixIt: "it");
            // The JSON search is converted with the same parameters list, so its values are
            // appended after those of the serialized search.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sCondQuery = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                // A non-empty JSON clause is joined with " And ". For example, a search clause X
                // and a JSON clause Y give "X And Y", and when there is no search clause the
                // result is just "Y".
                if (!sCondQuery.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + sCondQuery;
            }
            // "true" when neither part produced a clause. This is the value that the
            // OnSearchingReplacement methods treat as no filter.
            return where.IsNullOrEmpty() ? "true" : where;
        }

        /// <summary>The lookup's search (serialized EntitySearch) with the property's value added as a condition, as the screen's other lookups build it.</summary>
        internal static EntitySearch Search(string edmEntityName, string entityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one is made for the given EDM entity. A
            // deserialized search keeps the EdmEntityName it arrived with.
            var search = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = edmEntityName } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always set to the lookup class name, whatever the client sent.
            search.EntityName = entityName;
            // The value is read only when both a property name and a serialized value are given.
            // Otherwise it stays null and no condition is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // An empty value adds nothing, so the lookup is filtered only by the client's own
            // expressions.
            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" condition is put in front only when there are earlier expressions, so a
                // lone condition does not start with a dangling operator.
                if (search.Expressions.Count > 0)
                    search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // Field, operator and value are added in this order, after the optional condition.
                search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, and any other value with ==.
                // For example, "AB%" gives Like and 12 gives ==.
                search.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // The search goes on to Constraint, which turns it into the clause for the lookup's
            // entity set.
            return search;
        }

        /// <summary>
        /// Turns a lookup search into an Entity SQL clause on the lookup type's data keys and
        /// appends its values to parameters.
        /// </summary>
        internal static string Constraint(EntitySearch search, Type lookUpType, List<ObjectParameter> parameters)
        {
            // Stays empty when the search has no expressions, so the "true" below takes over.
            var constraint = string.Empty;
            // The search is wrapped in a one-element list so that its fields can be mapped to the
            // lookup type's data keys before the clause is written.
            if (search.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { search }, lookUpType).GetEntityQueryExpression(ref constraint, parameters);
            // Unlike the view searches, this "true" is passed into Where itself, so Where always
            // receives a clause.
            return constraint.IsNullOrEmpty() ? "true" : constraint;
        }

        /// <summary>
        /// The generic parameter lets each screen project into its own lookup class that derives
        /// from LookUpPrdSkuProdutoHistorico. new() is what the object initializer below needs. The
        /// parameters list is filled by Constraint and then passed to Where.
        /// </summary>
        internal static IQueryable<T> SkuProdutoHistorico<T>(BeltaroOperacional db, string propertyName, string serializedPropertyValue, string serializedEntitySearch) where T : LookUpPrdSkuProdutoHistorico, new()
        {
            // The list is local to this call, so clause values never leak between lookups.
            var parameters = new List<ObjectParameter>();
            var constraint = Constraint(Search("PRD_SKU_PRODUTO", typeof(T).Name, propertyName, serializedPropertyValue, serializedEntitySearch), typeof(T), parameters);
            // The article, status and inactive flag are read from the SKU's article, so these
            // become joins in the SQL.
            return db.PRD_SKU_PRODUTO.Where(constraint, parameters.ToArray()).Select(entity => new T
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
            });
        }

        /// <summary>
        /// Built the same way as SkuProdutoHistorico, but the projection has no minimum purchase
        /// quantity.
        /// </summary>
        internal static IQueryable<T> SkuProdutoItemDigitacao<T>(BeltaroOperacional db, string propertyName, string serializedPropertyValue, string serializedEntitySearch) where T : LookUpPrdSkuProdutoItemDigitacao, new()
        {
            var parameters = new List<ObjectParameter>();
            var constraint = Constraint(Search("PRD_SKU_PRODUTO", typeof(T).Name, propertyName, serializedPropertyValue, serializedEntitySearch), typeof(T), parameters);
            return db.PRD_SKU_PRODUTO.Where(constraint, parameters.ToArray()).Select(entity => new T
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                IdSku = entity.ID_SKU,
                IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                Inativo = entity.PRD_ARTIGO.INATIVO,
                IndicaSkuCompra = entity.INDICA_SKU_COMPRA,
                LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
            });
        }
        /// <summary>
        /// The store lookup, constrained to ConsultaPedidoCompra's store lookup class. The int?
        /// cast on the price table id lets stores without a price table give null.
        /// </summary>
        internal static IQueryable<T> LjvLojaPedido<T>(BeltaroOperacional db, string propertyName, string serializedPropertyValue, string serializedEntitySearch) where T : ConsultaPedidoCompra.LookUpLjvLojaPedido, new()
        {
            var parameters = new List<ObjectParameter>();
            var constraint = Constraint(Search("LJV_LOJA", typeof(T).Name, propertyName, serializedPropertyValue, serializedEntitySearch), typeof(T), parameters);
            return db.LJV_LOJA.Where(constraint, parameters.ToArray()).Select(entity => new T
            {
                CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = entity.COD_LOJA,
                CodTabelaPrecoLoja = entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescBandeiraRede = entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescCanalVenda = entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO,
                DescLoja = entity.DESC_LOJA,
                DescTabelaPrecoLoja = entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                IdBandeiraRede = entity.ID_BANDEIRA_REDE,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdGpecon = entity.ID_GPECON,
                IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA,
                IdLoja = entity.ID_LOJA,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
                IdTabPrecoLoja = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
                Inativo = entity.INATIVO,
            });
        }
    }

    public partial class PedidoCompraProdutoDomainService
    {
        /// <summary>
        /// Runs the authorize delegate unless the service is already marked IsSecure. The check is
        /// skipped only when there is an authorization context and the current operation is named
        /// operationName. When any of these is missing, or the name differs, the delegate runs. A
        /// result other than Allowed throws DomainException with its message, and success sets
        /// IsSecure, so later queries on the same service instance skip the check.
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
            // Passes this service's excluded filters and model to the shared ViewWhere.
            return PedidoLookUps.ViewWhere(viewType, serializedEntitySearch, jEntitySearch, parameters, GetExcludedFilters(), GetEDM(), out entitySearchList);
        }

        /// <summary>
        /// The order is: authorize, build the clause and parameters, run the default search, then
        /// let the extension hook replace the query. The result is deferred.
        /// </summary>
        private IQueryable<GalralioPedido> QueryGalralioPedido(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedido), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            IQueryable<GalralioPedido> result = GalralioPedido.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
            // The hook runs only when an extension is present and reports that it handles this
            // search. It gets the adjusted search list and can replace result by ref.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingGalralioPedidoUser)
                this.DomainServiceExtension.OnSearchingGalralioPedidoUser(ref result, noAssociations, entitySearchList);
            return result;
        }

        /// <summary>
        /// Same steps as QueryGalralioPedido, for items, with the item authorization attribute and
        /// the item extension hook.
        /// </summary>
        private IQueryable<GalralioPedidoItem> QueryGalralioPedidoItem(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedidoItem), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            IQueryable<GalralioPedidoItem> result = GalralioPedidoItem.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
            // The hook runs only when an extension is present and declares the item search. It
            // receives the same search list that built the clause.
            if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnSearchingGalralioPedidoItemUser)
                this.DomainServiceExtension.OnSearchingGalralioPedidoItemUser(ref result, noAssociations, entitySearchList);
            return result;
        }

        /// <summary>
        /// A null search with empty JSON gives the "true" clause, so all order headers are
        /// returned, subject to the extension hook.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedido> GetGalralioPedido() { return QueryGalralioPedido("GetGalralioPedido", false, null, ""); }

        /// <summary>
        /// Same query with noAssociations set to true, which is handed only to the extension hook.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations() { return QueryGalralioPedido("GetGalralioPedidoNoAssociations", true, null, ""); }

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain query operation, so it is
        /// reached only by server code that calls it directly.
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

        /// <summary>
        /// The ordering by key comes before Skip and Take, because LINQ to Entities rejects Skip on
        /// an unordered query. For example, skip 20 and take 10 return the 21st to 30th headers by
        /// id. noAssociations is always true here.
        /// </summary>
        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetPagedGalralioPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return QueryGalralioPedido("GetPagedGalralioPedido", true, serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdGalralioPedido).Skip(skip).Take(take);
        }

        /// <summary>
        /// No search, so all items are returned, subject to the item extension hook.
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

        /// <summary>
        /// Ordered by item id before paging. For example, skip 0 and take 50 return the first 50
        /// items by id.
        /// </summary>
        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetPagedGalralioPedidoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return QueryGalralioPedidoItem("GetPagedGalralioPedidoItem", true, serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdGalralioPedidoItem).Skip(skip).Take(take);
        }

        /// <summary>
        /// Uses the item authorization attribute. No extension hook runs for this view, so the
        /// default search is the whole result.
        /// </summary>
        [Ignore]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The operation name passed here is the one compared with the current operation in
            // AuthorizeQuery.
            AuthorizeQuery("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations", () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;
            string where = ViewQueryExpression(typeof(GalralioPedidoItemParentComposition), serializedEntitySearch, jEntitySearch, parameters, out entitySearchList);
            return GalralioPedidoItemParentComposition.OnSearchingReplacement(DbContext, where, parameters, entitySearchList).Select(entity0 => entity0);
        }

        /// <summary>
        /// Delegates to the shared lookup with this screen's LookUpPrdSkuProdutoHistorico as T.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistorico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            return PedidoLookUps.SkuProdutoHistorico<LookUpPrdSkuProdutoHistorico>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }

        /// <summary>
        /// Built inline rather than through PedidoLookUps. The constraint is written the same way,
        /// and the projection also carries the purchase multiple.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            var constraint = PedidoLookUps.Constraint(PedidoLookUps.Search("PRD_SKU_PRODUTO", "LookUpPrdSkuProdutoItem", propertyName, serializedPropertyValue, serializedEntitySearch), typeof(LookUpPrdSkuProdutoItem), parameters);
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

        /// <summary>
        /// Delegates to the shared quick-entry SKU lookup with this screen's class as T.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            return PedidoLookUps.SkuProdutoItemDigitacao<LookUpPrdSkuProdutoItemDigitacao>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }

        /// <summary>
        /// Delegates to the shared store lookup. LookUpLjvLojaPedido must derive from
        /// ConsultaPedidoCompra.LookUpLjvLojaPedido, as the generic constraint requires.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            return PedidoLookUps.LjvLojaPedido<LookUpLjvLojaPedido>(DbContext, propertyName, serializedPropertyValue, serializedEntitySearch);
        }
    }
}
