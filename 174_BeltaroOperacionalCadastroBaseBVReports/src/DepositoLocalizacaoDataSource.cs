// Report data source of the DepositoLocalizacao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the deposit locations.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	/// <summary>
	/// Supplies a report with deposit-location rows, found by turning the report's filter into an
	/// entity search on this screen's domain service.
	/// </summary>
	public class DepositoLocalizacaoDataSource
	{
		/// <summary>
		/// Lazily built with IsSecure on from the first report's parameter headers and reused on
		/// later reads. If a caller has already set it, that service is used.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.DepositoLocalizacaoDomainService _depositoLocalizacaoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item together with the private reader, which takes the
		/// processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao> GetStkLocalizacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLocalizacao); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao> GetLocalStkLocalizacao(Telerik.Reporting.Processing.Report report)
		{
			if (_depositoLocalizacaoContext == null)
				_depositoLocalizacaoContext = new Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.DepositoLocalizacaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao), new string[] { });
			// Parsing is skipped when the filter is null or empty, so the service then gets a null
			// expression alongside the raw filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao), jqueryfilter, false, false, false);
			// ToList materializes the rows here, so the query runs inside this call and not when
			// the report enumerates them.
			return _depositoLocalizacaoContext.GetStkLocalizacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
