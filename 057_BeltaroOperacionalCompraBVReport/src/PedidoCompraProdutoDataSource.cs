/*
 * Supplies the rows for report data items bound to the purchase-order product entities. Each
 * public getter hands the report item and a private reader to BeltaroReportHelper.ReadAsCaller,
 * and the reader receives the processing report. Every reader follows one path: make sure the
 * shared domain service exists, get the report's filter text for its entity type, parse it into an
 * entity search when it is not empty, and run the service's ByEntitySearchNoAssociations query
 * with both the parsed and the raw filter. All readers share one service field, so the first
 * reader to run fixes the headers that later readers on the same instance use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Reports
{
	// Report data source of the PedidoCompraProduto screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class PedidoCompraProdutoDataSource
	{
		/// <summary>
		/// Built by whichever reader runs first, from that report's parameters, and reused by every
		/// later reader on this instance. Because it is public and only filled when null, a service
		/// assigned from outside beforehand is used as is, and its headers and IsSecure are left as
		/// they were.
		/// </summary>
		public Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService _pedidoCompraProdutoContext;

		/// <summary>
		/// Delegates to BeltaroReportHelper with the report, the entity type whose filter is wanted
		/// and a replacement list; every reader in this class passes an empty list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Public entry point for the CriticasSKU data item. The report item is typed as object and
		/// passed on untouched, and ReadAsCaller must supply the processing report that
		/// GetLocalCriticasSKU takes.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> GetCriticasSKU(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCriticasSKU); }
		/// <summary>
		/// Reads CriticasSKU rows. The steps below are repeated in every other reader of this
		/// class; only the entity type and the service method differ.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> GetLocalCriticasSKU(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation: the headers come from the report parameters through GetReportHeaders,
			// and IsSecure is set to true on the new service before any query runs.
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Each reader passes its own entity type here and again to the parse step below, so
			// changing one without the other mixes types.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU), new string[] { });
			// A null or empty filter gives a null parsed search; otherwise the raw text is parsed
			// for the same type with all three flags false. For example, an empty report filter
			// leaves jexpression null and jqueryfilter empty, and both still go to the query.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU), jqueryfilter, false, false, false);
			// The parsed search goes first and the raw filter second. ToList runs the query here,
			// so the report receives a materialized list rather than a deferred query on the
			// shared service.
			return _pedidoCompraProdutoContext.GetCriticasSKUByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the DigitacaoRapidaSKU data item; it reaches its reader through
		/// ReadAsCaller just as GetCriticasSKU does.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> GetDigitacaoRapidaSKU(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDigitacaoRapidaSKU); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> GetLocalDigitacaoRapidaSKU(Telerik.Reporting.Processing.Report report)
		{
			// If an earlier reader on this instance already built the service, this check is
			// skipped and that earlier report's headers stay in effect.
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU), jqueryfilter, false, false, false);
			// Runs the service's DigitacaoRapidaSKU query at once through ToList, with the same
			// two filter forms as every other reader.
			return _pedidoCompraProdutoContext.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the GalralioPedido data item, with the same ReadAsCaller hand-off.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Filter text is looked up for GalralioPedido; an empty result again leads to a null
			// parsed search on the next line.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido), jqueryfilter, false, false, false);
			return _pedidoCompraProdutoContext.GetGalralioPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the GalralioPedidoItem data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem> GetGalralioPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem), jqueryfilter, false, false, false);
			// Calls the service's GalralioPedidoItem query and materializes it with ToList before
			// returning.
			return _pedidoCompraProdutoContext.GetGalralioPedidoItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the GalralioPedidoItemParentComposition data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItemParentComposition> GetLocalGalralioPedidoItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItemParentComposition), new string[] { });
			// The parse step uses the GalralioPedidoItemParentComposition type, matching the
			// filter lookup above and the query below.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItemParentComposition), jqueryfilter, false, false, false);
			return _pedidoCompraProdutoContext.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the LogPedido data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido> GetLogPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedido); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido> GetLocalLogPedido(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido), jqueryfilter, false, false, false);
			// Returns LogPedido rows from the shared service, run immediately by ToList.
			return _pedidoCompraProdutoContext.GetLogPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the LogPedidoItem data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem> GetLogPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem> GetLocalLogPedidoItem(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem), jqueryfilter, false, false, false);
			// Same query shape, for LogPedidoItem, with the parsed search first and the raw filter
			// second.
			return _pedidoCompraProdutoContext.GetLogPedidoItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the LogPedidoItemMovimentacao data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoItemMovimentacao); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> GetLocalLogPedidoItemMovimentacao(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao), jqueryfilter, false, false, false);
			// Materializes LogPedidoItemMovimentacao rows from the shared service.
			return _pedidoCompraProdutoContext.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the LogPedidoMovimentacao data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLogPedidoMovimentacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoMovimentacao); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> GetLocalLogPedidoMovimentacao(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao), jqueryfilter, false, false, false);
			// Materializes LogPedidoMovimentacao rows from the shared service.
			return _pedidoCompraProdutoContext.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the MapaPedidoCompraProduto data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto> GetMapaPedidoCompraProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMapaPedidoCompraProduto); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto> GetLocalMapaPedidoCompraProduto(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto), jqueryfilter, false, false, false);
			// Materializes MapaPedidoCompraProduto rows, filtered by the report's expression when
			// one is set.
			return _pedidoCompraProdutoContext.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the SimulacaoCondicaoPagamento data item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalSimulacaoCondicaoPagamento); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> GetLocalSimulacaoCondicaoPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento), jqueryfilter, false, false, false);
			// Materializes SimulacaoCondicaoPagamento rows from the shared service.
			return _pedidoCompraProdutoContext.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the SimulacaoCondicaoPamentoParcelas data item; the name is used as it
		/// stands in the type, the getter and the service query.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalSimulacaoCondicaoPamentoParcelas); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> GetLocalSimulacaoCondicaoPamentoParcelas(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraProdutoContext == null)
				_pedidoCompraProdutoContext = new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas), jqueryfilter, false, false, false);
			// Materializes SimulacaoCondicaoPamentoParcelas rows, the last of the readers that
			// share the service field.
			return _pedidoCompraProdutoContext.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
