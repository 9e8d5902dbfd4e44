// Report data source of the IntegracaoSaldoEstoque screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves one report table, RomaneioStkSaldoViewView, read through an IntegracaoSaldoEstoque
	/// domain service.
	/// </summary>
	public class IntegracaoSaldoEstoqueDataSource
	{
		/// <summary>
		/// Built on the first read from that report's parameters, with IsSecure set, and reused by
		/// later reads on this instance; a value assigned from outside first is used instead.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.IntegracaoSaldoEstoqueDomainService _integracaoSaldoEstoqueContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and GetLocalRomaneioStkSaldoViewView to ReadAsCaller and returns
		/// its result unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewView(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalRomaneioStkSaldoViewView); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView> GetLocalRomaneioStkSaldoViewView(Telerik.Reporting.Processing.Report report)
		{
			if (_integracaoSaldoEstoqueContext == null)
				_integracaoSaldoEstoqueContext = new Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.IntegracaoSaldoEstoqueDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView), new string[] { });
			// The second flag passed to ParseFromJEntitySearch is true here, where the other data
			// sources pass false. A null or empty filter still skips parsing and yields a null
			// expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView), jqueryfilter, false, true, false);
			// ToList reads all rows before returning, and the raw filter goes along with the
			// parsed expression.
			return _integracaoSaldoEstoqueContext.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
