// Report data source of the LimiteDescontoSKU screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Supplies a report with SKU discount-limit rows, found by turning the report's filter into an
	/// entity search through this screen's domain service.
	/// </summary>
	public class LimiteDescontoSKUDataSource
	{
		/// <summary>
		/// Built on the first read with IsSecure set and the headers of that report's parameters,
		/// then reused. A value set by a caller beforehand is kept as is.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.LimiteDescontoSKUDomainService _limiteDescontoSKUContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and the private reader to ReadAsCaller, and the reader works on
		/// the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto> GetPrdSkuLimiteDesconto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuLimiteDesconto); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto> GetLocalPrdSkuLimiteDesconto(Telerik.Reporting.Processing.Report report)
		{
			if (_limiteDescontoSKUContext == null)
				_limiteDescontoSKUContext = new Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.LimiteDescontoSKUDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto), new string[] { });
			// Skips parsing when the filter is null or empty, which sends a null expression to the
			// service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto), jqueryfilter, false, false, false);
			// The service gets both the parsed expression and the raw filter, and ToList runs the
			// query before returning.
			return _limiteDescontoSKUContext.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
