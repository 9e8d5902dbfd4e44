/*
 * Feeds a Telerik report the LjvCondicaoPagamentoLimiteLoja rows of the FormaPagamentoGE domain
 * service. The public reader passes its private worker to BeltaroReportHelper.ReadAsCaller. The
 * worker creates the service once from the report's parameter headers, converts the report's
 * filter into an entity search and returns the matching rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the FormaPagamentoGE screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class FormaPagamentoGEDataSource
	{
		public Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.FormaPagamentoGEDomainService _formaPagamentoGEContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCondicaoPagamentoLimiteLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLocalLjvCondicaoPagamentoLimiteLoja(Telerik.Reporting.Processing.Report report)
		{
			// Built only on the first call; later reports reaching the same instance reuse it with
			// the first report's headers.
			if (_formaPagamentoGEContext == null)
				_formaPagamentoGEContext = new Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.FormaPagamentoGEDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), new string[] { });
			// No filter text means no parsed search, and the service is called with null and the
			// empty text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), jqueryfilter, false, false, false);
			// ToList reads the rows before returning.
			return _formaPagamentoGEContext.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
