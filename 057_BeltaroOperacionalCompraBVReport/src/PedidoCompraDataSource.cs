/*
 * Feeds Telerik report items with rows of twelve PedidoCompra entities, from criticisms and quick
 * entry to order items, logs, the order map and payment simulations. Each entity has a public
 * method that passes a private loader to BeltaroReportHelper.ReadAsCaller. Every loader shares one
 * domain service field, which is created lazily with the headers of the first report that loads.
 * Each loader parses the report filter for its own entity type and calls that entity's
 * ByEntitySearchNoAssociations query. The rows come back as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Reports
{
	// Report data source of the PedidoCompra screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class PedidoCompraDataSource
	{
		/// <summary>
		/// Shared by all twelve loaders. Suppose report A first calls GetCriticasSKU: the service
		/// is built with A's headers. A later GetLogPedido call on the same instance reuses it. A
		/// service set from outside is used as is and is not marked IsSecure here.
		/// </summary>
		public Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService _pedidoCompraContext;

		/// <summary>
		/// A thin wrapper, so every loader reaches the helper in the same way; each one passes an
		/// empty replacement list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item is not read here. ReadAsCaller calls the loader with the processing
		/// report whose parameters and filter are used.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU> GetCriticasSKU(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCriticasSKU); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU> GetLocalCriticasSKU(Telerik.Reporting.Processing.Report report)
		{
			// The same lazy creation appears in every loader, so whichever runs first decides the
			// headers; the service is marked IsSecure.
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU), new string[] { });
			// When IsNullOrEmpty holds for the filter, parsing is skipped and null goes as the
			// expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU), jqueryfilter, false, false, false);
			// The query gets both the parsed expression and the raw filter. ToList runs it before
			// the loader returns.
			return _pedidoCompraContext.GetCriticasSKUByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as GetCriticasSKU, with DigitacaoRapidaSKU as the entity.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU> GetDigitacaoRapidaSKU(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDigitacaoRapidaSKU); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU> GetLocalDigitacaoRapidaSKU(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU), new string[] { });
			// The type given to the parser matches the entity the service call below returns.
			// Changing one means changing the other.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads GalralioPedido rows through the shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido), new string[] { });
			// An empty filter gives the call (null, ""), so the query runs with no search
			// expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetGalralioPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads the order's item rows. Any service built by another loader is reused here.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem> GetGalralioPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem), jqueryfilter, false, false, false);
			// ToList brings every matching row into memory at this point.
			return _pedidoCompraContext.GetGalralioPedidoItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads GalralioPedidoItemParentComposition rows through the same pattern.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItemParentComposition> GetLocalGalralioPedidoItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// Skipped when another loader has already built the service, even for a different
			// report on this instance.
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItemParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItemParentComposition), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads LogPedido rows. The four log loaders differ only in entity type and service
		/// method.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido> GetLogPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedido); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido> GetLocalLogPedido(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido), new string[] { });
			// Parsing uses the same three false flags as every other loader here.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetLogPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads LogPedidoItem rows through the shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLogPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem> GetLocalLogPedidoItem(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetLogPedidoItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads LogPedidoItemMovimentacao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoItemMovimentacao); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao> GetLocalLogPedidoItemMovimentacao(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads LogPedidoMovimentacao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao> GetLogPedidoMovimentacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLogPedidoMovimentacao); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao> GetLocalLogPedidoMovimentacao(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads MapaPedidoCompra rows with the report's filter.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra> GetMapaPedidoCompra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMapaPedidoCompra); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra> GetLocalMapaPedidoCompra(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra), jqueryfilter, false, false, false);
			// The raw filter goes with the parsed expression so the service receives both forms.
			return _pedidoCompraContext.GetMapaPedidoCompraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads SimulacaoCondicaoPagamento rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalSimulacaoCondicaoPagamento); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento> GetLocalSimulacaoCondicaoPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento), jqueryfilter, false, false, false);
			return _pedidoCompraContext.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads SimulacaoCondicaoPamentoParcelas rows. The entity and method names are spelled
		/// this way in the service and must match it.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalSimulacaoCondicaoPamentoParcelas); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas> GetLocalSimulacaoCondicaoPamentoParcelas(Telerik.Reporting.Processing.Report report)
		{
			if (_pedidoCompraContext == null)
				_pedidoCompraContext = new Beltaro.Operacional.Compra.BV.PedidoCompra.PedidoCompraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas), jqueryfilter, false, false, false);
			// Like every loader, this returns a list, so the report never enumerates a live query.
			return _pedidoCompraContext.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
