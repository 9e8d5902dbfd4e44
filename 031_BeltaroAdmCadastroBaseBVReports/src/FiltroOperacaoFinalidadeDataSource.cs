/*
 * Feeds a Telerik report with the FiltroOperacaoFinalidade rows. Its single public method hands
 * the private reader to BeltaroReportHelper.ReadAsCaller. The reader builds the domain service
 * once from the report parameters, marked IsSecure, then turns the report's filter into a
 * serialized search, queries the service and returns a materialized list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
	// Report data source of the FiltroOperacaoFinalidade screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class FiltroOperacaoFinalidadeDataSource
	{
		public Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.FiltroOperacaoFinalidadeDomainService _filtroOperacaoFinalidadeContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW> GetLnfOperacaoFiltroW(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfOperacaoFiltroW); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW> GetLocalLnfOperacaoFiltroW(Telerik.Reporting.Processing.Report report)
		{
			if (_filtroOperacaoFinalidadeContext == null)
				_filtroOperacaoFinalidadeContext = new Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.FiltroOperacaoFinalidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW), new string[] { });
			// The second flag of ParseFromJEntitySearch is true here, where the module's other
			// report readers pass false. An empty filter skips parsing and leaves jexpression
			// null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW), jqueryfilter, false, true, false);
			return _filtroOperacaoFinalidadeContext.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
