/*
 * Supplies a report with LcfClassificacaoUnidadeEx rows of the NCMUnidMedidaExportacao screen. The
 * public method hands its report item and the private reader to BeltaroReportHelper.ReadAsCaller.
 * On the first read, the reader creates the domain service with headers from the report's
 * parameters. On every read, it turns the report's filter for the view into an expression and
 * returns the rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the NCMUnidMedidaExportacao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class NCMUnidMedidaExportacaoDataSource
	{
		/// <summary>
		/// Null until first used, then reused by every later read of this instance. Its headers
		/// come from the first report's parameters.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.NCMUnidMedidaExportacaoDomainService _nCMUnidMedidaExportacaoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeEx(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfClassificacaoUnidadeEx); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx> GetLocalLcfClassificacaoUnidadeEx(Telerik.Reporting.Processing.Report report)
		{
			if (_nCMUnidMedidaExportacaoContext == null)
				_nCMUnidMedidaExportacaoContext = new Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.NCMUnidMedidaExportacaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is read for LcfClassificacaoUnidadeEx with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx), new string[] { });
			// When the filter is empty, parsing is skipped and the expression is null. The three
			// false flags stay as they are.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx), jqueryfilter, false, false, false);
			// ToList runs the query here and returns loaded rows to the report.
			return _nCMUnidMedidaExportacaoContext.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
