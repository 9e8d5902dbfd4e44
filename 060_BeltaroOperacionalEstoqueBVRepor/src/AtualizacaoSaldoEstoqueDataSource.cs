// Report data source of the AtualizacaoSaldoEstoque screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Holds one domain service and one public read method, which returns a fully materialized list
	/// of StkSaldoSku rows.
	/// </summary>
	public class AtualizacaoSaldoEstoqueDataSource
	{
		/// <summary>
		/// Created on the first read while still null, then reused; being public, it can be
		/// assigned beforehand, which skips the header-based construction.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.AtualizacaoSaldoEstoqueDomainService _atualizacaoSaldoEstoqueContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item and the delegate, and is how GetLocalStkSaldoSku
		/// gets the processing Report it reads.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku> GetStkSaldoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoSku); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku> GetLocalStkSaldoSku(Telerik.Reporting.Processing.Report report)
		{
			// Headers come from this report's parameters, so a second report read through the same
			// instance keeps the first report's headers.
			if (_atualizacaoSaldoEstoqueContext == null)
				_atualizacaoSaldoEstoqueContext = new Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.AtualizacaoSaldoEstoqueDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku), new string[] { });
			// A blank filter skips parsing: null goes as the expression, and the raw filter text
			// is still passed as the second argument.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku), jqueryfilter, false, false, false);
			// ToList runs the query before returning, not when the report later enumerates the
			// rows.
			return _atualizacaoSaldoEstoqueContext.GetStkSaldoSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
