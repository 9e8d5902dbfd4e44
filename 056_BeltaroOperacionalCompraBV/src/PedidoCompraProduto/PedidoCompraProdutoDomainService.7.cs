/*
 * Builds the list of filter fields to leave out of searches over GalralioPedido, its items, quick
 * SKU entry, SKU critiques, four log types and two payment-condition simulation types, and
 * resolves cached search definitions by Guid. GetExcludedFilters mixes fixed entries with entries
 * that depend on the filtering-disabled lists the model returns for each table. AddEntitySearchId
 * stores a definition string under a Guid, each ...ByEntitySearchId method reads it back and
 * passes it to the matching ...ByEntitySearch query, and RemoveEntitySearchId drops it. A
 * definition must be stored before it can be resolved; until then, or after removal, the search
 * method receives null.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using Beltaro.Tools;
using System.Collections;
using Beltaro.Documento.BM;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Classe de DomainService de Pedido de Compra de Produto.
	/// </summary>
	public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns a flat list in which every excluded field takes two consecutive entries:
		/// "Type|Property", then "Type|binding". The binding is a literal default, a table column
		/// or a whole expression. Sections run in a fixed order, and each conditional section asks
		/// GetEDM().GetFilteringDisabledList for its table again. Duplicate strings such as
		/// "GalralioPedido|0" appear many times and are kept, since nothing here removes them.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			// A new list is built on every call, so a caller can change the returned list without
			// affecting later calls.
			var excludedFilterList = new List<string>();
			#region GALRALIO_PEDIDO
			// These GalralioPedido properties have no direct column and are always excluded. The second
			// entry of each pair is the literal default the field is bound to, such as false, ''
			// (empty text), 0 or null.
			excludedFilterList.Add("GalralioPedido|AplicarStatusItens");
			// Name first, binding second. A new field needs both lines in this order, or every
			// later pair loses its alternation.
			excludedFilterList.Add("GalralioPedido|false");

			excludedFilterList.Add("GalralioPedido|CodSku");
			excludedFilterList.Add("GalralioPedido|''");

			excludedFilterList.Add("GalralioPedido|CriticasQtdInseridos");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|CriticasQtdProblemas");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|CriticasQtdTotal");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|DataEntregaLimite");
			excludedFilterList.Add("GalralioPedido|null");

			excludedFilterList.Add("GalralioPedido|DataEntregaOriginal");
			excludedFilterList.Add("GalralioPedido|null");

			excludedFilterList.Add("GalralioPedido|DigitacaoData");
			excludedFilterList.Add("GalralioPedido|null");

			excludedFilterList.Add("GalralioPedido|DigitacaoQtd");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|DigitacaoSKU");
			excludedFilterList.Add("GalralioPedido|''");

			excludedFilterList.Add("GalralioPedido|HistoricoCompras");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoDataFinal");
			excludedFilterList.Add("GalralioPedido|null");

			excludedFilterList.Add("GalralioPedido|HistoricoDataInicial");
			excludedFilterList.Add("GalralioPedido|null");

			excludedFilterList.Add("GalralioPedido|HistoricoDevolucoes");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoEmbalagem");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoEstoqueAtual");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoIdSku");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoMultiplo");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoPendente");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|HistoricoVendas");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|IdLjvCanalVenda");
			// Unlike the literal defaults around it, this binding is a dotted path from
			// GALRALIO_PEDIDO through LJV_LOJA and LJV_CANAL_VENDA to that table's ID column.
			excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA");

			excludedFilterList.Add("GalralioPedido|QtdeLiquido");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|QtdeTotalCancelar");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|ValorLiquido");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|ValorTotalCancelado");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|ValorTotalCancelar");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|ErroEnsemble");
			excludedFilterList.Add("GalralioPedido|false");

			excludedFilterList.Add("GalralioPedido|Linha");
			excludedFilterList.Add("GalralioPedido|0");

			excludedFilterList.Add("GalralioPedido|Remanejamento");
			// The binding is stored verbatim as one expression string, spacing included. It reads
			// true when any entry of GALRALIO_PEDIDO_ITEM_LISTA has a non-null
			// ID_LOJA_SORTIMENTO_SKU.
			excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false");

			//Fixed columns

			var galralioPedidoPropertyDisableList = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO");

			// The Length check only skips the Contains tests for an empty array. The result would
			// be the same without it, because nothing matches an empty list. Each Contains is an
			// exact, case-sensitive string comparison, so a key written "GALRALIO_PEDIDO.obs"
			// would not match.
			if (galralioPedidoPropertyDisableList.Length > 0)
			{
				// Example: if the model's list holds only "GALRALIO_PEDIDO.DATA_CONFIRMACAO", this
				// block adds the pair DataConfirmacao / GALRALIO_PEDIDO.DATA_CONFIRMACAO and every
				// later test in this section fails, so the section gains exactly two strings.
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.DATA_CONFIRMACAO"))
				{
					excludedFilterList.Add("GalralioPedido|DataConfirmacao");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_CONFIRMACAO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.DATA_DIGITACAO"))
				{
					excludedFilterList.Add("GalralioPedido|DataDigitacao");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_DIGITACAO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.DATA_EMISSAO"))
				{
					excludedFilterList.Add("GalralioPedido|DataEmissao");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.DATA_EMISSAO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|IdGalralioPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.LX_MODALIDADE_FRETE"))
				{
					excludedFilterList.Add("GalralioPedido|LxModalidadeFrete");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.LX_MODALIDADE_FRETE");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.NUMERO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|NumeroPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.NUMERO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR"))
				{
					excludedFilterList.Add("GalralioPedido|NumPedidoFornecedor");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.OBS"))
				{
					excludedFilterList.Add("GalralioPedido|Obs");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.OBS");
				}
				// This key is a whole expression and not a bare column. PedidoPendente is excluded
				// only when the disabled list holds this exact text,
				// "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0", with the same spacing. Disabling
				// QTDE_TOTAL_ENTREGAR alone does not exclude PedidoPendente.
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0"))
				{
					// Here the stored binding is the whole comparison, so whatever reads this pair
					// gets an expression rather than a bare column name.
					excludedFilterList.Add("GalralioPedido|PedidoPendente");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|PorcAcrescimoPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|PorcDescontoPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA"))
				{
					excludedFilterList.Add("GalralioPedido|QtdeTotalCancelada");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA");
				}
				// If the model lists both the bare QTDE_TOTAL_ENTREGAR column and the "> 0"
				// expression, this pair and the PedidoPendente pair are both added, four strings
				// in all.
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR"))
				{
					excludedFilterList.Add("GalralioPedido|QtdeTotalEntregar");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|QtdeTotalPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO");
				}
				// ValorAcrescimoItem and ValorDescontoItem appear in both the order and the item
				// sections. The type prefix keeps them apart, so each one depends only on its own
				// table's disabled list.
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedido|ValorAcrescimoItem");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|ValorAcrescimoPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedido|ValorDescontoItem");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedido|ValorDescontoPedido");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_DESPESA"))
				{
					excludedFilterList.Add("GalralioPedido|ValorDespesa");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_DESPESA");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL"))
				{
					excludedFilterList.Add("GalralioPedido|ValorEntregarTotal");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_FRETE"))
				{
					excludedFilterList.Add("GalralioPedido|ValorFrete");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_FRETE");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL"))
				{
					excludedFilterList.Add("GalralioPedido|ValorOriginalTotal");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL");
				}
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.VALOR_SEGURO"))
				{
					excludedFilterList.Add("GalralioPedido|ValorSeguro");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.VALOR_SEGURO");
				}
				// Only the keys tested in this block count. A column the model disables but that
				// has no test here stays filterable.
				if (galralioPedidoPropertyDisableList.Contains("GALRALIO_PEDIDO.PEDIDO_NEOGRID"))
				{
					excludedFilterList.Add("GalralioPedido|PedidoNeogrid");
					excludedFilterList.Add("GalralioPedido|GALRALIO_PEDIDO.PEDIDO_NEOGRID");
				}
			}
			#endregion
			#region GALRALIO_PEDIDO_ITEM
			// SolicitarCancelamento is excluded with a false default whatever the item table's
			// disabled list holds.
			excludedFilterList.Add("GalralioPedidoItem|SolicitarCancelamento");
			excludedFilterList.Add("GalralioPedidoItem|false");

			//Fixed columns

			var galralioPedidoItemPropertyDisableList = GetEDM().GetFilteringDisabledList("GALRALIO_PEDIDO_ITEM");

			// Same rule as for the order fields: an item column is excluded only when the model
			// lists "GALRALIO_PEDIDO_ITEM.COLUMN" as filtering-disabled.
			if (galralioPedidoItemPropertyDisableList.Length > 0)
			{
				// Keys must carry the table prefix, for example
				// "GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO". A bare "QTDE_PEDIDO" in the list matches
				// none of these tests.
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"))
				{
					excludedFilterList.Add("GalralioPedidoItem|DataEntregaLimite");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"))
				{
					excludedFilterList.Add("GalralioPedidoItem|DataEntregaOriginal");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA"))
				{
					excludedFilterList.Add("GalralioPedidoItem|DataEntregaPrevista");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_PREVISTA");
				}
				// The item's own id column is handled like any other: it is excluded only when the
				// model disables it.
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedidoItem|IdGalralioPedidoItem");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.ID_GALRALIO_PEDIDO_ITEM");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR"))
				{
					excludedFilterList.Add("GalralioPedidoItem|NumItemFornecedor");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedidoItem|PorcAcrescimoItem");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedidoItem|PorcDescontoItem");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|PrecoUnitarioBruto");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR"))
				{
					excludedFilterList.Add("GalralioPedidoItem|QtdeAlterar");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA"))
				{
					excludedFilterList.Add("GalralioPedidoItem|QtdeCancelada");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR"))
				{
					excludedFilterList.Add("GalralioPedidoItem|QtdeEntregar");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|QtdePedido");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.QTDE_PEDIDO");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|RateioAcrescimoPedido");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_ACRESCIMO_PEDIDO");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|RateioDescontoPedido");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_DESCONTO_PEDIDO");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS"))
				{
					excludedFilterList.Add("GalralioPedidoItem|RateioOutrasDespesas");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.RATEIO_OUTRAS_DESPESAS");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedidoItem|ValorAcrescimoItem");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_ACRESCIMO_ITEM");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM"))
				{
					excludedFilterList.Add("GalralioPedidoItem|ValorDescontoItem");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_DESCONTO_ITEM");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|ValorPedidoBruto");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");
				}
				if (galralioPedidoItemPropertyDisableList.Contains("GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO"))
				{
					excludedFilterList.Add("GalralioPedidoItem|ValorPedidoLiquido");
					excludedFilterList.Add("GalralioPedidoItem|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_LIQUIDO");
				}
			}
			#endregion
			#region @DIGITACAO_RAPIDA_SKU
			// Every quick-entry SKU field is always excluded. Some fields carry literal defaults,
			// while DataEntregaLimite, DataEntregaOriginal and ValorPedidoBruto are bound to
			// GALRALIO_PEDIDO_ITEM columns. That binding does not depend on the item's disabled list.
			excludedFilterList.Add("DigitacaoRapidaSKU|DescSku");
			excludedFilterList.Add("DigitacaoRapidaSKU|''");

			excludedFilterList.Add("DigitacaoRapidaSKU|CodSku");
			excludedFilterList.Add("DigitacaoRapidaSKU|''");

			excludedFilterList.Add("DigitacaoRapidaSKU|IdSku");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");

			excludedFilterList.Add("DigitacaoRapidaSKU|QtdePedido");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");

			excludedFilterList.Add("DigitacaoRapidaSKU|DataEntregaLimite");
			excludedFilterList.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE");

			excludedFilterList.Add("DigitacaoRapidaSKU|DataEntregaOriginal");
			excludedFilterList.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL");

			// PrecoUnitarioBruto gets the literal 0 here, while ValorPedidoBruto below is bound to
			// its item column, so the two price fields are not treated alike.
			excludedFilterList.Add("DigitacaoRapidaSKU|PrecoUnitarioBruto");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");

			excludedFilterList.Add("DigitacaoRapidaSKU|ValorPedidoBruto");
			excludedFilterList.Add("DigitacaoRapidaSKU|GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO");

			excludedFilterList.Add("DigitacaoRapidaSKU|DescCondicaoPgto");
			excludedFilterList.Add("DigitacaoRapidaSKU|''");

			// IdGalralioPedido is excluded with a 0 default under five prefixes:
			// DigitacaoRapidaSKU, CriticasSKU, LogPedido, LogPedidoMovimentacao and
			// SimulacaoCondicaoPagamento. Each is its own pair because the prefix differs.
			excludedFilterList.Add("DigitacaoRapidaSKU|IdGalralioPedido");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");

			excludedFilterList.Add("DigitacaoRapidaSKU|QtdeMinCompra");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");

			excludedFilterList.Add("DigitacaoRapidaSKU|QtdeMultiploCompra");
			excludedFilterList.Add("DigitacaoRapidaSKU|0");
			#endregion
			#region CriticasSKU
			// CriticasSKU has no conditional part, so its four fields are always excluded with
			// literal defaults.
			excludedFilterList.Add("CriticasSKU|CodSku");
			excludedFilterList.Add("CriticasSKU|''");

			excludedFilterList.Add("CriticasSKU|QtdePedido");
			excludedFilterList.Add("CriticasSKU|0");

			excludedFilterList.Add("CriticasSKU|DescProblema");
			excludedFilterList.Add("CriticasSKU|''");

			excludedFilterList.Add("CriticasSKU|IdGalralioPedido");
			excludedFilterList.Add("CriticasSKU|0");
			#endregion
			#region LOG_PEDIDO
			// LogPedido keys on the order id and also carries a Produto text field. The item-level
			// log types below have neither.
			excludedFilterList.Add("LogPedido|Produto");
			excludedFilterList.Add("LogPedido|''");

			excludedFilterList.Add("LogPedido|IdGalralioPedido");
			excludedFilterList.Add("LogPedido|0");

			//Fixed columns

			var logPedidoPropertyDisableList = GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE");

			// LogPedido, LogPedidoItem, LogPedidoItemMovimentacao and LogPedidoMovimentacao all
			// read the ADT_LOG_OCORRENCIA_DETALHE list. Disabling LOG_DESCRICAO there therefore
			// excludes LogDescricao in all four at once.
			if (logPedidoPropertyDisableList.Length > 0)
			{
				if (logPedidoPropertyDisableList.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
				{
					excludedFilterList.Add("LogPedido|LogDescricao");
					excludedFilterList.Add("LogPedido|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
				}
			}
			#endregion
			#region LOG_PEDIDO_ITEM
			// LogPedidoItem keys on IdGalralioPedidoItem rather than IdGalralioPedido, and has no
			// Produto field.
			excludedFilterList.Add("LogPedidoItem|IdGalralioPedidoItem");
			excludedFilterList.Add("LogPedidoItem|0");

			//Fixed columns

			var logPedidoItemPropertyDisableList = GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE");

			// Example: with "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO" disabled, the four log
			// sections add four pairs in total (eight strings), one pair under each prefix.
			if (logPedidoItemPropertyDisableList.Length > 0)
			{
				if (logPedidoItemPropertyDisableList.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
				{
					excludedFilterList.Add("LogPedidoItem|LogDescricao");
					excludedFilterList.Add("LogPedidoItem|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
				}
			}
			#endregion
			#region LOG_PEDIDO_ITEM_MOVIMENTACAO
			// Same rule as LogPedidoItem under the LogPedidoItemMovimentacao prefix. The shared
			// log table's list is fetched again below.
			excludedFilterList.Add("LogPedidoItemMovimentacao|IdGalralioPedidoItem");
			excludedFilterList.Add("LogPedidoItemMovimentacao|0");

			//Fixed columns

			var logPedidoItemMovimentacaoPropertyDisableList = GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE");

			if (logPedidoItemMovimentacaoPropertyDisableList.Length > 0)
			{
				if (logPedidoItemMovimentacaoPropertyDisableList.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
				{
					excludedFilterList.Add("LogPedidoItemMovimentacao|LogDescricao");
					excludedFilterList.Add("LogPedidoItemMovimentacao|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
				}
			}
			#endregion
			#region LOG_PEDIDO_MOVIMENTACAO
			// Same fixed fields and conditional LogDescricao rule as LogPedido, under the
			// LogPedidoMovimentacao prefix.
			excludedFilterList.Add("LogPedidoMovimentacao|Produto");
			excludedFilterList.Add("LogPedidoMovimentacao|''");

			excludedFilterList.Add("LogPedidoMovimentacao|IdGalralioPedido");
			excludedFilterList.Add("LogPedidoMovimentacao|0");

			//Fixed columns

			var logPedidoMovimentacaoPropertyDisableList = GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE");

			if (logPedidoMovimentacaoPropertyDisableList.Length > 0)
			{
				if (logPedidoMovimentacaoPropertyDisableList.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
				{
					excludedFilterList.Add("LogPedidoMovimentacao|LogDescricao");
					excludedFilterList.Add("LogPedidoMovimentacao|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
				}
			}
			#endregion
			#region SimulacaoCondicaoPamentoParcelas
			// The two simulation types have no model-driven part: every one of their fields is
			// always excluded.
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Id");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");

			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Parcela");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");

			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|DiasVencimento");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");

			// Data is the only field in the two simulation sections bound to null rather than 0.
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Data");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|null");

			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Valor");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");

			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Encargo");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");

			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|Total");
			excludedFilterList.Add("SimulacaoCondicaoPamentoParcelas|0");
			#endregion
			#region SimulacaoCondicaoPagamento
			// All three SimulacaoCondicaoPagamento fields are bound to the literal 0.
			excludedFilterList.Add("SimulacaoCondicaoPagamento|IdGalralioPedido");
			excludedFilterList.Add("SimulacaoCondicaoPagamento|0");

			excludedFilterList.Add("SimulacaoCondicaoPagamento|Parcelas");
			excludedFilterList.Add("SimulacaoCondicaoPagamento|0");

			excludedFilterList.Add("SimulacaoCondicaoPagamento|Id");
			excludedFilterList.Add("SimulacaoCondicaoPagamento|0");
			#endregion
			// Worked count: with every disabled list empty, the result holds 62 pairs (124
			// strings): 29 order, 1 item, 12 quick-entry, 4 critique, 6 log and 10 simulation
			// pairs. With every tested key disabled, 24 order, 19 item and 4 log pairs are added,
			// 109 pairs or 218 strings in all.
			return excludedFilterList;
		}

		/// <summary>
        /// Adiciona um guid ao search da query no cache
        /// </summary>
        /// <param name="entitySearchId">Guid do search já realizado</param>
        /// <param name="searchDefinition">Definição do search à ser adicionado</param>
        [Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid in its default hyphenated text form. The get and remove calls in
			// this class build the key the same way, so all of them address the same cache entry.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

        /// <summary>
        /// Remove um guid de search da query no cache
        /// </summary>
        /// <param name="entitySearchId">Guid do search já realizado</param>
        [Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// No ...ByEntitySearchId method calls this. A stored definition stays available to
			// repeated reads until a caller removes it here.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}

		/// <summary>
        /// Busca Pedido de Compra de Produto de acordo com o search recebido pelo cache.
        /// </summary>
        /// <param name="entitySearchId">Guid do search já realizado</param>
        /// <returns>Lista de Pedido de Compra de Produto do search recebido pelo cache.</returns>
		[Ignore]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast returns null when the entry is missing, has expired or is not a
			// string. That null goes on to GetGalralioPedidoByEntitySearch, which then decides the
			// result. The empty second argument is passed through unchanged.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetGalralioPedidoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Like GetGalralioPedidoByEntitySearchId: reads the cached definition by Guid and runs the item
		/// search with it. A missing entry gives a null definition.
		/// </summary>
		[Ignore]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetGalralioPedidoItemByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Same lookup as the order search: the Guid's text is the key, and a missing or non-string
		/// entry becomes null before it reaches GetLogPedidoItemByEntitySearch.
		/// </summary>
		[Ignore]
		public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetLogPedidoItemByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// A null definition is passed on as is. Whatever happens for a missing search is decided
		/// inside GetLogPedidoItemMovimentacaoByEntitySearch.
		/// </summary>
		[Ignore]
		public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetLogPedidoItemMovimentacaoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// This lookup and the ones for CriticasSKU, the two simulation types and
		/// MapaPedidoCompraProduto return IEnumerable, while the other seven lookups return
		/// IQueryable.
		/// </summary>
		[Ignore]
		public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetDigitacaoRapidaSKUByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// The Guid must have been stored through AddEntitySearchId first, or
		/// GetCriticasSKUByEntitySearch receives null.
		/// </summary>
		[Ignore]
		public IEnumerable<CriticasSKU> GetCriticasSKUByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetCriticasSKUByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Nothing here ties a stored definition to one result type. Any of these lookups passes
		/// whatever string is stored under the Guid to its own search.
		/// </summary>
		[Ignore]
		public IQueryable<LogPedido> GetLogPedidoByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetLogPedidoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Resolved against LogPedidoMovimentacao with the same key format, so a Guid stored for
		/// another search type also reaches this one unchanged.
		/// </summary>
		[Ignore]
		public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetLogPedidoMovimentacaoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// The Guid's string form is the only link between the stored definition and this read. A
		/// different Guid gives an entry that was never stored, so the search gets null.
		/// </summary>
		[Ignore]
		public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetSimulacaoCondicaoPagamentoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// The definition reaches GetSimulacaoCondicaoPamentoParcelasByEntitySearch with an empty
		/// second argument, as in every other lookup here.
		/// </summary>
		[Ignore]
		public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetSimulacaoCondicaoPamentoParcelasByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// MapaPedidoCompraProduto has no section in GetExcludedFilters, unlike the other types
		/// these methods resolve.
		/// </summary>
		[Ignore]
		public IEnumerable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearchId(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetMapaPedidoCompraProdutoByEntitySearch(entitySearchDefinition, "");
		}

		/// <summary>
		/// Uses the same cached definition as GetGalralioPedidoByEntitySearchId but calls the
		/// NoAssociations variant of the search.
		/// </summary>
		[Ignore]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return this.GetGalralioPedidoByEntitySearchNoAssociations(entitySearchDefinition, "");
		}
	}
}
