/*
 * Supplies a report with rows of three views of the ClassificacaoServico screen:
 * LcfClassifFiscalServico, LcfClassificacaoServico and LcfClassificacaoServicoParentComposition.
 * Each public method hands its report item and its own private reader to
 * BeltaroReportHelper.ReadAsCaller. All three readers share one domain service field, and
 * whichever reader runs first creates it from its report's parameters. After that, each reader
 * turns the report's filter for its own view type into an expression and returns that view's rows
 * as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the ClassificacaoServico screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ClassificacaoServicoDataSource
	{
		/// <summary>
		/// Shared by all three readers. It is null until the first read, and that read's report
		/// parameters supply the headers for every later read on this instance.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.ClassificacaoServicoDomainService _classificacaoServicoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point bound by the report for LcfClassifFiscalServico rows. The reader it passes
		/// does the work.
		/// </summary>
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico> GetLcfClassifFiscalServico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfClassifFiscalServico); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico> GetLocalLcfClassifFiscalServico(Telerik.Reporting.Processing.Report report)
		{
			// The same null check appears in each reader, so the readers can run in any order.
			if (_classificacaoServicoContext == null)
				_classificacaoServicoContext = new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.ClassificacaoServicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is taken for this reader's view type, so each view gets its own filter
			// from the report. No replacements are passed.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico), new string[] { });
			// An empty filter skips parsing and passes a null expression on.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico), jqueryfilter, false, false, false);
			// ToList runs the query before returning, so the report works on loaded rows.
			return _classificacaoServicoContext.GetLcfClassifFiscalServicoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for LcfClassificacaoServico rows. It follows the same path as the other two
		/// views, through its own reader.
		/// </summary>
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico> GetLcfClassificacaoServico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfClassificacaoServico); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico> GetLocalLcfClassificacaoServico(Telerik.Reporting.Processing.Report report)
		{
			if (_classificacaoServicoContext == null)
				_classificacaoServicoContext = new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.ClassificacaoServicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico), new string[] { });
			// The expression is parsed against LcfClassificacaoServico. If the view type here and
			// in GetFilterExpression differ, the filter would be read for one view and parsed for
			// another.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServico), jqueryfilter, false, false, false);
			// The rows are loaded into a list at once, as in the other readers.
			return _classificacaoServicoContext.GetLcfClassificacaoServicoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for LcfClassificacaoServicoParentComposition rows, which are read through
		/// the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition> GetLcfClassificacaoServicoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfClassificacaoServicoParentComposition); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition> GetLocalLcfClassificacaoServicoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_classificacaoServicoContext == null)
				_classificacaoServicoContext = new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.ClassificacaoServicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition), new string[] { });
			// An empty filter leaves the expression null, and the raw filter is still passed as
			// the second argument.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition), jqueryfilter, false, false, false);
			// ToList runs the query now rather than when the report enumerates it.
			return _classificacaoServicoContext.GetLcfClassificacaoServicoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
