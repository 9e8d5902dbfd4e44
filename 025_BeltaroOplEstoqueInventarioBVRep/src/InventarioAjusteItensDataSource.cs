/*
 * Feeds a Telerik report with InventarioAjusteItens rows of six entity types, one public reader
 * per type. Each public reader gives BeltaroReportHelper.ReadAsCaller the report item and a
 * private reader taking a processing Report. The private reader creates the shared domain service
 * on first use, parses the report's filter for its own entity type, and lists the service's
 * matching rows. Only the StkColetaItem reader turns a null answer from the service into an empty
 * list. All six readers share one service, whose headers come from the first report read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the InventarioAjusteItens screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class InventarioAjusteItensDataSource
	{
		/// <summary>
		/// One service for all six readers. It is created by whichever reader runs first, or it is
		/// preset by the caller, in which case IsSecure is not set here.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService _inventarioAjusteItensContext;

		/// <summary>
		/// Every reader passes its own entity type and an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report engine's entry for StkColeta; the typed work happens in GetLocalStkColeta.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta> GetStkColeta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColeta); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta> GetLocalStkColeta(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation with the current report's parameters as headers; later reads keep
			// them.
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta), new string[] { });
			// A null or empty filter leaves jexpression null; otherwise the filter is parsed for
			// StkColeta.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta), jqueryfilter, false, false, false);
			return _inventarioAjusteItensContext.GetStkColetaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem> GetStkColetaItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaItem); }
		/// <summary>
		/// Enumerable.ToList throws ArgumentNullException on a null source, which is why this
		/// reader substitutes an empty queryable before listing.
		/// </summary>
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem> GetLocalStkColetaItem(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem), new string[] { });
			// Parses against StkColetaItem, the same type the filter was built for.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem), jqueryfilter, false, false, false);
			// The service answers no list (null) when no count matches the search: the report then has no rows.
			return (_inventarioAjusteItensContext.GetStkColetaItemByEntitySearchNoAssociations(jexpression, jqueryfilter) ?? Enumerable.Empty<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem>().AsQueryable()).ToList();
		}

		/// <summary>
		/// Same path as the other readers, for StkRomaneioAjusteItemAux rows.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAux(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioAjusteItemAux); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux> GetLocalStkRomaneioAjusteItemAux(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux), jqueryfilter, false, false, false);
			// The rows are listed without a null substitute.
			return _inventarioAjusteItensContext.GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for StkRomaneioItem rows.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem), jqueryfilter, false, false, false);
			return _inventarioAjusteItensContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for StkRomaneioItemNovo rows.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo> GetStkRomaneioItemNovo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemNovo); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo> GetLocalStkRomaneioItemNovo(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo), jqueryfilter, false, false, false);
			return _inventarioAjusteItensContext.GetStkRomaneioItemNovoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for TotaisAjuste rows. They pass through the same filter-to-search step as
		/// the row readers.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste> GetTotaisAjuste(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTotaisAjuste); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste> GetLocalTotaisAjuste(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioAjusteItensContext == null)
				_inventarioAjusteItensContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste), jqueryfilter, false, false, false);
			// Returns whatever rows the service yields for the search, as a list.
			return _inventarioAjusteItensContext.GetTotaisAjusteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
