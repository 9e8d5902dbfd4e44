/*
 * Supplies the rows of a Telerik report by turning the report's filter into an entity search and
 * running it through the statement domain service. GetFinMovimentoLoja is the entry the report
 * binds to: it hands the report item and GetLocalFinMovimentoLoja, a reader over the processing
 * report, to BeltaroReportHelper.ReadAsCaller. The reader creates the domain service on first use
 * and reuses it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Reports
{
	// Report data source of the ExtratoMovimentacaoFinanceiraLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ExtratoMovimentacaoFinanceiraLojaDataSource
	{
		public Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.ExtratoMovimentacaoFinanceiraLojaDomainService _extratoMovimentacaoFinanceiraLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja> GetFinMovimentoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinMovimentoLoja); }
		private IEnumerable<Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja> GetLocalFinMovimentoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The service is built once per data source instance, from the report parameters as
			// request headers and with IsSecure set. Later reads reuse it with those first
			// headers.
			if (_extratoMovimentacaoFinanceiraLojaContext == null)
				_extratoMovimentacaoFinanceiraLojaContext = new Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.ExtratoMovimentacaoFinanceiraLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja), new string[] { });
			// An empty filter gives a null expression, so the service receives null along with the
			// raw filter string.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja), jqueryfilter, false, false, false);
			return _extratoMovimentacaoFinanceiraLojaContext.GetFinMovimentoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
