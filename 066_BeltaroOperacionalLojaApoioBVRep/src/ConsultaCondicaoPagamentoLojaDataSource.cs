/*
 * Feeds a Telerik report the LnfCondicaoPagamentoFiltro rows of the ConsultaCondicaoPagamentoLoja
 * domain service. The public reader hands its private worker to BeltaroReportHelper.ReadAsCaller.
 * The worker, given the processing Report, builds the service on first use from the report's
 * parameter headers. It then turns the report's filter into an entity search and returns the
 * matching rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the ConsultaCondicaoPagamentoLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConsultaCondicaoPagamentoLojaDataSource
	{
		/// <summary>
		/// Created lazily by the worker and then kept, so the headers of the first report that
		/// reaches this instance stay in use for later calls.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.ConsultaCondicaoPagamentoLojaDomainService _consultaCondicaoPagamentoLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro> GetLocalLnfCondicaoPagamentoFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaCondicaoPagamentoLojaContext == null)
				_consultaCondicaoPagamentoLojaContext = new Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.ConsultaCondicaoPagamentoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro), new string[] { });
			// A null or empty filter leaves the parsed search null, so the service gets no parsed
			// search beside the empty filter text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro), jqueryfilter, false, false, false);
			// ToList runs the query here, so the report receives rows already read rather than a
			// deferred query.
			return _consultaCondicaoPagamentoLojaContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
