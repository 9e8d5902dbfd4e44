// Report data source of the LokupStkRomaneioSaida screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves one report table, StkRomaneio of the LokupStkRomaneioSaida namespace, through that
	/// screen's domain service.
	/// </summary>
	public class LokupStkRomaneioSaidaDataSource
	{
		/// <summary>
		/// Created lazily by GetLocalStkRomaneio from the first report's headers and kept for later
		/// reads; it is public, so it can be preset.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService _lokupStkRomaneioSaidaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and the local reader to ReadAsCaller and returns what it gives
		/// back.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_lokupStkRomaneioSaidaContext == null)
				_lokupStkRomaneioSaidaContext = new Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), new string[] { });
			// Null or empty filter text yields a null expression; any other text is parsed against
			// this namespace's StkRomaneio with the three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio), jqueryfilter, false, false, false);
			// ToList finishes the read here and returns a List built from the service's result.
			return _lokupStkRomaneioSaidaContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
