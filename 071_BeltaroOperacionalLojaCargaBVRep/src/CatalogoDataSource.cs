// Report data source of the Catalogo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies CatCatalogo and LjvLoteBancoLoja rows to the report through one Catalogo domain
	/// service that is built on first use.
	/// </summary>
	public class CatalogoDataSource
	{
		/// <summary>
		/// Null until the first read, then reused by both readers. Its headers come from the
		/// parameters of whichever report was read first, unless outside code set the field
		/// earlier.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatalogoDomainService _catalogoContext;

		/// <summary>
		/// Hands the lookup of an entity's filter text to the shared report helper, with no
		/// replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Gives ReadAsCaller the report item and the private reader, and returns its result.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo> GetCatCatalogo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatCatalogo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo> GetLocalCatCatalogo(Telerik.Reporting.Processing.Report report)
		{
			// The service is created once, with IsSecure set to true and headers taken from the
			// report's parameters.
			if (_catalogoContext == null)
				_catalogoContext = new Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatalogoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo), new string[] { });
			// Parsing happens only for a non-empty filter and uses the same entity type as the
			// filter lookup.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo), jqueryfilter);
			// Sends both the parsed and the raw filter, then lists the rows so the query completes
			// here.
			return _catalogoContext.GetCatCatalogoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetCatCatalogo, for LjvLoteBancoLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_catalogoContext == null)
				_catalogoContext = new Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatalogoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja), jqueryfilter);
			return _catalogoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
