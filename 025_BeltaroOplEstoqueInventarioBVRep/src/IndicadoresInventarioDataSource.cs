/*
 * Feeds a Telerik report with IndicadoresInventario StkRomaneioAjuste rows. The public reader
 * passes the report item and its private reader to BeltaroReportHelper.ReadAsCaller. The private
 * reader creates the domain service once, turns the report's filter into an entity search, and
 * lists the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the IndicadoresInventario screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class IndicadoresInventarioDataSource
	{
		/// <summary>
		/// Created lazily on the first read and reused afterwards.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.IndicadoresInventarioDomainService _indicadoresInventarioContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste> GetStkRomaneioAjuste(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjuste); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste> GetLocalStkRomaneioAjuste(Telerik.Reporting.Processing.Report report)
		{
			// Headers come from the parameters of the report present at creation.
			if (_indicadoresInventarioContext == null)
				_indicadoresInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.IndicadoresInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste), jqueryfilter, false, false, false);
			// ToList makes the rows a concrete list before they reach the report engine.
			return _indicadoresInventarioContext.GetStkRomaneioAjusteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
