// Report data source of the AgrupadorRegraLocal screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Reports
{
	/// <summary>
	/// Serves three entity types of the AgrupadorRegraLocal screen to a report. Each type has a
	/// public reader that hands a private one to ReadAsCaller, and all three share one
	/// AgrupadorRegraLocalDomainService.
	/// </summary>
	public class AgrupadorRegraLocalDataSource
	{
		/// <summary>
		/// Built by whichever private reader runs first on this instance, from that report's
		/// parameters and with IsSecure set; the other two readers then reuse it unchanged. A
		/// service assigned from outside before any read is used as given.
		/// </summary>
		public Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.AgrupadorRegraLocalDomainService _agrupadorRegraLocalContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Returns whatever ReadAsCaller yields after it is handed the report item and
		/// GetLocalLcfAgrupadorRegraLocal; only the private reader touches the shared field.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraLocal); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal> GetLocalLcfAgrupadorRegraLocal(Telerik.Reporting.Processing.Report report)
		{
			if (_agrupadorRegraLocalContext == null)
				_agrupadorRegraLocalContext = new Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.AgrupadorRegraLocalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal), new string[] { });
			// When IsNullOrEmpty holds for the filter, parsing is skipped, so the domain method
			// gets a null expression next to the raw filter value.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal), jqueryfilter, false, false, false);
			// ToList runs the query inside the private reader, so the results are complete before
			// they return through the helper.
			return _agrupadorRegraLocalContext.GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrd(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraLocalPrd); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd> GetLocalLcfAgrupadorRegraLocalPrd(Telerik.Reporting.Processing.Report report)
		{
			if (_agrupadorRegraLocalContext == null)
				_agrupadorRegraLocalContext = new Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.AgrupadorRegraLocalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// LcfAgrupadorRegraLocalPrd is a plain reader: it passes empty replacements and all
			// three parse flags false, the same shape as the reader above.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd), jqueryfilter, false, false, false);
			return _agrupadorRegraLocalContext.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition> GetLcfAgrupadorRegraLocalPrdParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfAgrupadorRegraLocalPrdParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition> GetLocalLcfAgrupadorRegraLocalPrdParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_agrupadorRegraLocalContext == null)
				_agrupadorRegraLocalContext = new Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.AgrupadorRegraLocalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The only reader in this class that passes a replacement name,
			// LcfAgrupadorRegraLocal, to GetFilterExpression; the two plain readers pass an empty
			// array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition), new string[] { "LcfAgrupadorRegraLocal" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocalPrdParentComposition), jqueryfilter, false, false, false);
			// As in the other readers, both the parsed expression and the unparsed filter reach
			// the domain method. The entity here stays in step with the two typeof arguments
			// above.
			return _agrupadorRegraLocalContext.GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
