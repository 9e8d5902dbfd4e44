/*
 * Supplies three row sets of the CondicaoPagtoCompraPorCondicao screen to a Telerik report:
 * LnfCondicaoPagamento, LnfCondicaoPagamentoFiltro and their parent composition. Each public
 * getter routes the report item and its private reader through BeltaroReportHelper.ReadAsCaller,
 * and the helper calls the reader with a processing report. The reader gets the filter expression
 * for its entity type from the helper and parses it into an entity search. It then returns the
 * matching NoAssociations query as a list. The three readers share one domain service field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the CondicaoPagtoCompraPorCondicao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class CondicaoPagtoCompraPorCondicaoDataSource
	{
		/// <summary>
		/// The first reader to run creates this service from the headers of its report's
		/// parameters, and the other readers reuse it. Headers from a later report are not read
		/// once it exists.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService _condicaoPagtoCompraPorCondicaoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report binds to this public method. The private reader is handed over as a delegate,
		/// so it only runs when the helper calls it with a report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento> GetLnfCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento> GetLocalLnfCondicaoPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagtoCompraPorCondicaoContext == null)
				_condicaoPagtoCompraPorCondicaoContext = new Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento), new string[] { });
			// When the filter is null or empty, parsing is skipped and null goes to the service
			// with the raw filter. Otherwise the filter is parsed against LnfCondicaoPagamento
			// with three false flags.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento), jqueryfilter, false, false, false);
			return _condicaoPagtoCompraPorCondicaoContext.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro> GetLocalLnfCondicaoPagamentoFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagtoCompraPorCondicaoContext == null)
				_condicaoPagtoCompraPorCondicaoContext = new Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The replacement list is empty here, as it is for LnfCondicaoPagamento. Only the
			// composition reader passes entity names.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro), jqueryfilter, false, false, false);
			return _condicaoPagtoCompraPorCondicaoContext.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoFiltroParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltroParentComposition> GetLocalLnfCondicaoPagamentoFiltroParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagtoCompraPorCondicaoContext == null)
				_condicaoPagtoCompraPorCondicaoContext = new Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The names LnfCondicaoPagamentoFiltro and LnfCondicaoPagamento are the child and
			// parent types of this screen. The filter helper receives them with the composition
			// type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltroParentComposition), new string[] { "LnfCondicaoPagamentoFiltro", "LnfCondicaoPagamento" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltroParentComposition), jqueryfilter, false, false, false);
			// ToList fetches all matching composition rows within this call, so service errors
			// surface here.
			return _condicaoPagtoCompraPorCondicaoContext.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
