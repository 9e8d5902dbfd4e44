// Report data source of the ReprocessamentoRemarcacaoPreco screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Gives a report two staging row sets, repricing headers and their SKU rows, each read by
	/// turning the report's filter into an entity search on one shared domain service.
	/// </summary>
	public class ReprocessamentoRemarcacaoPrecoDataSource
	{
		/// <summary>
		/// Shared by both reads: the first to find it null builds it from its report's parameter
		/// headers with IsSecure set, and that service, with those headers, then serves the other
		/// read as well. A caller may assign it first.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.ReprocessamentoRemarcacaoPrecoDomainService _reprocessamentoRemarcacaoPrecoContext;

		/// <summary>
		/// Passes through to the shared helper. Each read supplies its own entity type and an empty
		/// replacement list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report calls this with its item, and ReadAsCaller receives that item plus the
		/// private reader, which takes the processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetPrdRemarcacaoStg(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdRemarcacaoStg); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetLocalPrdRemarcacaoStg(Telerik.Reporting.Processing.Report report)
		{
			// Construction happens once per instance, on whichever read comes first.
			if (_reprocessamentoRemarcacaoPrecoContext == null)
				_reprocessamentoRemarcacaoPrecoContext = new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.ReprocessamentoRemarcacaoPrecoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), new string[] { });
			// Parsing is skipped for a null or empty filter, leaving a null expression beside the
			// raw filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), jqueryfilter, false, false, false);
			// ToList materializes the rows here rather than when the report enumerates them.
			return _reprocessamentoRemarcacaoPrecoContext.GetPrdRemarcacaoStgByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// The SKU staging read repeats the same steps, using PrdSkuRemarcacaoStg to build and
		/// parse the filter.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStg(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuRemarcacaoStg); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetLocalPrdSkuRemarcacaoStg(Telerik.Reporting.Processing.Report report)
		{
			if (_reprocessamentoRemarcacaoPrecoContext == null)
				_reprocessamentoRemarcacaoPrecoContext = new Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.ReprocessamentoRemarcacaoPrecoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), jqueryfilter, false, false, false);
			return _reprocessamentoRemarcacaoPrecoContext.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
