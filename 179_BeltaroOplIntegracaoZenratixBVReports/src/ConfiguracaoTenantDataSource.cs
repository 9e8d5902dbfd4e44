// Report data source of the ConfiguracaoTenant screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Reports
{
	/// <summary>
	/// Reads one entity type, LjvZenratixTenant of the ConfiguracaoTenant namespace, through
	/// BeltaroReportHelper.ReadAsCaller, which is given the report item and the private reader that
	/// takes a Telerik Report.
	/// </summary>
	public class ConfiguracaoTenantDataSource
	{
		/// <summary>
		/// Built by the reader the first time it is null, from headers in report.Parameters and
		/// with IsSecure set to true. A second read on this instance reuses it.
		/// </summary>
		public Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.ConfiguracaoTenantDomainService _configuracaoTenantContext;

		/// <summary>
		/// Forwards to BeltaroReportHelper.GetFilterExpression unchanged.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant> GetLjvZenratixTenant(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvZenratixTenant); }
		private IEnumerable<Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant> GetLocalLjvZenratixTenant(Telerik.Reporting.Processing.Report report)
		{
			if (_configuracaoTenantContext == null)
				_configuracaoTenantContext = new Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.ConfiguracaoTenantDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant), new string[] { });
			// With an empty filter, ParseFromJEntitySearch is skipped and null is sent as the
			// expression next to the filter string.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant), jqueryfilter, false, false, false);
			// The result is materialized with ToList before the method returns.
			return _configuracaoTenantContext.GetLjvZenratixTenantByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
