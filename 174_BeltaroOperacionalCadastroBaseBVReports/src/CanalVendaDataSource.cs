// Report data source of the CanalVenda screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the sales channels.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	/// <summary>
	/// Supplies a report with sales-channel rows, read by turning the report's filter into an
	/// entity search through this screen's domain service.
	/// </summary>
	public class CanalVendaDataSource
	{
		/// <summary>
		/// Created lazily with IsSecure on, using the headers of the first report's parameters, and
		/// kept afterwards unless a caller set it first.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.CanalVenda.CanalVendaDomainService _canalVendaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item and the private reader are handed to ReadAsCaller, and the reader works
		/// on the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda> GetLjvCanalVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCanalVenda); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda> GetLocalLjvCanalVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_canalVendaContext == null)
				_canalVendaContext = new Beltaro.Operacional.CadastroBase.BV.CanalVenda.CanalVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda), new string[] { });
			// No parsing happens when the filter is null or empty, which leaves the expression
			// null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda), jqueryfilter, false, false, false);
			// ToList makes the search run inside this method rather than later.
			return _canalVendaContext.GetLjvCanalVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
