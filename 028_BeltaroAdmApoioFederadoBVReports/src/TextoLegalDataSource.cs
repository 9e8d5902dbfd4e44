/*
 * Supplies a report with LcfImpostoTextoLegal rows of the TextoLegal screen. The public method
 * hands its report item and the private reader to BeltaroReportHelper.ReadAsCaller. The reader
 * creates the domain service on first use from the report's parameters, parses the report's filter
 * for the view, and returns the rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the TextoLegal screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class TextoLegalDataSource
	{
		/// <summary>
		/// Null until the first read. It then keeps the headers of that first report for every
		/// later read on this instance.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.TextoLegal.TextoLegalDomainService _textoLegalContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal> GetLcfImpostoTextoLegal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoTextoLegal); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal> GetLocalLcfImpostoTextoLegal(Telerik.Reporting.Processing.Report report)
		{
			if (_textoLegalContext == null)
				_textoLegalContext = new Beltaro.Adm.Apoio.Federado.BV.TextoLegal.TextoLegalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is read for LcfImpostoTextoLegal, with an empty replacement array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal), new string[] { });
			// When the filter is empty, a null expression is passed and no parsing is done.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal), jqueryfilter, false, false, false);
			// ToList runs the query immediately, so the report gets loaded rows.
			return _textoLegalContext.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
