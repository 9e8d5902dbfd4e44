// Report data source of the LiberacaoMercadoriaTransito screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves one report table, LnfNotaFiscalEntrada, read through a LiberacaoMercadoriaTransito
	/// domain service.
	/// </summary>
	public class LiberacaoMercadoriaTransitoDataSource
	{
		/// <summary>
		/// Null until the first read; after that it is created once and reused by this instance.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LiberacaoMercadoriaTransitoDomainService _liberacaoMercadoriaTransitoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfNotaFiscalEntrada); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada> GetLocalLnfNotaFiscalEntrada(Telerik.Reporting.Processing.Report report)
		{
			// Unlike the other data sources, this service's constructor takes two leading
			// arguments, an empty string and null, ahead of the headers taken from the report's
			// parameters.
			if (_liberacaoMercadoriaTransitoContext == null)
				_liberacaoMercadoriaTransitoContext = new Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LiberacaoMercadoriaTransitoDomainService("", null, Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada), new string[] { });
			// A null or empty filter leaves the expression null; otherwise the text is parsed
			// against LnfNotaFiscalEntrada with all flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada), jqueryfilter, false, false, false);
			// The service receives both the parsed expression and the raw filter, and ToList
			// materialises the rows before they reach the report.
			return _liberacaoMercadoriaTransitoContext.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
