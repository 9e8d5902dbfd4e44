// Report data source of the Deposito screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the deposits.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	/// <summary>
	/// Reads the deposit rows behind a report: the report's filter is turned into an entity search
	/// and run through this screen's domain service.
	/// </summary>
	public class DepositoDataSource
	{
		/// <summary>
		/// The first read builds it from its report's parameter headers with IsSecure set, and
		/// later reads reuse it. A value assigned beforehand skips construction.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService _depositoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Passes the report item and the private reader to ReadAsCaller, and the reader receives
		/// the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito> GetStkDeposito(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkDeposito); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito> GetLocalStkDeposito(Telerik.Reporting.Processing.Report report)
		{
			if (_depositoContext == null)
				_depositoContext = new Beltaro.Operacional.CadastroBase.BV.Deposito.DepositoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito), new string[] { });
			// A null or empty filter is not parsed, so a null expression is sent.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito), jqueryfilter, false, false, false);
			// ToList runs the search before the list is returned.
			return _depositoContext.GetStkDepositoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
