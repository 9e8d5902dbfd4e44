// Report data source of the EstoqueView screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the stock calculation runs.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Reports
{
	public class EstoqueViewDataSource
	{
		/// <summary>
		/// Built by the first read from that report's parameter headers and kept for later reads on
		/// this object; a value set on the public field beforehand is used instead of building one.
		/// </summary>
		public Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.EstoqueViewDomainService _estoqueViewContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The only public reader here: it hands the report item and
		/// GetLocalLjEtlProcessoCalculaEstoque to ReadAsCaller, which is the only source of the
		/// Processing.Report the reader gets.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoque(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjEtlProcessoCalculaEstoque); }
		private IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque> GetLocalLjEtlProcessoCalculaEstoque(Telerik.Reporting.Processing.Report report)
		{
			if (_estoqueViewContext == null)
				_estoqueViewContext = new Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.EstoqueViewDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque), new string[] { });
			// Parsing happens only for a non-empty filter; otherwise jexpression is null. The
			// query gets the raw filter too, and ToList runs it before this method returns, so the
			// report receives rows already read.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView.LjEtlProcessoCalculaEstoque), jqueryfilter, false, false, false);
			return _estoqueViewContext.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
