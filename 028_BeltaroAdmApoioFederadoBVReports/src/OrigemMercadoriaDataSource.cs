/*
 * Supplies a report with LcfOrigemMercadoria rows. The public method hands its report item and the
 * private reader to BeltaroReportHelper.ReadAsCaller. The reader creates the OrigemMercadoria
 * domain service once from the report's parameters, parses the report's filter for the view type,
 * and returns the rows the service finds as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the OrigemMercadoria screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class OrigemMercadoriaDataSource
	{
		/// <summary>
		/// Null until the first read. Later reads on the same instance reuse it together with the
		/// headers it was created with.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.OrigemMercadoriaDomainService _origemMercadoriaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria> GetLcfOrigemMercadoria(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOrigemMercadoria); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria> GetLocalLcfOrigemMercadoria(Telerik.Reporting.Processing.Report report)
		{
			// Created only once, so the headers of later reports' parameters are not reread.
			if (_origemMercadoriaContext == null)
				_origemMercadoriaContext = new Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.OrigemMercadoriaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria), new string[] { });
			// An empty filter means no parsing and a null expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria.LcfOrigemMercadoria), jqueryfilter, false, false, false);
			// The parsed expression goes first and the raw filter second. ToList runs the query at
			// once.
			return _origemMercadoriaContext.GetLcfOrigemMercadoriaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
