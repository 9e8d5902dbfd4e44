/*
 * Supplies a report with LcfRegimeTributario rows. The public method hands its report item and the
 * private reader to BeltaroReportHelper.ReadAsCaller. On its first call, the reader creates the
 * RegimeTributario domain service from the report's parameters. It then parses the report's filter
 * for the view and returns the matching rows loaded into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the RegimeTributario screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class RegimeTributarioDataSource
	{
		/// <summary>
		/// Null until the first read creates it. From then on, it is shared by every read on this
		/// instance.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.RegimeTributarioDomainService _regimeTributarioContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario> GetLcfRegimeTributario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfRegimeTributario); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario> GetLocalLcfRegimeTributario(Telerik.Reporting.Processing.Report report)
		{
			if (_regimeTributarioContext == null)
				_regimeTributarioContext = new Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.RegimeTributarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements are passed, so the filter is taken for LcfRegimeTributario as the
			// report holds it.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario), new string[] { });
			// When the filter is empty, parsing is skipped and a null expression is passed on.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario), jqueryfilter, false, false, false);
			// ToList runs the query before the report receives the rows.
			return _regimeTributarioContext.GetLcfRegimeTributarioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
