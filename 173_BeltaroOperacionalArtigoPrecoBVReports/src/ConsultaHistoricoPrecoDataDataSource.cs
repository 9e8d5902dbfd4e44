// Report data source of the ConsultaHistoricoPrecoData screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Reads price-history rows, plain or grouped, for a Telerik report: the report's filter
	/// becomes an entity search that is run through a single domain service.
	/// </summary>
	public class ConsultaHistoricoPrecoDataDataSource
	{
		/// <summary>
		/// Built lazily by whichever read runs first, using headers taken from that report's
		/// parameters, and then reused by the other read. Because the field is public, a caller can
		/// set it beforehand, and then no service is built here.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.ConsultaHistoricoPrecoDataDomainService _consultaHistoricoPrecoDataContext;

		/// <summary>
		/// Passes straight through to the shared helper, so each read only supplies its entity type
		/// and a replacement list, which is empty in both reads here.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point the report binds to: the report item is handed to ReadAsCaller along with
		/// the private reader, which receives the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuPrecoHistorico); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico> GetLocalPrdSkuPrecoHistorico(Telerik.Reporting.Processing.Report report)
		{
			// Thanks to the null check, later reports reuse the headers of the first report that
			// reached this instance.
			if (_consultaHistoricoPrecoDataContext == null)
				_consultaHistoricoPrecoDataContext = new Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.ConsultaHistoricoPrecoDataDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico), new string[] { });
			// A null or empty filter skips parsing, so the service then receives a null expression
			// alongside the raw filter string.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico), jqueryfilter, false, false, false);
			// ToList runs the search inside this method, before the list is returned, not when the
			// report later enumerates it.
			return _consultaHistoricoPrecoDataContext.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as the plain history read, but the grouped entity type drives both building
		/// and parsing the filter.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuPrecoHistoricoAgrupado); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado> GetLocalPrdSkuPrecoHistoricoAgrupado(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaHistoricoPrecoDataContext == null)
				_consultaHistoricoPrecoDataContext = new Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.ConsultaHistoricoPrecoDataDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado), jqueryfilter, false, false, false);
			return _consultaHistoricoPrecoDataContext.GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
