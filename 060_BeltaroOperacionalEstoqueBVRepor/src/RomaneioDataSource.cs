// Report data source of the Romaneio screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves three report tables, StkRomaneio, StkRomaneioItem and
	/// StkRomaneioItemParentComposition, all read through one Romaneio domain service. The third
	/// differs only in the replacements it passes when building its filter.
	/// </summary>
	public class RomaneioDataSource
	{
		/// <summary>
		/// Lazily created by the first GetLocal method to run, from that report's parameters with
		/// IsSecure set. The other two reuse it, so all three tables of one instance go through the
		/// same service and headers.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.Romaneio.RomaneioDomainService _romaneioContext;

		/// <summary>
		/// Forwards its arguments unchanged; the replacements array is empty for StkRomaneio and
		/// StkRomaneioItem and holds two names for the parent composition.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item and GetLocalStkRomaneio, and its result is
		/// returned as is.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioContext == null)
				_romaneioContext = new Beltaro.Operacional.Estoque.BV.Romaneio.RomaneioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio), new string[] { });
			// A null or empty filter leaves the expression null; otherwise the text is parsed for
			// StkRomaneio with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio), jqueryfilter, false, false, false);
			// Both the parsed expression and the raw text reach the service, and ToList reads the
			// rows before returning.
			return _romaneioContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioContext == null)
				_romaneioContext = new Beltaro.Operacional.Estoque.BV.Romaneio.RomaneioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem), new string[] { });
			// Same null-or-empty rule, with the text parsed against StkRomaneioItem.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItem), jqueryfilter, false, false, false);
			return _romaneioContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the composition table, wired like the other two.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItemParentComposition> GetLocalStkRomaneioItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioContext == null)
				_romaneioContext = new Beltaro.Operacional.Estoque.BV.Romaneio.RomaneioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The only call here with replacements: "StkRomaneioItem" and "StkRomaneio" are handed
			// to the helper's filter builder along with the composition type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItemParentComposition), new string[] { "StkRomaneioItem", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneioItemParentComposition), jqueryfilter, false, false, false);
			// As for the other tables, ToList finishes the read inside this method.
			return _romaneioContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
