/*
 * Feeds a Telerik report with three FinalidadeOpGrupoEconomico entity sets. Each public method
 * passes its private reader to BeltaroReportHelper.ReadAsCaller. All three readers share one
 * lazily created domain service, built from the first report's parameters and marked IsSecure.
 * Each reader parses the report filter for its own entity type and returns the service's rows as a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
	// Report data source of the FinalidadeOpGrupoEconomico screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class FinalidadeOpGrupoEconomicoDataSource
	{
		/// <summary>
		/// Shared by all three readers and public. If it is assigned before the first read, no
		/// service is created here and the assigned one's IsSecure and headers apply.
		/// </summary>
		public Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.FinalidadeOpGrupoEconomicoDomainService _finalidadeOpGrupoEconomicoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade> GetLcfOperacaoFinalidade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfOperacaoFinalidade); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade> GetLocalLcfOperacaoFinalidade(Telerik.Reporting.Processing.Report report)
		{
			// Whichever reader runs first creates the service. Later readers, even for another
			// report, reuse it with the headers built from that first report's parameters.
			if (_finalidadeOpGrupoEconomicoContext == null)
				_finalidadeOpGrupoEconomicoContext = new Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.FinalidadeOpGrupoEconomicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The replacements array is empty, so the filter expression for LcfOperacaoFinalidade
			// is read without substitutions.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade), new string[] { });
			// A null or empty filter leaves jexpression null; otherwise the filter is parsed for
			// this entity type with every flag false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade), jqueryfilter, false, false, false);
			// ToList executes the query before the method returns, so the report never enumerates
			// a deferred query.
			return _finalidadeOpGrupoEconomicoContext.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro> GetLnfOperacaoFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfOperacaoFiltro); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro> GetLocalLnfOperacaoFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_finalidadeOpGrupoEconomicoContext == null)
				_finalidadeOpGrupoEconomicoContext = new Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.FinalidadeOpGrupoEconomicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro), jqueryfilter, false, false, false);
			// Same sequence for the operation filter rows, with the filter parsed against the
			// LnfOperacaoFiltro type.
			return _finalidadeOpGrupoEconomicoContext.GetLnfOperacaoFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico> GetTbcGrupoEconomico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcGrupoEconomico); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico> GetLocalTbcGrupoEconomico(Telerik.Reporting.Processing.Report report)
		{
			if (_finalidadeOpGrupoEconomicoContext == null)
				_finalidadeOpGrupoEconomicoContext = new Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.FinalidadeOpGrupoEconomicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico), jqueryfilter, false, false, false);
			// Same sequence for the economic groups, through
			// GetTbcGrupoEconomicoByEntitySearchNoAssociations.
			return _finalidadeOpGrupoEconomicoContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
