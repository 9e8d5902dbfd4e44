/*
 * Serves rows of one ConferenciaAtendimento row type to a Telerik report: the public reader hands
 * the report item and its private reader to BeltaroReportHelper.ReadAsCaller, and the private
 * reader, given the processing Report, builds the search filter and asks the shared domain service
 * for the matching rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConferenciaAtendimento screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConferenciaAtendimentoDataSource
	{
		/// <summary>
		/// Public and created only on first use from the report's parameter headers, so a value
		/// assigned before the first read is kept and used instead.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.ConferenciaAtendimentoDomainService _conferenciaAtendimentoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto> GetLjvAtendimentoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto> GetLocalLjvAtendimentoPgto(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaAtendimentoContext == null)
				_conferenciaAtendimentoContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.ConferenciaAtendimentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto), new string[] { });
			// When IsNullOrEmpty is true for the filter, the parsed expression stays null; both
			// the parsed form and the raw filter text go to the service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto), jqueryfilter, false, false, false);
			return _conferenciaAtendimentoContext.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
