/*
 * Feeds Telerik report items with GalralioPedidoLote rows of the ModalMonitorPedidoCompraLote
 * screen. The public method passes its private loader to ReadAsCaller. The loader creates the
 * domain service once from the report's headers, parses the report filter for this entity and
 * returns the rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Reports
{
	// Report data source of the ModalMonitorPedidoCompraLote screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ModalMonitorPedidoCompraLoteDataSource
	{
		/// <summary>
		/// Public. A preset service is used unchanged; if there is none, the first load creates
		/// one, and every later load on this instance keeps it.
		/// </summary>
		public Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.ModalMonitorPedidoCompraLoteDomainService _modalMonitorPedidoCompraLoteContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item goes only to ReadAsCaller, which calls the loader with the report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote> GetGalralioPedidoLote(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoLote); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote> GetLocalGalralioPedidoLote(Telerik.Reporting.Processing.Report report)
		{
			// Created once with the headers from the report parameters and marked IsSecure.
			if (_modalMonitorPedidoCompraLoteContext == null)
				_modalMonitorPedidoCompraLoteContext = new Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.ModalMonitorPedidoCompraLoteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), new string[] { });
			// When IsNullOrEmpty holds, parsing is skipped and null is sent as the expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), jqueryfilter, false, false, false);
			// The parsed expression and the raw filter are both passed. ToList reads all rows
			// before the loader returns.
			return _modalMonitorPedidoCompraLoteContext.GetGalralioPedidoLoteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
