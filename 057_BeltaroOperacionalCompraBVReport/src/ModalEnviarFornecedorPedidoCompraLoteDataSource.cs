/*
 * Feeds Telerik report items with GalralioPedido rows of the ModalEnviarFornecedorPedidoCompraLote
 * screen. ReadAsCaller calls the private loader with the processing report. The loader builds the
 * domain service once from the report's headers, turns the report filter into an entity search and
 * returns the rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Reports
{
	// Report data source of the ModalEnviarFornecedorPedidoCompraLote screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ModalEnviarFornecedorPedidoCompraLoteDataSource
	{
		/// <summary>
		/// Public and created lazily. A service set by a caller is used as is; otherwise the first
		/// load creates it and later loads reuse it with the same headers.
		/// </summary>
		public Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.ModalEnviarFornecedorPedidoCompraLoteDomainService _modalEnviarFornecedorPedidoCompraLoteContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item only goes to ReadAsCaller, which supplies the report to the loader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
		{
			// Marked IsSecure; the headers come from the report parameters of the first load.
			if (_modalEnviarFornecedorPedidoCompraLoteContext == null)
				_modalEnviarFornecedorPedidoCompraLoteContext = new Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.ModalEnviarFornecedorPedidoCompraLoteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido), new string[] { });
			// A filter for which IsNullOrEmpty holds is not parsed, and the expression stays null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido), jqueryfilter, false, false, false);
			// Both forms of the filter go to the service, and ToList runs the query inside the
			// loader.
			return _modalEnviarFornecedorPedidoCompraLoteContext.GetGalralioPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
