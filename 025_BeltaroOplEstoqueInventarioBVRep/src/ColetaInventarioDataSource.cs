/*
 * Feeds a Telerik report with ColetaInventario rows of five entity types, one public reader per
 * type. Each public reader hands the report item and its private reader to
 * BeltaroReportHelper.ReadAsCaller, which is given a reader that takes a processing Report. That
 * private reader gets the report's filter for its entity type, turns a non-empty filter into an
 * entity search, and lists the domain service's matching rows. All readers share one service
 * field, so whichever reader runs first creates the service and fixes its headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the ColetaInventario screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ColetaInventarioDataSource
	{
		/// <summary>
		/// Public and shared by every reader. It is null until the first read creates it; one
		/// preset by a caller is used as given, and the IsSecure assignment below is then skipped.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService _coletaInventarioContext;

		/// <summary>
		/// Forwards to BeltaroReportHelper with the entity type each reader passes; every call here
		/// gives an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report engine calls this with an object; the typed work is done in
		/// GetLocalAdtLogOcorrencia, which ReadAsCaller runs with a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrencia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalAdtLogOcorrencia); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetLocalAdtLogOcorrencia(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation: headers come from the parameters of the report being read at that
			// moment. Later reads reuse the same service even if their report's parameters differ.
			if (_coletaInventarioContext == null)
				_coletaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is requested for AdtLogOcorrencia specifically, so the helper resolves
			// fields against that type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia), new string[] { });
			// A null or empty filter, as judged by IsNullOrEmpty, skips parsing and leaves
			// jexpression null. Otherwise the filter is parsed against the same type it was built
			// for.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia), jqueryfilter, false, false, false);
			// Both the parsed expression and the raw filter go to the service. ToList enumerates
			// at once, so the report receives a filled list rather than a deferred query.
			return _coletaInventarioContext.GetAdtLogOcorrenciaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as GetAdtLogOcorrencia, with AdtLogOcorrenciaDetalhe as the entity type.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalAdtLogOcorrenciaDetalhe); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> GetLocalAdtLogOcorrenciaDetalhe(Telerik.Reporting.Processing.Report report)
		{
			// Reuses the service if another reader of this instance has already created it.
			if (_coletaInventarioContext == null)
				_coletaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe), jqueryfilter, false, false, false);
			return _coletaInventarioContext.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for StkColeta rows.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta> GetStkColeta(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColeta); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta> GetLocalStkColeta(Telerik.Reporting.Processing.Report report)
		{
			if (_coletaInventarioContext == null)
				_coletaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta), jqueryfilter, false, false, false);
			return _coletaInventarioContext.GetStkColetaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for StkColetaItem rows.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem> GetStkColetaItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaItem); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem> GetLocalStkColetaItem(Telerik.Reporting.Processing.Report report)
		{
			if (_coletaInventarioContext == null)
				_coletaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem), jqueryfilter, false, false, false);
			return _coletaInventarioContext.GetStkColetaItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path, for StkColetaItemParentComposition rows. The type used for the filter and the
		/// service method called must match, or the filter is parsed against the wrong entity.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition> GetStkColetaItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaItemParentComposition); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition> GetLocalStkColetaItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_coletaInventarioContext == null)
				_coletaInventarioContext = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.ColetaInventarioDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition), jqueryfilter, false, false, false);
			return _coletaInventarioContext.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
