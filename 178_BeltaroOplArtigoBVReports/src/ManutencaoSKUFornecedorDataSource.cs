// Report data source of the ManutencaoSKUFornecedor screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Reports
{
	/// <summary>
	/// Three entity reads share one pattern. The public Get method passes its report item and a
	/// private reader to BeltaroReportHelper.ReadAsCaller, and the reader takes both the service
	/// headers and the filter from the Telerik Report it receives.
	/// </summary>
	public class ManutencaoSKUFornecedorDataSource
	{
		/// <summary>
		/// Created by the first reader that finds it null and reused by the rest. A report that
		/// reads PrdSkuFornecedor and then TbcFornecedor through one instance builds it once, from
		/// the first report's parameters. It is public, so a value set from outside is kept.
		/// </summary>
		public Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.ManutencaoSKUFornecedorDomainService _manutencaoSKUFornecedorContext;

		/// <summary>
		/// A thin pass-through to BeltaroReportHelper.GetFilterExpression, with the entity type and
		/// replacement names unchanged.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetPrdSkuFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuFornecedor); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetLocalPrdSkuFornecedor(Telerik.Reporting.Processing.Report report)
		{
			// Headers for the service come from report.Parameters, and IsSecure is set to true at
			// construction.
			if (_manutencaoSKUFornecedorContext == null)
				_manutencaoSKUFornecedorContext = new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.ManutencaoSKUFornecedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor), new string[] { });
			// An empty filter skips ParseFromJEntitySearch, so the service receives a null
			// expression alongside the unparsed filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor), jqueryfilter, false, false, false);
			// ToList enumerates the result here, so the reader returns a finished list rather than
			// a deferred query.
			return _manutencaoSKUFornecedorContext.GetPrdSkuFornecedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuFornecedorParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition> GetLocalPrdSkuFornecedorParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_manutencaoSKUFornecedorContext == null)
				_manutencaoSKUFornecedorContext = new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.ManutencaoSKUFornecedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The composition read passes TbcFornecedor as its one replacement name, while the
			// PrdSkuFornecedor and TbcFornecedor reads pass an empty array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition), new string[] { "TbcFornecedor" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition), jqueryfilter, false, false, false);
			return _manutencaoSKUFornecedorContext.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for TbcFornecedor rows; it takes the report item as object and resolves it
		/// only through ReadAsCaller.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetTbcFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcFornecedor); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetLocalTbcFornecedor(Telerik.Reporting.Processing.Report report)
		{
			if (_manutencaoSKUFornecedorContext == null)
				_manutencaoSKUFornecedorContext = new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.ManutencaoSKUFornecedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor), new string[] { });
			// Same parse step as the other readers, with TbcFornecedor as the entity type the
			// filter is read against.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor), jqueryfilter, false, false, false);
			return _manutencaoSKUFornecedorContext.GetTbcFornecedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
