// Report data source of the ConsultaPrecoData screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Serves a report two row sets, current price data and price history, each found by turning
	/// the report's filter into an entity search on one shared domain service.
	/// </summary>
	public class ConsultaPrecoDataDataSource
	{
		/// <summary>
		/// Shared by both reads: the first read to find it null creates it from its own report's
		/// parameter headers with IsSecure set, and the second read reuses it. A value assigned
		/// from outside takes precedence.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService _consultaPrecoDataContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item and the private reader, and that reader works on
		/// the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData> GetPrdSkuPrecoData(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuPrecoData); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData> GetLocalPrdSkuPrecoData(Telerik.Reporting.Processing.Report report)
		{
			// Only the first call pays for construction, and the headers used then stay with the
			// service for later calls.
			if (_consultaPrecoDataContext == null)
				_consultaPrecoDataContext = new Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData), new string[] { });
			// Parsing happens only when the filter has text. Otherwise the service gets null as
			// the parsed expression, with the raw filter still passed next to it.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData), jqueryfilter, false, false, false);
			// The result is materialized with ToList, so the search runs before the method
			// returns.
			return _consultaPrecoDataContext.GetPrdSkuPrecoDataByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// The history read follows the same steps, with PrdSkuPrecoHistorico as the type for
		/// filter building and parsing.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuPrecoHistorico); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico> GetLocalPrdSkuPrecoHistorico(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaPrecoDataContext == null)
				_consultaPrecoDataContext = new Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico), jqueryfilter, false, false, false);
			return _consultaPrecoDataContext.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
