/*
 * Supplies LjvLojaAgrupamento rows to a Telerik report. The report item goes through
 * BeltaroReportHelper.ReadAsCaller to a local reader. That reader parses the report's filter into
 * an entity search and runs it on an AgrupamentoLojaDomainService that it creates on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the AgrupamentoLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class AgrupamentoLojaDataSource
	{
		/// <summary>
		/// This field holds the service built on the first read from that report's parameter
		/// headers, with IsSecure set. A non-null value, including one assigned from outside, is
		/// reused without rebuilding.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.AgrupamentoLojaDomainService _agrupamentoLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento> GetLjvLojaAgrupamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLojaAgrupamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento> GetLocalLjvLojaAgrupamento(Telerik.Reporting.Processing.Report report)
		{
			if (_agrupamentoLojaContext == null)
				_agrupamentoLojaContext = new Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.AgrupamentoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento), new string[] { });
			// A null or empty filter yields a null expression, so only the raw filter string
			// reaches the service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento), jqueryfilter, false, false, false);
			// ToList forces the query now, so the returned rows no longer depend on the service.
			return _agrupamentoLojaContext.GetLjvLojaAgrupamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
