/*
 * Feeds a Telerik report with InventarioAjuste StkRomaneio rows. The public reader hands the
 * report item and its private reader to BeltaroReportHelper.ReadAsCaller. The private reader
 * creates the domain service once, parses the report's filter for StkRomaneio, and lists the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the InventarioAjuste screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class InventarioAjusteDataSource
	{
		public Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.InventarioAjusteDomainService _inventarioAjusteContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			// Created only if unset, from the current report's parameters and with IsSecure set.
			if (_inventarioAjusteContext == null)
				_inventarioAjusteContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.InventarioAjusteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio), new string[] { });
			// An empty filter means no expression, and the service receives null plus the raw
			// filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio), jqueryfilter, false, false, false);
			return _inventarioAjusteContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
