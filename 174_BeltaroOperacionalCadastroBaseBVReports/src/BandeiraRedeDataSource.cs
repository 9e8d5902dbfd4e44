// Report data source of the BandeiraRede screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the brands.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	/// <summary>
	/// Reads the brand rows behind a report by turning the report's filter into an entity search
	/// run through this screen's domain service.
	/// </summary>
	public class BandeiraRedeDataSource
	{
		/// <summary>
		/// Built on the first read from that report's parameter headers with IsSecure set, then
		/// reused by later reads on this instance. A caller-assigned value is used instead.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.BandeiraRede.BandeiraRedeDomainService _bandeiraRedeContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller gets the report item and the private reader, which receives the processing
		/// report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede> GetTbcBandeiraRede(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcBandeiraRede); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede> GetLocalTbcBandeiraRede(Telerik.Reporting.Processing.Report report)
		{
			if (_bandeiraRedeContext == null)
				_bandeiraRedeContext = new Beltaro.Operacional.CadastroBase.BV.BandeiraRede.BandeiraRedeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede), new string[] { });
			// A null or empty filter is left unparsed, so the expression passed on is null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede), jqueryfilter, false, false, false);
			// Both the parsed and raw filter go to the service, and ToList runs the query now.
			return _bandeiraRedeContext.GetTbcBandeiraRedeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
