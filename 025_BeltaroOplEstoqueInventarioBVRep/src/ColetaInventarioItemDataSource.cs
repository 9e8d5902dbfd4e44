/*
 * Feeds a Telerik report with ColetaInventarioItem StkColetaItens rows. The public reader passes
 * the report item and its private reader to BeltaroReportHelper.ReadAsCaller. The private reader
 * creates the domain service once, builds an entity search from the report's filter, and lists the
 * matching rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the ColetaInventarioItem screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ColetaInventarioItemDataSource
	{
		/// <summary>
		/// Public; it is created on the first read and kept for later reads on this instance.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.ColetaInventarioItemDomainService _coletaInventarioItemContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens> GetStkColetaItens(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaItens); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens> GetLocalStkColetaItens(Telerik.Reporting.Processing.Report report)
		{
			// Headers are taken from the first report's parameters; later reads keep them.
			if (_coletaInventarioItemContext == null)
				_coletaInventarioItemContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.ColetaInventarioItemDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens), new string[] { });
			// An empty filter leaves jexpression null, and the raw filter is still passed
			// alongside it below.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens), jqueryfilter, false, false, false);
			return _coletaInventarioItemContext.GetStkColetaItensByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
