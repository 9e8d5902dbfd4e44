/*
 * Supplies a report with LcfClassifFiscal rows. The public method passes the report item and the
 * private reader to BeltaroReportHelper.ReadAsCaller, and the reader receives a processing Report.
 * The reader creates the domain service once from the report's parameters, turns the report's
 * filter for the view into an expression, and returns the matching rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the ClassificacaoFiscal screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ClassificacaoFiscalDataSource
	{
		/// <summary>
		/// Stays null until the first read. Later reads on this instance reuse it, so its headers
		/// come from the parameters of the first report read.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService _classificacaoFiscalContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfClassifFiscal); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLocalLcfClassifFiscal(Telerik.Reporting.Processing.Report report)
		{
			if (_classificacaoFiscalContext == null)
				_classificacaoFiscalContext = new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements are passed, so the helper gets an empty array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), new string[] { });
			// When the filter is empty, parsing is skipped and a null expression goes to the
			// query. The three false flags are passed as they stand.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jqueryfilter, false, false, false);
			// ToList runs the query here, so the report receives loaded rows rather than a
			// deferred query.
			return _classificacaoFiscalContext.GetLcfClassifFiscalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
