/*
 * Supplies a Telerik report with the LjvOperacaoVendaLoja rows of the OperacaoVendaGE domain
 * service. ReadAsCaller calls the private worker with the processing Report. The worker builds the
 * service once from the report's parameter headers, parses the report's filter into a search and
 * lists the matching rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the OperacaoVendaGE screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class OperacaoVendaGEDataSource
	{
		/// <summary>
		/// Lazily set by the worker and reused on every later call of this instance.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.OperacaoVendaGEDomainService _operacaoVendaGEContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVendaLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja> GetLocalLjvOperacaoVendaLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_operacaoVendaGEContext == null)
				_operacaoVendaGEContext = new Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.OperacaoVendaGEDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja), new string[] { });
			// Parsing is skipped for a null or empty filter, leaving the parsed search null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE.LjvOperacaoVendaLoja), jqueryfilter, false, false, false);
			// The rows are read here by ToList rather than left as a deferred query.
			return _operacaoVendaGEContext.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
