/*
 * Feeds a Telerik report with ConsultaInventario rows of two types, StkRomaneioAjuste and its item
 * type. Each public reader hands the report item and a private reader to
 * BeltaroReportHelper.ReadAsCaller. The private reader creates the shared domain service on first
 * use, parses the report's filter into an entity search, and lists the matching rows. Both readers
 * use one service instance, whose headers come from the report read first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the ConsultaInventario screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConsultaInventarioDataSource
	{
		/// <summary>
		/// Shared by both readers. A caller may preset it, and the code below then does not replace
		/// it.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.ConsultaInventarioDomainService _consultaInventarioContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// StkRomaneioAjuste here is the ConsultaInventario namespace's type, not the same-named
		/// type of other screens.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste> GetStkRomaneioAjuste(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjuste); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste> GetLocalStkRomaneioAjuste(Telerik.Reporting.Processing.Report report)
		{
			// Creates the service only when no reader has done so yet, marking it IsSecure.
			if (_consultaInventarioContext == null)
				_consultaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.ConsultaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste), jqueryfilter, false, false, false);
			return _consultaInventarioContext.GetStkRomaneioAjusteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for the item rows of the adjustment.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem> GetStkRomaneioAjusteItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjusteItem); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem> GetLocalStkRomaneioAjusteItem(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaInventarioContext == null)
				_consultaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.ConsultaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem), new string[] { });
			// Filter and parse both use StkRomaneioAjusteItem. An empty filter passes a null
			// expression with the raw filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem), jqueryfilter, false, false, false);
			return _consultaInventarioContext.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
