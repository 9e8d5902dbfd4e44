// Report data source of the NotaFiscalSerie screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies a report with two entity sets through the NotaFiscalSerie domain service. Each
	/// public reader passes its private twin to BeltaroReportHelper.ReadAsCaller. The twin builds
	/// the shared service on first use from the report's parameter headers with IsSecure set, then
	/// parses the report's filter with three false flags. It returns the service's rows as a list.
	/// The lot set here is typed from the MobileDatabase namespace, while the series set uses the
	/// NotaFiscalSerie namespace.
	/// </summary>
	public class NotaFiscalSerieDataSource
	{
		/// <summary>
		/// Created by the first of the two readers to run, and reused by the other. A value set
		/// beforehand from outside is kept.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.NotaFiscalSerieDomainService _notaFiscalSerieContext;

		/// <summary>
		/// Forwards to the shared helper. Both readers pass an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The entity type here is MobileDatabase.LjvLoteBancoLoja, and the NotaFiscalSerie
		/// service's search returns rows of that type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Only the first read builds the service. Later reports on this object reuse the
			// headers of the first one.
			if (_notaFiscalSerieContext == null)
				_notaFiscalSerieContext = new Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.NotaFiscalSerieDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja), new string[] { });
			// The filter is parsed against the MobileDatabase lot type with three false flags. A
			// null or empty filter sends a null expression instead.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			// ToList makes the search run inside this call, so the report gets a finished list.
			return _notaFiscalSerieContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for MvdDocumentoSerieFilial rows, following the same path as the lot reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMvdDocumentoSerieFilial); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial> GetLocalMvdDocumentoSerieFilial(Telerik.Reporting.Processing.Report report)
		{
			if (_notaFiscalSerieContext == null)
				_notaFiscalSerieContext = new Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.NotaFiscalSerieDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial), new string[] { });
			// The document series type is the parse target, and the same three false flags are
			// passed.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial), jqueryfilter, false, false, false);
			// Both filter forms go to the series search, and the result is listed before return.
			return _notaFiscalSerieContext.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
