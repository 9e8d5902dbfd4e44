/*
 * Supplies a report with LcfTipoPgtoOperacaoFinalidade rows. The public method hands its report
 * item and the private reader to BeltaroReportHelper.ReadAsCaller. On the first read, the reader
 * creates the TipoPgtoOperacaoFinalidade domain service with headers taken from the report's
 * parameters. On each read, it turns the report's filter for the view into an expression and
 * returns the matching rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Reports
{
	// Report data source of the TipoPgtoOperacaoFinalidade screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class TipoPgtoOperacaoFinalidadeDataSource
	{
		/// <summary>
		/// Null until the first read. It is reused afterwards, so a later report's parameters do
		/// not change its headers.
		/// </summary>
		public Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.TipoPgtoOperacaoFinalidadeDomainService _tipoPgtoOperacaoFinalidadeContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfTipoPgtoOperacaoFinalidade); }
		private IEnumerable<Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade> GetLocalLcfTipoPgtoOperacaoFinalidade(Telerik.Reporting.Processing.Report report)
		{
			// The null check makes creation happen once per instance, with IsSecure set to true at
			// creation.
			if (_tipoPgtoOperacaoFinalidadeContext == null)
				_tipoPgtoOperacaoFinalidadeContext = new Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.TipoPgtoOperacaoFinalidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade), new string[] { });
			// An empty filter skips parsing and leaves the expression null. The three false flags
			// are passed as they stand.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade), jqueryfilter, false, false, false);
			// The parsed expression and the raw filter both go to the service, and ToList runs the
			// query at once.
			return _tipoPgtoOperacaoFinalidadeContext.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
