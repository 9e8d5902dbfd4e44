// Report data source of the GrupoEconomico screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the economic groups.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class GrupoEconomicoDataSource
	{
		public Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.GrupoEconomicoDomainService _grupoEconomicoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Public entry point for the report: the report item and the private reader go to
		/// ReadAsCaller, which is the only source of the Processing.Report that the reader
		/// receives.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico> GetTbcGrupoEconomico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcGrupoEconomico); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico> GetLocalTbcGrupoEconomico(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation takes the headers from the parameters of the report being read now,
			// and later reads reuse this service with those first headers.
			if (_grupoEconomicoContext == null)
				_grupoEconomicoContext = new Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.GrupoEconomicoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico), new string[] { });
			// Parsing is skipped for a null or empty filter, so the search then gets a null
			// expression; TbcGrupoEconomico is passed here and to the filter call so both describe
			// the returned type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico), jqueryfilter, false, false, false);
			return _grupoEconomicoContext.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
