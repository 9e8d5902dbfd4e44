/*
 * Loads LjvCaixaLancamento rows from the ConsultaMovimentoCaixaLoja domain service for a report.
 * The public getter hands its item and the private loader to BeltaroReportHelper.ReadAsCaller. The
 * loader builds the service once, converts the report's filter into a search expression and
 * returns the rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConsultaMovimentoCaixaLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConsultaMovimentoCaixaLojaDataSource
	{
		/// <summary>
		/// Null until the loader's first run, then reused. Its headers come from the report that
		/// triggered that first run.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.ConsultaMovimentoCaixaLojaDomainService _consultaMovimentoCaixaLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento> GetLjvCaixaLancamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaLancamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento> GetLocalLjvCaixaLancamento(Telerik.Reporting.Processing.Report report)
		{
			// Creates the service lazily with IsSecure true, using headers read from
			// report.Parameters.
			if (_consultaMovimentoCaixaLojaContext == null)
				_consultaMovimentoCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.ConsultaMovimentoCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento), new string[] { });
			// An empty filter text skips parsing, so a null expression goes to the service
			// alongside that text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento), jqueryfilter, false, false, false);
			// ToList runs the query here, so the report receives a finished list.
			return _consultaMovimentoCaixaLojaContext.GetLjvCaixaLancamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
