/*
 * Supplies LjvAdmCartaoTarifa rows to a Telerik report. The public getter hands the report item
 * and a local reader to BeltaroReportHelper.ReadAsCaller. The reader turns the report's filter
 * into an entity search and runs it on an AdmCartaoVinculoDomainService kept in one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the AdmCartaoVinculo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class AdmCartaoVinculoDataSource
	{
		/// <summary>
		/// The first read creates this service from the headers of that report's parameters, and
		/// later reads reuse it. Because the field is public, a service assigned before the first
		/// read is used as it is, and no headers are read.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.AdmCartaoVinculoDomainService _admCartaoVinculoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAdmCartaoTarifa); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa> GetLocalLjvAdmCartaoTarifa(Telerik.Reporting.Processing.Report report)
		{
			if (_admCartaoVinculoContext == null)
				_admCartaoVinculoContext = new Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.AdmCartaoVinculoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa), new string[] { });
			// A null or empty filter skips parsing. The service then gets a null expression along
			// with the raw filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa), jqueryfilter, false, false, false);
			// ToList runs the search inside this call, so the rows are fetched before the report
			// receives them.
			return _admCartaoVinculoContext.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
