/*
 * Feeds a report with rows of four entity types through one domain service instance that the class
 * creates on first use. Each public reader hands the report item and its private counterpart to
 * BeltaroReportHelper.ReadAsCaller. The private reader builds the filter string for its entity
 * type, parses it into a search expression and asks the service for the matching rows without
 * associations. All readers share the service field, so whichever reader runs first fixes the
 * headers the service is built with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the InventarioConsulta screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class InventarioConsultaDataSource
	{
		/// <summary>
		/// Shared by all four readers and created by whichever finds it null first, from that
		/// report's parameter headers and with IsSecure set. Because it is public, a caller may
		/// assign a service beforehand; the null checks then leave that service in place with
		/// whatever headers and IsSecure value it carries.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.InventarioConsultaDomainService _inventarioConsultaContext;

		/// <summary>
		/// Every reader passes an empty replacements array here, so the filter text comes wholly
		/// from BeltaroReportHelper for the given report and entity type.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point for the report binding: the report item and the private reader, a delegate
		/// taking the processing report, go to BeltaroReportHelper.ReadAsCaller, whose result is
		/// returned unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem> GetStkColetaItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaItem); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem> GetLocalStkColetaItem(Telerik.Reporting.Processing.Report report)
		{
			// Later readers reuse the service created here, even when they run for another report,
			// so they keep the first report's headers.
			if (_inventarioConsultaContext == null)
				_inventarioConsultaContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.InventarioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem), new string[] { });
			// A null or empty filter leaves jexpression null instead of being parsed. Otherwise
			// the filter is parsed against StkColetaItem with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem), jqueryfilter, false, false, false);
			// The service gets both the parsed expression and the raw filter string. ToList runs
			// the query here, so the report receives materialized rows and enumerating them again
			// does not query again.
			return _inventarioConsultaContext.GetStkColetaItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow as the StkColetaItem reader, for StkInventarioSetor.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor> GetStkInventarioSetor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetor); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor> GetLocalStkInventarioSetor(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioConsultaContext == null)
				_inventarioConsultaContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.InventarioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor), jqueryfilter, false, false, false);
			return _inventarioConsultaContext.GetStkInventarioSetorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkInventarioSetorParentComposition.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetorParentComposition); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition> GetLocalStkInventarioSetorParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioConsultaContext == null)
				_inventarioConsultaContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.InventarioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition), jqueryfilter, false, false, false);
			return _inventarioConsultaContext.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkRomaneio; it is the last reader sharing the service field.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioConsultaContext == null)
				_inventarioConsultaContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.InventarioConsultaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio), jqueryfilter, false, false, false);
			return _inventarioConsultaContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
