// Report data source of the TabelaPrecoGrupo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.Reports
{
	/// <summary>
	/// Serves a report three row sets (group price tables, store price tables, and a
	/// parent-composition view) from one shared domain service. Each read turns the report's filter
	/// into an entity search for its own entity type.
	/// </summary>
	public class TabelaPrecoGrupoDataSource
	{
		/// <summary>
		/// All three reads share this field: the first to find it null creates it from that
		/// report's parameter headers with IsSecure on, and the rest reuse it with those same
		/// headers. A caller can also assign it before any read.
		/// </summary>
		public Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService _tabelaPrecoGrupoContext;

		/// <summary>
		/// Thin pass-through to the shared helper. Only the parent-composition read passes a
		/// non-empty replacement list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item and the private reader, which is given the
		/// processing report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdTabelaPrecoGrupo); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetLocalPrdTabelaPrecoGrupo(Telerik.Reporting.Processing.Report report)
		{
			if (_tabelaPrecoGrupoContext == null)
				_tabelaPrecoGrupoContext = new Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo), new string[] { });
			// For a null or empty filter no parsing is done, and the service gets a null
			// expression together with the raw filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo), jqueryfilter, false, false, false);
			// ToList executes the search before returning.
			return _tabelaPrecoGrupoContext.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// The store price-table read follows the same path, with PrdTabelaPrecoLoja driving filter
		/// building and parsing.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetPrdTabelaPrecoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdTabelaPrecoLoja); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetLocalPrdTabelaPrecoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_tabelaPrecoGrupoContext == null)
				_tabelaPrecoGrupoContext = new Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja), jqueryfilter, false, false, false);
			return _tabelaPrecoGrupoContext.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition> GetPrdTabelaPrecoLojaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdTabelaPrecoLojaParentComposition); }
		private IEnumerable<Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition> GetLocalPrdTabelaPrecoLojaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_tabelaPrecoGrupoContext == null)
				_tabelaPrecoGrupoContext = new Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.TabelaPrecoGrupoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other two reads, this one hands the helper a replacement list holding the
			// single entry "PrdTabelaPrecoGrupo".
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition), new string[] { "PrdTabelaPrecoGrupo" });
			// Parsing uses the parent-composition type and, as elsewhere, only happens when the
			// filter has text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition), jqueryfilter, false, false, false);
			return _tabelaPrecoGrupoContext.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
