/*
 * Feeds a report with rows of six entity types, all read through one InventarioSelecaoColetas
 * domain service held in a shared field. Each public reader gives the report item and its private
 * reader to BeltaroReportHelper.ReadAsCaller. The private reader creates the service on first use
 * from the report's parameter headers, gets the filter string for its entity type and parses it
 * unless it is empty. It then calls the service's matching no-associations search with both the
 * parsed and the raw filter and materializes the result. The first reader to run decides the
 * headers used by the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Reports
{
	// Report data source of the InventarioSelecaoColetas screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class InventarioSelecaoColetasDataSource
	{
		/// <summary>
		/// Shared by the six readers. It stays null until a reader runs or a caller assigns it, and
		/// once set it is never replaced here, so a service assigned from outside keeps its own
		/// headers and IsSecure value.
		/// </summary>
		public Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _inventarioSelecaoColetasContext;

		/// <summary>
		/// All readers call this with an empty replacements array; it only forwards to
		/// BeltaroReportHelper.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item goes to ReadAsCaller with the private reader as a delegate over the
		/// processing report, and its result is returned as is.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe> GetStkColetaDetalhe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaDetalhe); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe> GetLocalStkColetaDetalhe(Telerik.Reporting.Processing.Report report)
		{
			// The service is built once from the headers of the report that reaches a reader
			// first, with IsSecure set at creation.
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The entity type passed here selects which fields the helper's filter expression is
			// built for.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe), new string[] { });
			// When the filter comes back null or empty, jexpression stays null and the service
			// sees no parsed search. Otherwise the text is parsed against StkColetaDetalhe with
			// all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe), jqueryfilter, false, false, false);
			// ToList executes the query against the shared service now, so the report gets a
			// finished list and a second enumeration does not query again.
			return _inventarioSelecaoColetasContext.GetStkColetaDetalheByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow as the StkColetaDetalhe reader, for StkColetaSetor.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor> GetStkColetaSetor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaSetor); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor> GetLocalStkColetaSetor(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor), jqueryfilter, false, false, false);
			return _inventarioSelecaoColetasContext.GetStkColetaSetorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkColetaSku.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku> GetStkColetaSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkColetaSku); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku> GetLocalStkColetaSku(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku), jqueryfilter, false, false, false);
			return _inventarioSelecaoColetasContext.GetStkColetaSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkInventarioSetor of this screen's namespace.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor> GetStkInventarioSetor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetor); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor> GetLocalStkInventarioSetor(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor), jqueryfilter, false, false, false);
			return _inventarioSelecaoColetasContext.GetStkInventarioSetorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkInventarioSetorParentComposition.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkInventarioSetorParentComposition); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetorParentComposition> GetLocalStkInventarioSetorParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetorParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetorParentComposition), jqueryfilter, false, false, false);
			return _inventarioSelecaoColetasContext.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same flow, for StkRomaneio.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_inventarioSelecaoColetasContext == null)
				_inventarioSelecaoColetasContext = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio), jqueryfilter, false, false, false);
			// As in the other readers, the raw filter goes along as the second argument and the
			// list is materialized before returning.
			return _inventarioSelecaoColetasContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
