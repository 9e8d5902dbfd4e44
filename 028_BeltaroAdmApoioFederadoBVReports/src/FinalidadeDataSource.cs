/*
 * Supplies a report with LcfFinalidade rows. The public method passes its report item and the
 * private reader to BeltaroReportHelper.ReadAsCaller. The reader creates the Finalidade domain
 * service on first use from the report's parameters, parses the report's filter for the view, and
 * returns the matching rows loaded into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the Finalidade screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class FinalidadeDataSource
	{
		/// <summary>
		/// Null until the first read creates it. It is then kept for the life of this instance,
		/// with the headers of the first report read.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.Finalidade.FinalidadeDomainService _finalidadeContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade> GetLcfFinalidade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfFinalidade); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade> GetLocalLcfFinalidade(Telerik.Reporting.Processing.Report report)
		{
			// The service is created only when none exists, so IsSecure is already set before its
			// first query.
			if (_finalidadeContext == null)
				_finalidadeContext = new Beltaro.Adm.Apoio.Federado.BV.Finalidade.FinalidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade), new string[] { });
			// An empty filter gives a null expression and no parsing.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade), jqueryfilter, false, false, false);
			// Both the parsed expression and the raw filter go to the service, and ToList runs the
			// query immediately.
			return _finalidadeContext.GetLcfFinalidadeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
