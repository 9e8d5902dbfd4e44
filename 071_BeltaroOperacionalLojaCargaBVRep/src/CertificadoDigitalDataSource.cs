// Report data source of the CertificadoDigital screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Gives the report LjvBlocoxCertificadoDigital and LjvLoteBancoLoja rows, each filtered by the
	/// report and read through one CertificadoDigital domain service.
	/// </summary>
	public class CertificadoDigitalDataSource
	{
		/// <summary>
		/// Both readers share this service. The first read creates it from the report's parameters,
		/// and the second finds it already set and skips creation.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService _certificadoDigitalContext;

		/// <summary>
		/// Delegates to the report helper. The entity type selects which filter text comes back,
		/// and the replacement array is empty at every call here.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Routes the report item through ReadAsCaller to the private reader below.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigital(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvBlocoxCertificadoDigital); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital> GetLocalLjvBlocoxCertificadoDigital(Telerik.Reporting.Processing.Report report)
		{
			// Created only when the field is still null, with IsSecure set to true.
			if (_certificadoDigitalContext == null)
				_certificadoDigitalContext = new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital), new string[] { });
			// The expression stays null when there is no filter. Otherwise the text is parsed for
			// LjvBlocoxCertificadoDigital.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital), jqueryfilter);
			// The service receives both forms of the filter. ToList forces the search to finish
			// before the rows are handed back.
			return _certificadoDigitalContext.GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same pattern as the reader above, for this screen's LjvLoteBancoLoja type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_certificadoDigitalContext == null)
				_certificadoDigitalContext = new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The type passed here, for parsing and for the service call must all be
			// LjvLoteBancoLoja of the CertificadoDigital namespace.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja), jqueryfilter);
			return _certificadoDigitalContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
