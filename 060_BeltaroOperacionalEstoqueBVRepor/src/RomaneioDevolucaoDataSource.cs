// Report data source of the RomaneioDevolucao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves three report tables of the RomaneioDevolucao namespace, StkRomaneio, StkRomaneioItem
	/// and StkRomaneioItemParentComposition, all read through one RomaneioDevolucao domain service.
	/// </summary>
	public class RomaneioDevolucaoDataSource
	{
		/// <summary>
		/// Stays null until the first GetLocal call, which builds it from that report's headers
		/// with IsSecure set, and the remaining calls reuse it. A value assigned to this public
		/// field beforehand is used instead of building one.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.RomaneioDevolucaoDomainService _romaneioDevolucaoContext;

		/// <summary>
		/// Pass-through to BeltaroReportHelper.GetFilterExpression; only the composition read
		/// passes a non-empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item and GetLocalStkRomaneio go to ReadAsCaller, whose result is returned
		/// unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioDevolucaoContext == null)
				_romaneioDevolucaoContext = new Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.RomaneioDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio), new string[] { });
			// Parsing is skipped for a null or empty filter, so the expression is null; any other
			// text is parsed for StkRomaneio with the three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio), jqueryfilter, false, false, false);
			// The raw filter goes along with the parsed expression, and ToList builds the List
			// here rather than when the report enumerates it.
			return _romaneioDevolucaoContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for StkRomaneioItem, wired the same way.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioDevolucaoContext == null)
				_romaneioDevolucaoContext = new Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.RomaneioDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem), new string[] { });
			// Parsed against StkRomaneioItem, the type its filter was built for.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItem), jqueryfilter, false, false, false);
			return _romaneioDevolucaoContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the composition table.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItemParentComposition> GetLocalStkRomaneioItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioDevolucaoContext == null)
				_romaneioDevolucaoContext = new Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.RomaneioDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Builds the composition filter with two replacements, "StkRomaneioItem" and
			// "StkRomaneio", passed to the helper as given.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItemParentComposition), new string[] { "StkRomaneioItem", "StkRomaneio" });
			// Whatever filter text the helper returned is parsed against
			// StkRomaneioItemParentComposition; parsing is still skipped when the text is null or
			// empty.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneioItemParentComposition), jqueryfilter, false, false, false);
			// ToList reads all composition rows before the method returns.
			return _romaneioDevolucaoContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
