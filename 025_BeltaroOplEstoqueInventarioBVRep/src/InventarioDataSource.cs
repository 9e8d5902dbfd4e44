/*
 * Feeds a report with TbcFilial rows. The public reader passes the report item and its private
 * reader to BeltaroReportHelper.ReadAsCaller, and the private reader parses the report's filter
 * and reads the matching rows through a lazily created Inventario domain service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the Inventario screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class InventarioDataSource
	{
		public Beltaro.Opl.Estoque.Inventario.BV.Inventario.InventarioDomainService _inventarioContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial> GetTbcFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFilial); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial> GetLocalTbcFilial(Telerik.Reporting.Processing.Report report)
		{
			// Created from the first report's parameter headers with IsSecure set; a service
			// assigned earlier is kept.
			if (_inventarioContext == null)
				_inventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.Inventario.InventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial), new string[] { });
			// An empty filter gives a null expression, so no parsed search is sent.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial), jqueryfilter, false, false, false);
			// ToList materializes the rows before they are returned.
			return _inventarioContext.GetTbcFilialByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
