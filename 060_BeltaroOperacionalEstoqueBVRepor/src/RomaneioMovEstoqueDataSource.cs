// Report data source of the RomaneioMovEstoque screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves three report tables of the RomaneioMovEstoque namespace, StkRomaneio, StkRomaneioItem
	/// and StkRomaneioItemParentComposition, each read through the single RomaneioMovEstoque domain
	/// service below.
	/// </summary>
	public class RomaneioMovEstoqueDataSource
	{
		/// <summary>
		/// Built by the first GetLocal method to run, from its report's parameters with IsSecure
		/// set, then shared by all three. Since it is public, setting it before any read means
		/// GetReportHeaders is never called here.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.RomaneioMovEstoqueDomainService _romaneioMovEstoqueContext;

		/// <summary>
		/// Forwards report, type and replacements to BeltaroReportHelper unchanged.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item and GetLocalStkRomaneio, and its result is
		/// returned unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioMovEstoqueContext == null)
				_romaneioMovEstoqueContext = new Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.RomaneioMovEstoqueDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Filter for StkRomaneio, with an empty replacements array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio), new string[] { });
			// Null or empty filter text means no parsing and a null expression; otherwise the text
			// is parsed for StkRomaneio with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio), jqueryfilter, false, false, false);
			// The service receives the parsed expression and the raw text together, and ToList
			// reads every row inside this call.
			return _romaneioMovEstoqueContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// StkRomaneioItem entry point, built like GetStkRomaneio.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioMovEstoqueContext == null)
				_romaneioMovEstoqueContext = new Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.RomaneioMovEstoqueDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItem), new string[] { });
			// Same parsing rule, applied against StkRomaneioItem.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItem), jqueryfilter, false, false, false);
			return _romaneioMovEstoqueContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Composition entry point, also going through ReadAsCaller.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItemParentComposition> GetLocalStkRomaneioItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioMovEstoqueContext == null)
				_romaneioMovEstoqueContext = new Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.RomaneioMovEstoqueDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Differs from the other two reads only in its replacements, "StkRomaneioItem" and
			// "StkRomaneio", which the helper receives along with the composition type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItemParentComposition), new string[] { "StkRomaneioItem", "StkRomaneio" });
			// The text returned by the helper is parsed against StkRomaneioItemParentComposition;
			// parsing is again skipped when the text is null or empty.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneioItemParentComposition), jqueryfilter, false, false, false);
			// ToList finishes the read before returning the composition rows.
			return _romaneioMovEstoqueContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
