/*
 * Builds, on each call, a new list of string pairs naming entity properties whose filtering is
 * disabled, and offers server-side query entry points that turn a cached search id into a search
 * and pass it on. GetExcludedFilters mixes fixed pairs with pairs added only when
 * GetEDM().GetFilteringDisabledList returns a matching table-qualified column for the table name
 * it is given. Each ...ByEntitySearchId method reads a string array from UserServiceHelper's cache
 * by Guid and passes its first two elements to the matching ...ByEntitySearch overload of this
 * partial DomainService. The two groups share no fields, and the list keeps no state between
 * calls.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DocumentFormat.OpenXml;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna lista de string com os filtros que devem ser desabilitados
        /// </summary>
        /// <returns>Lista de desabilitados</returns>
        private List<string> GetExcludedFilters()
        {
            // The result is built as consecutive pairs. The first entry holds a type name and a
            // property. The second holds the same type prefix and either a literal default ('', 0,
            // false, null) or a column expression. Every Add below comes in twos, so inserting,
            // removing or moving a single line shifts every later pair out of step. The list only
            // grows by appending, so its final order is exactly the order in which the Add calls
            // ran.
            var disabled = new List<string>();
            disabled.Add("GalralioPedido|AplicarStatusItens");
            // Values repeat (for example "GalralioPedido|0" appears many times). This is a List, not a
            // set, so duplicates are kept on purpose, since each one belongs to the property entry
            // just before it.
            disabled.Add("GalralioPedido|false");
            disabled.Add("GalralioPedido|CodSku");
            disabled.Add("GalralioPedido|''");
            disabled.Add("GalralioPedido|CriticasQtdInseridos");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|CriticasQtdProblemas");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|CriticasQtdTotal");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|DataEntregaLimite");
            disabled.Add("GalralioPedido|null");
            disabled.Add("GalralioPedido|DataEntregaOriginal");
            disabled.Add("GalralioPedido|null");
            disabled.Add("GalralioPedido|DigitacaoData");
            disabled.Add("GalralioPedido|null");
            disabled.Add("GalralioPedido|DigitacaoQtd");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|DigitacaoSKU");
            disabled.Add("GalralioPedido|''");
            // The Historico properties all carry 0, except HistoricoDataFinal and
            // HistoricoDataInicial, which carry null like the other date-named properties in this
            // block.
            disabled.Add("GalralioPedido|HistoricoCompras");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoDataFinal");
            disabled.Add("GalralioPedido|null");
            disabled.Add("GalralioPedido|HistoricoDataInicial");
            disabled.Add("GalralioPedido|null");
            disabled.Add("GalralioPedido|HistoricoDevolucoes");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoEmbalagem");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoEstoqueAtual");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoIdSku");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoMultiplo");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoPendente");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|HistoricoVendas");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|IdLjvCanalVenda");
            // Unlike the literal defaults around it, this value is a dotted path. It starts at
            // GALRALIO_PEDIDO and goes through LJV_LOJA and LJV_CANAL_VENDA to an id column. It is
            // stored as text, and nothing in this method evaluates it.
            disabled.Add("GalralioPedido|GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA");
            disabled.Add("GalralioPedido|QtdeLiquido");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|QtdeTotalCancelar");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|ValorLiquido");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|ValorTotalCancelado");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|ValorTotalCancelar");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|ErroEnsemble");
            disabled.Add("GalralioPedido|false");
            disabled.Add("GalralioPedido|Linha");
            disabled.Add("GalralioPedido|0");
            disabled.Add("GalralioPedido|Remanejamento");
            // The value is a whole conditional expression kept as one string. It uses <> and a
            // lambda over GALRALIO_PEDIDO_ITEM_LISTA, so it is not C# and is only stored here.
            // This pair closes the fixed block, so every conditional GalralioPedido pair lands
            // after it.
            disabled.Add("GalralioPedido|GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false");
            // Only the properties below depend on configuration. A column is disabled only when
            // its table-qualified expression appears in the list returned for "GALRALIO_PEDIDO". The
            // entries above are always added, whatever the configuration says.
            string[] expressionsGalralioPedido = this.GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO"); //:PRINCIPAL
            // If GetFilteringDisabledList returned null, reading Length would throw here, so the
            // call must return at least an empty array. With an empty array every Contains below
            // would be false anyway; this check only skips running them.
            if (expressionsGalralioPedido.Length > 0)
            {
                // Contains here is LINQ's Enumerable.Contains with the default string comparer,
                // which is ordinal and case-sensitive. A lower-case or space-padded spelling of
                // the column would therefore not match. On a match, the property pair is appended
                // with the column's own qualified name as its value.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.DATA_CONFIRMACAO"))
                {
                    disabled.Add("GalralioPedido|DataConfirmacao");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_CONFIRMACAO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.DATA_DIGITACAO"))
                {
                    disabled.Add("GalralioPedido|DataDigitacao");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_DIGITACAO");
                }
                // Checks run in code order, not in the order of the configured array. Example: if
                // the array is {"GALRALIO_PEDIDO.OBS", "GALRALIO_PEDIDO.DATA_EMISSAO"}, the
                // DataEmissao pair is appended before the Obs pair. Each pair is added at most
                // once even if the array repeats an element, because each if runs once.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.DATA_EMISSAO"))
                {
                    disabled.Add("GalralioPedido|DataEmissao");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_EMISSAO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|IdGalralioPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.LX_MODALIDADE_FRETE"))
                {
                    disabled.Add("GalralioPedido|LxModalidadeFrete");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.LX_MODALIDADE_FRETE");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.NUMERO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|NumeroPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.NUMERO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR"))
                {
                    disabled.Add("GalralioPedido|NumPedidoFornecedor");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.OBS"))
                {
                    disabled.Add("GalralioPedido|Obs");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.OBS");
                }
                // string[].Contains compares whole elements, not substrings. So this pair is added
                // only when the configuration holds exactly "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0".
                // The plain column check for QTDE_TOTAL_ENTREGAR further down is independent of
                // this one, and both can be added.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0"))
                {
                    // Here the property name, PedidoPendente, does not echo the column name. The
                    // value entry repeats the configured text exactly, including the comparison.
                    disabled.Add("GalralioPedido|PedidoPendente");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|PorcAcrescimoPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|PorcDescontoPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA"))
                {
                    disabled.Add("GalralioPedido|QtdeTotalCancelada");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA");
                }
                // Example: if the configuration holds both "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR >
                // 0" and "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR", the PedidoPendente pair is
                // appended first, followed by the QtdeTotalPedido check result and then this
                // QtdeTotalEntregar pair only after QtdeTotalCancelada, as the code order
                // dictates.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR"))
                {
                    disabled.Add("GalralioPedido|QtdeTotalEntregar");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|QtdeTotalPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO");
                }
                // VALOR_ACRESCIMO_ITEM and VALOR_DESCONTO_ITEM are checked here with the
                // GALRALIO_PEDIDO prefix and again further down with the GALRALIO_PEDIDO_ITEM
                // prefix. The strings differ, so listing the column for one table does not disable
                // it for the other.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM"))
                {
                    disabled.Add("GalralioPedido|ValorAcrescimoItem");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|ValorAcrescimoPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM"))
                {
                    disabled.Add("GalralioPedido|ValorDescontoItem");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO"))
                {
                    disabled.Add("GalralioPedido|ValorDescontoPedido");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_DESPESA"))
                {
                    disabled.Add("GalralioPedido|ValorDespesa");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESPESA");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL"))
                {
                    disabled.Add("GalralioPedido|ValorEntregarTotal");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_FRETE"))
                {
                    disabled.Add("GalralioPedido|ValorFrete");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_FRETE");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL"))
                {
                    disabled.Add("GalralioPedido|ValorOriginalTotal");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL");
                }
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.VALOR_SEGURO"))
                {
                    disabled.Add("GalralioPedido|ValorSeguro");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_SEGURO");
                }
                // This is the last conditional check for GalralioPedido. A further column for this
                // type needs its own if block here, written with the exact qualified string the
                // configuration returns.
                if (expressionsGalralioPedido.Contains("GALRALIO_PEDIDO.PEDIDO_NEOGRID"))
                {
                    disabled.Add("GalralioPedido|PedidoNeogrid");
                    disabled.Add("GalralioPedido|GALRALIO_PEDIDO.PEDIDO_NEOGRID");
                }
            }
            // Order items have one fixed pair. Everything else for them depends on the
            // "GALRALIO_PEDIDO_ITEM" configuration.
            disabled.Add("GalralioPedidoItem|SolicitarCancelamento");
            disabled.Add("GalralioPedidoItem|false");
            // A separate list is fetched for the item table. Only strings with the
            // GALRALIO_PEDIDO_ITEM prefix are looked for in it, so a GALRALIO_PEDIDO entry in this
            // array would add nothing.
            string[] expressionsGalralioPedidoItem = this.GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM"); //:PRINCIPAL
            // With an empty item array, the only pair for GalralioPedidoItem is the fixed
            // SolicitarCancelamento pair added just above.
            if (expressionsGalralioPedidoItem.Length > 0)
            {
                // DataEntregaLimite is also a fixed GalralioPedido pair with the value null. This
                // item-level pair is separate: it is keyed by the GalralioPedidoItem prefix and
                // carries the column name as its value.
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"))
                {
                    disabled.Add("GalralioPedidoItem|DataEntregaLimite");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"))
                {
                    disabled.Add("GalralioPedidoItem|DataEntregaOriginal");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
                }
                // DATA_ENTREGA_PREVISTA has no counterpart in the order header block, so only the
                // item type can have it disabled.
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA"))
                {
                    disabled.Add("GalralioPedidoItem|DataEntregaPrevista");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM"))
                {
                    disabled.Add("GalralioPedidoItem|IdGalralioPedidoItem");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR"))
                {
                    disabled.Add("GalralioPedidoItem|NumItemFornecedor");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM"))
                {
                    disabled.Add("GalralioPedidoItem|PorcAcrescimoItem");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM"))
                {
                    disabled.Add("GalralioPedidoItem|PorcDescontoItem");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO"))
                {
                    disabled.Add("GalralioPedidoItem|PrecoUnitarioBruto");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR"))
                {
                    disabled.Add("GalralioPedidoItem|QtdeAlterar");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA"))
                {
                    disabled.Add("GalralioPedidoItem|QtdeCancelada");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR"))
                {
                    disabled.Add("GalralioPedidoItem|QtdeEntregar");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO"))
                {
                    disabled.Add("GalralioPedidoItem|QtdePedido");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
                }
                // The three RATEIO columns are checked independently, so any subset of them can be
                // disabled.
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO"))
                {
                    disabled.Add("GalralioPedidoItem|RateioAcrescimoPedido");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO"))
                {
                    disabled.Add("GalralioPedidoItem|RateioDescontoPedido");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS"))
                {
                    disabled.Add("GalralioPedidoItem|RateioOutrasDespesas");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    disabled.Add("GalralioPedidoItem|ValorAcrescimoItem");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    disabled.Add("GalralioPedidoItem|ValorDescontoItem");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"))
                {
                    disabled.Add("GalralioPedidoItem|ValorPedidoBruto");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
                }
                if (expressionsGalralioPedidoItem.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO"))
                {
                    disabled.Add("GalralioPedidoItem|ValorPedidoLiquido");
                    disabled.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO");
                }
            }
            // Quick-entry and critique entries are never configurable: they always appear in the
            // result. Some values are column expressions from GALRALIO_PEDIDO_ITEM rather than
            // defaults.
            disabled.Add("DigitacaoRapidaSKU|DescSku");
            disabled.Add("DigitacaoRapidaSKU|''");
            disabled.Add("DigitacaoRapidaSKU|CodSku");
            disabled.Add("DigitacaoRapidaSKU|''");
            disabled.Add("DigitacaoRapidaSKU|IdSku");
            disabled.Add("DigitacaoRapidaSKU|0");
            disabled.Add("DigitacaoRapidaSKU|QtdePedido");
            disabled.Add("DigitacaoRapidaSKU|0");
            disabled.Add("DigitacaoRapidaSKU|DataEntregaLimite");
            // The value is the same GALRALIO_PEDIDO_ITEM column text that the item block uses as a
            // conditional value. For DigitacaoRapidaSKU it is appended unconditionally, even when
            // the item configuration did not list that column.
            disabled.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
            disabled.Add("DigitacaoRapidaSKU|DataEntregaOriginal");
            disabled.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
            disabled.Add("DigitacaoRapidaSKU|PrecoUnitarioBruto");
            disabled.Add("DigitacaoRapidaSKU|0");
            disabled.Add("DigitacaoRapidaSKU|ValorPedidoBruto");
            disabled.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
            disabled.Add("DigitacaoRapidaSKU|DescCondicaoPgto");
            disabled.Add("DigitacaoRapidaSKU|''");
            disabled.Add("DigitacaoRapidaSKU|IdGalralioPedido");
            disabled.Add("DigitacaoRapidaSKU|0");
            disabled.Add("DigitacaoRapidaSKU|QtdeMinCompra");
            disabled.Add("DigitacaoRapidaSKU|0");
            disabled.Add("DigitacaoRapidaSKU|QtdeMultiploCompra");
            disabled.Add("DigitacaoRapidaSKU|0");
            // The CriticasSKU pairs are all fixed; no configuration lookup is made for this type.
            disabled.Add("CriticasSKU|CodSku");
            disabled.Add("CriticasSKU|''");
            disabled.Add("CriticasSKU|QtdePedido");
            disabled.Add("CriticasSKU|0");
            disabled.Add("CriticasSKU|DescProblema");
            disabled.Add("CriticasSKU|''");
            disabled.Add("CriticasSKU|IdGalralioPedido");
            disabled.Add("CriticasSKU|0");
            // LogPedido starts with fixed pairs. After them comes one conditional pair, decided by
            // the list for the ADT_LOG_OCORRENCIA_DETALHE table.
            disabled.Add("LogPedido|Produto");
            disabled.Add("LogPedido|''");
            disabled.Add("LogPedido|IdGalralioPedido");
            disabled.Add("LogPedido|0");
            // Each of the four log types below asks for this same table name with its own call and
            // its own local array. Each type gets its LogDescricao pair whenever its own call's
            // array contains that column.
            string[] expressionsLogPedido = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE"); //:DEP:ItemOcorrencia
            if (expressionsLogPedido.Length > 0)
            {
                // Only LOG_DESCRICAO is looked for; any other column in this table's list is
                // ignored.
                if (expressionsLogPedido.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
                {
                    disabled.Add("LogPedido|LogDescricao");
                    disabled.Add("LogPedido|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
                }
            }
            // Unlike LogPedido and LogPedidoMovimentacao, LogPedidoItem has no Produto pair. Its
            // fixed pair is keyed by IdGalralioPedidoItem.
            disabled.Add("LogPedidoItem|IdGalralioPedidoItem");
            disabled.Add("LogPedidoItem|0");
            string[] expressionsLogPedidoItem = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE"); //:DEP:ItemOcorrencia
            if (expressionsLogPedidoItem.Length > 0)
            {
                if (expressionsLogPedidoItem.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
                {
                    disabled.Add("LogPedidoItem|LogDescricao");
                    disabled.Add("LogPedidoItem|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
                }
            }
            // This has the same shape as LogPedidoItem: one fixed id pair, then the conditional
            // LogDescricao pair.
            disabled.Add("LogPedidoItemMovimentacao|IdGalralioPedidoItem");
            disabled.Add("LogPedidoItemMovimentacao|0");
            string[] expressionsLogPedidoItemMovimentacao = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE"); //:DEP:ItemOcorrencia
            if (expressionsLogPedidoItemMovimentacao.Length > 0)
            {
                if (expressionsLogPedidoItemMovimentacao.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
                {
                    disabled.Add("LogPedidoItemMovimentacao|LogDescricao");
                    disabled.Add("LogPedidoItemMovimentacao|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
                }
            }
            // This has the same shape as LogPedido: the Produto and IdGalralioPedido pairs, then
            // the conditional LogDescricao pair.
            disabled.Add("LogPedidoMovimentacao|Produto");
            disabled.Add("LogPedidoMovimentacao|''");
            disabled.Add("LogPedidoMovimentacao|IdGalralioPedido");
            disabled.Add("LogPedidoMovimentacao|0");
            string[] expressionsLogPedidoMovimentacao = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE"); //:DEP:ItemOcorrencia
            if (expressionsLogPedidoMovimentacao.Length > 0)
            {
                if (expressionsLogPedidoMovimentacao.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
                {
                    disabled.Add("LogPedidoMovimentacao|LogDescricao");
                    disabled.Add("LogPedidoMovimentacao|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
                }
            }
            // The payment-simulation types end the list with fixed pairs only; no configuration is
            // read for them.
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Id");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Parcela");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|DiasVencimento");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            // Data is the only parcel property with the value null; every other parcel property
            // carries 0.
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Data");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|null");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Valor");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Encargo");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|Total");
            disabled.Add("SimulacaoCondicaoPamentoParcelas|0");
            disabled.Add("SimulacaoCondicaoPagamento|IdGalralioPedido");
            disabled.Add("SimulacaoCondicaoPagamento|0");
            disabled.Add("SimulacaoCondicaoPagamento|Parcelas");
            disabled.Add("SimulacaoCondicaoPagamento|0");
            disabled.Add("SimulacaoCondicaoPagamento|Id");
            disabled.Add("SimulacaoCondicaoPagamento|0");
            // Example: with every configuration array empty, only the unconditional pairs are
            // returned. If the header array holds just "GALRALIO_PEDIDO.OBS", the pair
            // "GalralioPedido|Obs", "GalralioPedido|GALRALIO_PEDIDO.OBS" sits between the
            // Remanejamento pair and the SolicitarCancelamento pair. Each call builds a new list,
            // so a caller that changes it does not affect later calls.
            return disabled;
        }

        /// <summary>
        /// Query GalralioPedido By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable GalralioPedido</returns>
        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchId(Guid entitySearchId)
        {
            // The cache is read by the Guid, and indexes 0 and 1 are read without a check. The
            // array must therefore have at least two elements: a shorter one throws
            // IndexOutOfRangeException, and a null one throws NullReferenceException. Only the
            // first two elements are passed on; any extra ones are ignored.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // The result is whatever the ByEntitySearch overload builds, passed on unchanged; this
            // method adds no filter or ordering of its own.
            return this.GetGalralioPedidoByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query GalralioPedidoItem By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable GalralioPedidoItem</returns>
        [IgnoreAttribute]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId)
        {
            // Like every ...ByEntitySearchId method here, this carries [Ignore], which keeps WCF
            // RIA Services from exposing it as a domain operation. It can be called only from
            // server code that holds this service.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetGalralioPedidoItemByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query LogPedidoItem By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable LogPedidoItem</returns>
        [IgnoreAttribute]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchId(Guid entitySearchId)
        {
            // This has the same two-element contract as above. The result is an IQueryable, so a
            // caller can still add Where or OrderBy before enumerating.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLogPedidoItemByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query LogPedidoItemMovimentacao By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable LogPedidoItemMovimentacao</returns>
        [IgnoreAttribute]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLogPedidoItemMovimentacaoByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query DigitacaoRapidaSKU By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IEnumerable DigitacaoRapidaSKU</returns>
        [IgnoreAttribute]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchId(Guid entitySearchId)
        {
            // This wrapper and the CriticasSKU, simulation and MapaPedidoCompra ones return
            // IEnumerable. Any LINQ operators a caller adds therefore bind to Enumerable and run
            // in memory over what the overload yields.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDigitacaoRapidaSKUByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query CriticasSKU By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IEnumerable CriticasSKU</returns>
        [IgnoreAttribute]
        public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearchId(Guid entitySearchId)
        {
            // The first cached element goes to the overload's first parameter and the second to
            // its second, exactly as in every other wrapper here.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetCriticasSKUByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query LogPedido By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable LogPedido</returns>
        [IgnoreAttribute]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearchId(Guid entitySearchId)
        {
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLogPedidoByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query LogPedidoMovimentacao By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable LogPedidoMovimentacao</returns>
        [IgnoreAttribute]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchId(Guid entitySearchId)
        {
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLogPedidoMovimentacaoByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query SimulacaoCondicaoPagamento By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IEnumerable SimulacaoCondicaoPagamento</returns>
        [IgnoreAttribute]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchId(Guid entitySearchId)
        {
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetSimulacaoCondicaoPagamentoByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query SimulacaoCondicaoPamentoParcelas By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IEnumerable SimulacaoCondicaoPamentoParcelas</returns>
        [IgnoreAttribute]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchId(Guid entitySearchId)
        {
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetSimulacaoCondicaoPamentoParcelasByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query MapaPedidoCompra By EntitySearchId
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IEnumerable MapaPedidoCompra</returns>
        [IgnoreAttribute]
        public IEnumerable<MapaPedidoCompra> GetMapaPedidoCompraByEntitySearchId(Guid entitySearchId)
        {
            // MapaPedidoCompra has no entry in GetExcludedFilters, so nothing in that list names
            // this type.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetMapaPedidoCompraByEntitySearch(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query para filtro de GalralioPedido por entitySearchId, sem fazer o link
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable GalralioPedido</returns>
        [IgnoreAttribute]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This passes the same two cached strings to the NoAssociations overload instead of
            // GetGalralioPedidoByEntitySearch. The choice of overload is the only difference from
            // GetGalralioPedidoByEntitySearchId.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch[0], EntitySearch[1]);
        }

        /// <summary>
        /// Query para filtro de GalralioPedidoItem por entitySearchId, sem fazer o link
        /// </summary>
        /// <param name="entitySearchId">EntitySearchId</param>
        /// <returns>IQueryable GalralioPedidoItem</returns>
        [IgnoreAttribute]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This is the item counterpart of the method above: the same cache read and
            // two-element precondition, passed on to the item NoAssociations overload.
            string[] EntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch[0], EntitySearch[1]);
        }
    }
}
