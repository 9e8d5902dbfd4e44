/*
 * Loads ContaMov rows from the DepositoTransferenciaCaixa domain service for a report. The public
 * getter passes its item and the private loader to BeltaroReportHelper.ReadAsCaller. The loader
 * creates the service on first use, turns the report's filter into a search expression and returns
 * the matches as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the DepositoTransferenciaCaixa screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class DepositoTransferenciaCaixaDataSource
	{
		/// <summary>
		/// Holds the service created by the first load. Later loads reuse it, with the headers of
		/// that first report.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.DepositoTransferenciaCaixaDomainService _depositoTransferenciaCaixaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov> GetContaMov(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalContaMov); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov> GetLocalContaMov(Telerik.Reporting.Processing.Report report)
		{
			// Builds the service with IsSecure true from headers taken from report.Parameters.
			if (_depositoTransferenciaCaixaContext == null)
				_depositoTransferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.DepositoTransferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov), new string[] { });
			// A non-empty filter is parsed against DepositoTransferenciaCaixa.ContaMov with all
			// three flags false. An empty one leaves the expression null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov), jqueryfilter, false, false, false);
			// Passes both forms of the filter, and ToList runs the query before returning.
			return _depositoTransferenciaCaixaContext.GetContaMovByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
