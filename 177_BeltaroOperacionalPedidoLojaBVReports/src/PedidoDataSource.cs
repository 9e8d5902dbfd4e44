/*
 * Supplies a report with GalralioPedido rows. The public reader hands its private counterpart to
 * BeltaroReportHelper.ReadAsCaller; the private reader creates the PedidoDomainService once from
 * the report's parameters, turns the report filter into a search for that type and returns the
 * service's rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.Reports
{
	// Report data source of the Pedido screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class PedidoDataSource
	{
		public Beltaro.Operacional.PedidoLoja.BV.Pedido.PedidoDomainService _pedidoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
		private IEnumerable<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
		{
			// The service is built only while the field is null, so later reads reuse the headers
			// of the first report processed, or a service assigned from outside.
			if (_pedidoContext == null)
				_pedidoContext = new Beltaro.Operacional.PedidoLoja.BV.Pedido.PedidoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido), jqueryfilter, false, false, false);
			return _pedidoContext.GetGalralioPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
