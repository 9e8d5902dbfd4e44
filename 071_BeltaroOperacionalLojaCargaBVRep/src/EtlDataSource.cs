// Report data source of the Etl screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Public Get methods take the report item as object and pass their private twin to
	/// BeltaroReportHelper.ReadAsCaller; each twin builds the search from the report filter and
	/// reads rows through the EtlDomainService shared in _etlContext.
	/// </summary>
	public class EtlDataSource
	{
		/// <summary>
		/// The first reader to run builds it from that report's parameter headers, and later reads
		/// reuse it. Because the field is public, it can also be set beforehand, and then no
		/// service is built here.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Etl.EtlDomainService _etlContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLjLxEtlTipo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjLxEtlTipo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo> GetLocalLjLxEtlTipo(Telerik.Reporting.Processing.Report report)
		{
			// Only the first read builds the service; unlike the other screens' services here, the
			// Etl constructor takes an empty string and null ahead of the headers.
			if (_etlContext == null)
				_etlContext = new Beltaro.Operacional.Loja.Carga.BV.Etl.EtlDomainService("", null, Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo), new string[] { });
			// A null or empty filter skips parsing and sends a null expression. This type parses
			// with the second flag true, while GetLocalLjvLoteBancoLoja below passes all three
			// flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo), jqueryfilter, false, true, false);
			// ToList enumerates the service result before returning, so the report receives a list
			// rather than a deferred sequence.
			return _etlContext.GetLjLxEtlTipoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_etlContext == null)
				_etlContext = new Beltaro.Operacional.Loja.Carga.BV.Etl.EtlDomainService("", null, Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			return _etlContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
