// Report data source of the LookupRomaneioItemPendenteRetorno screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves one report table, the LookupRomaneioItemPendenteRetorno entity, which shares its name
	/// with its namespace and with this screen.
	/// </summary>
	public class LookupRomaneioItemPendenteRetornoDataSource
	{
		/// <summary>
		/// Built on first use from the report's parameters with IsSecure set, then reused. A value
		/// assigned to this public field before the first read is used, and no new service is
		/// built.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetornoDomainService _lookupRomaneioItemPendenteRetornoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item and GetLocalLookupRomaneioItemPendenteRetorno go to ReadAsCaller, whose
		/// result is returned unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLookupRomaneioItemPendenteRetorno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLookupRomaneioItemPendenteRetorno); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno> GetLocalLookupRomaneioItemPendenteRetorno(Telerik.Reporting.Processing.Report report)
		{
			if (_lookupRomaneioItemPendenteRetornoContext == null)
				_lookupRomaneioItemPendenteRetornoContext = new Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetornoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements are needed, so the helper gets an empty array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), new string[] { });
			// When the filter text is null or empty, the expression stays null and nothing is
			// parsed; otherwise parsing uses the entity type and three false flags.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno), jqueryfilter, false, false, false);
			// The raw filter travels with the parsed expression, and ToList builds the full list
			// before returning.
			return _lookupRomaneioItemPendenteRetornoContext.GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
