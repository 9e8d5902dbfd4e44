// Report data source of the CadastroRemarcacaoPrecoeGestao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Supplies rows of five remarcação entity types to a Telerik report, each read the same way. A
	/// public method per entity takes the report item and hands its private reader to
	/// BeltaroReportHelper.ReadAsCaller, which calls that reader with a processing report. The
	/// reader builds the screen's domain service on first use, turns the report's filter for its
	/// entity type into a search expression and returns the service's matching rows as a list. All
	/// five readers share one service instance, so the reader that runs first fixes the headers the
	/// service carries.
	/// </summary>
	public class CadastroRemarcacaoPrecoeGestaoDataSource
	{
		/// <summary>
		/// Built lazily by whichever reader runs first and reused by every later read of this data
		/// source; its headers come from that first report's parameters, and IsSecure is set to
		/// true when it is built.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService _cadastroRemarcacaoPrecoeGestaoContext;

		/// <summary>
		/// Forwards to the shared report helper; the replacements array is passed through
		/// unchanged.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point bound by the report: the item object is not read here, only passed to
		/// ReadAsCaller together with the local reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetPrdRemarcacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdRemarcacao); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetLocalPrdRemarcacao(Telerik.Reporting.Processing.Report report)
		{
			// This null check makes the service a one-time build. A later call, even for a
			// different report, reuses the existing instance and the headers it was built with.
			if (_cadastroRemarcacaoPrecoeGestaoContext == null)
				_cadastroRemarcacaoPrecoeGestaoContext = new Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements are given for this root entity, unlike the two parent compositions
			// below.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), new string[] { });
			// A null or empty filter skips parsing and sends a null expression. The raw filter
			// text is still passed to the service alongside it in both cases.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), jqueryfilter, false, false, false);
			// ToList runs the query here, so the report gets materialized rows rather than a
			// deferred query still tied to the service.
			return _cadastroRemarcacaoPrecoeGestaoContext.GetPrdRemarcacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same pattern as GetPrdRemarcacao, applied to PrdRemarcacaoFilial with its own entity
		/// type and service method.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetPrdRemarcacaoFilial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdRemarcacaoFilial); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetLocalPrdRemarcacaoFilial(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroRemarcacaoPrecoeGestaoContext == null)
				_cadastroRemarcacaoPrecoeGestaoContext = new Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Like the root entity, this type's filter is read with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), jqueryfilter, false, false, false);
			return _cadastroRemarcacaoPrecoeGestaoContext.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Entry point for the composition rows, routed through ReadAsCaller like the other
		/// entities.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition> GetPrdRemarcacaoFilialParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdRemarcacaoFilialParentComposition); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition> GetLocalPrdRemarcacaoFilialParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroRemarcacaoPrecoeGestaoContext == null)
				_cadastroRemarcacaoPrecoeGestaoContext = new Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is read with "PrdRemarcacao" as its one replacement, the same value
			// PrdSkuRemarcacaoParentComposition uses.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition), new string[] { "PrdRemarcacao" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition), jqueryfilter, false, false, false);
			return _cadastroRemarcacaoPrecoeGestaoContext.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same pattern again, for PrdSkuRemarcacao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetPrdSkuRemarcacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuRemarcacao); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetLocalPrdSkuRemarcacao(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroRemarcacaoPrecoeGestaoContext == null)
				_cadastroRemarcacaoPrecoeGestaoContext = new Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The SKU rows, like the root entity, are filtered with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), jqueryfilter, false, false, false);
			return _cadastroRemarcacaoPrecoeGestaoContext.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Last entry point; its reader mirrors the other parent composition.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition> GetPrdSkuRemarcacaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuRemarcacaoParentComposition); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition> GetLocalPrdSkuRemarcacaoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroRemarcacaoPrecoeGestaoContext == null)
				_cadastroRemarcacaoPrecoeGestaoContext = new Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// As with PrdRemarcacaoFilialParentComposition, "PrdRemarcacao" is passed as the
			// replacement when the filter is read.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition), new string[] { "PrdRemarcacao" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition), jqueryfilter, false, false, false);
			// Each reader calls the service method named after its own entity, so adding an entity
			// means adding both a public entry point and a matching private reader with the same
			// lazy service check.
			return _cadastroRemarcacaoPrecoeGestaoContext.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
