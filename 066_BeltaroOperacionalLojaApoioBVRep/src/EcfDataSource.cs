/*
 * Feeds a Telerik report three views of the Ecf domain service: LjvEcf, LjvEcfConfig and
 * LjvEcfConfigParentComposition. Each public reader hands its private worker to
 * BeltaroReportHelper.ReadAsCaller. The three workers share one service instance, which is created
 * on first use from the report's parameter headers and flagged secure. Each worker turns the
 * report's filter for its own view into an entity search and returns the service's matching rows
 * as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the Ecf screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class EcfDataSource
	{
		/// <summary>
		/// Shared by all three workers: whichever runs first builds it from its report's headers,
		/// and the others reuse that instance.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.Ecf.EcfDomainService _ecfContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report binds to this public reader. The private worker's parameter is a processing
		/// Report, which ReadAsCaller is left to supply from the report item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf> GetLjvEcf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvEcf); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf> GetLocalLjvEcf(Telerik.Reporting.Processing.Report report)
		{
			if (_ecfContext == null)
				_ecfContext = new Beltaro.Operacional.Loja.Apoio.BV.Ecf.EcfDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf), new string[] { });
			// A null or empty filter skips parsing, and the service gets a null parsed search
			// beside the empty filter text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf), jqueryfilter, false, false, false);
			return _ecfContext.GetLjvEcfByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig> GetLjvEcfConfig(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvEcfConfig); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig> GetLocalLjvEcfConfig(Telerik.Reporting.Processing.Report report)
		{
			if (_ecfContext == null)
				_ecfContext = new Beltaro.Operacional.Loja.Apoio.BV.Ecf.EcfDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfig), jqueryfilter, false, false, false);
			return _ecfContext.GetLjvEcfConfigByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfigParentComposition> GetLjvEcfConfigParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvEcfConfigParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfigParentComposition> GetLocalLjvEcfConfigParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_ecfContext == null)
				_ecfContext = new Beltaro.Operacional.Loja.Apoio.BV.Ecf.EcfDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other two workers, this one passes replacement names to the filter
			// helper: the two parent views LjvEcfConfig and LjvEcf.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfigParentComposition), new string[] { "LjvEcfConfig", "LjvEcf" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcfConfigParentComposition), jqueryfilter, false, false, false);
			// ToList runs the query at once, so the report gets rows already read.
			return _ecfContext.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
