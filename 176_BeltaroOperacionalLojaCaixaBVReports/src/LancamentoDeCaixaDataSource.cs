/*
 * Loads the rows of five entity types from the LancamentoDeCaixa domain service for a report. Each
 * public getter hands its item and its private loader to BeltaroReportHelper.ReadAsCaller. Each
 * loader creates the shared service if needed, turns the report's filter for its type into a
 * search expression and returns the rows as a list. The two parent-composition loaders pass chains
 * of replacement names to the filter helper; the other three pass none. Because the service is
 * shared, the first loader to run fixes the headers for every loader after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the LancamentoDeCaixa screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class LancamentoDeCaixaDataSource
	{
		/// <summary>
		/// Null until the first of the five loaders runs, unless it is set from outside. After
		/// that, every loader reads through this one instance, even if later reports carry
		/// different parameters.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService _lancamentoDeCaixaContext;

		/// <summary>
		/// Pass-through to BeltaroReportHelper.GetFilterExpression with the caller's entity type
		/// and replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the item and GetLocalLjvCaixaCtrl to ReadAsCaller and returns the list that the
		/// loader produced.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl> GetLjvCaixaCtrl(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaCtrl); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl> GetLocalLjvCaixaCtrl(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation with IsSecure true. The headers come from GetReportHeaders over
			// report.Parameters.
			if (_lancamentoDeCaixaContext == null)
				_lancamentoDeCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl), new string[] { });
			// An empty filter means no parse and a null expression. Otherwise the text is parsed
			// against LjvCaixaCtrl with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl), jqueryfilter, false, false, false);
			// Sends the expression together with the raw text. ToList materializes the rows before
			// they leave the loader.
			return _lancamentoDeCaixaContext.GetLjvCaixaCtrlByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaCtrlParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition> GetLocalLjvCaixaCtrlParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_lancamentoDeCaixaContext == null)
				_lancamentoDeCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Passes two replacement names, LjvCaixaCtrl and then LjvCtrl, when building the
			// filter text for LjvCaixaCtrlParentComposition.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition), new string[] { "LjvCaixaCtrl", "LjvCtrl" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition), jqueryfilter, false, false, false);
			// Same shared service and same materialization as the other loaders.
			return _lancamentoDeCaixaContext.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento> GetLjvCaixaLancamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaLancamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento> GetLocalLjvCaixaLancamento(Telerik.Reporting.Processing.Report report)
		{
			// Same creation step as the other loaders. Only the first call across all five
			// actually builds the service.
			if (_lancamentoDeCaixaContext == null)
				_lancamentoDeCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements are requested for LjvCaixaLancamento.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento), jqueryfilter, false, false, false);
			return _lancamentoDeCaixaContext.GetLjvCaixaLancamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaLancamentoParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition> GetLocalLjvCaixaLancamentoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_lancamentoDeCaixaContext == null)
				_lancamentoDeCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Passes three replacement names in this order: LjvCaixaLancamento, LjvCaixaCtrl,
			// LjvCtrl. This is the longest chain in the class, one name longer than
			// LjvCaixaCtrlParentComposition's.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition), new string[] { "LjvCaixaLancamento", "LjvCaixaCtrl", "LjvCtrl" });
			// The parse uses the parent-composition type, not LjvCaixaLancamento, even though that
			// name heads the replacement list.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition), jqueryfilter, false, false, false);
			return _lancamentoDeCaixaContext.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl> GetLjvCtrl(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrl); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl> GetLocalLjvCtrl(Telerik.Reporting.Processing.Report report)
		{
			if (_lancamentoDeCaixaContext == null)
				_lancamentoDeCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Same steps as the other plain loaders, for LjvCtrl, with an empty replacements
			// array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl), jqueryfilter, false, false, false);
			// The result is a list, so the query has already run against the shared service.
			return _lancamentoDeCaixaContext.GetLjvCtrlByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
