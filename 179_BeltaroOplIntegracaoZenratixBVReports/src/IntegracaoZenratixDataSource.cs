// Report data source of the IntegracaoZenratix screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Reports
{
	/// <summary>
	/// Reads LjvCargaZenratixSyncLog rows for a report. The public Get method hands the report item
	/// and the private reader to BeltaroReportHelper.ReadAsCaller, and the reader works from the
	/// Telerik Report it is given.
	/// </summary>
	public class IntegracaoZenratixDataSource
	{
		/// <summary>
		/// Built lazily with headers from the first report's parameters and IsSecure set to true,
		/// then reused by later reads on this instance.
		/// </summary>
		public Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.IntegracaoZenratixDomainService _integracaoZenratixContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog> GetLjvCargaZenratixSyncLog(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCargaZenratixSyncLog); }
		private IEnumerable<Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog> GetLocalLjvCargaZenratixSyncLog(Telerik.Reporting.Processing.Report report)
		{
			if (_integracaoZenratixContext == null)
				_integracaoZenratixContext = new Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.IntegracaoZenratixDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacement names are passed for this type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog), new string[] { });
			// An empty filter leaves the expression null, and the unparsed filter is still passed
			// to the service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog), jqueryfilter, false, false, false);
			// ToList forces the query to run here, before the list is returned.
			return _integracaoZenratixContext.GetLjvCargaZenratixSyncLogByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
