// Report data source of the RemarcacaoItens screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Reads the repricing item rows for a report: the report's filter is turned into an entity
	/// search and run through this screen's domain service.
	/// </summary>
	public class RemarcacaoItensDataSource
	{
		/// <summary>
		/// Lazily created on the first read from that report's parameter headers with IsSecure on.
		/// Later reads reuse it, and so does a value assigned by a caller.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService _remarcacaoItensContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller gets the report item and the private reader, and that reader receives the
		/// processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao> GetPrdSkuRemarcacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuRemarcacao); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao> GetLocalPrdSkuRemarcacao(Telerik.Reporting.Processing.Report report)
		{
			if (_remarcacaoItensContext == null)
				_remarcacaoItensContext = new Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.RemarcacaoItensDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao), new string[] { });
			// A null or empty filter is not parsed, so the expression stays null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens.PrdSkuRemarcacao), jqueryfilter, false, false, false);
			// Both forms of the filter reach the service, and ToList runs the search inside this
			// method.
			return _remarcacaoItensContext.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
