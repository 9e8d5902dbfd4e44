// Report data source of the ConsultaProdutoComPreco screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Reads the SKU balance rows behind a report by turning the report's filter into an entity
	/// search run through this screen's domain service.
	/// </summary>
	public class ConsultaProdutoComPrecoDataSource
	{
		/// <summary>
		/// Created on the first read from that report's parameter headers with IsSecure on, and
		/// kept for later reads unless a caller assigns it first.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.ConsultaProdutoComPrecoDomainService _consultaProdutoComPrecoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item goes to ReadAsCaller with the private reader, which receives the
		/// processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku> GetStkSaldoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoSku); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku> GetLocalStkSaldoSku(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaProdutoComPrecoContext == null)
				_consultaProdutoComPrecoContext = new Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.ConsultaProdutoComPrecoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku), new string[] { });
			// An empty or null filter leaves the parsed expression null instead of parsing it.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku), jqueryfilter, false, false, false);
			// ToList forces the query to run now, inside this call.
			return _consultaProdutoComPrecoContext.GetStkSaldoSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
