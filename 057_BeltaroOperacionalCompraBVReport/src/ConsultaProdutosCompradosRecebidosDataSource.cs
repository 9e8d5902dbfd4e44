/*
 * Feeds Telerik report items with rows of ConsultaProdutosCompradosRecebidos entities. Each public
 * method hands its private loader to BeltaroReportHelper.ReadAsCaller. The loader turns the
 * report's filter into an entity search and reads the rows through one domain service. That
 * service is created on the first load and shared by both entity types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Reports
{
	// Report data source of the ConsultaProdutosCompradosRecebidos screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConsultaProdutosCompradosRecebidosDataSource
	{
		/// <summary>
		/// Public, so a caller may set a service beforehand, which is then used as it is. Otherwise
		/// the first loader to run creates it with that report's headers, and later loads on this
		/// instance reuse it.
		/// </summary>
		public Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService _consultaProdutosCompradosRecebidosContext;

		/// <summary>
		/// Delegates to the shared helper; every caller below passes an empty replacement list.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report item is not read here. ReadAsCaller calls the loader with a processing
		/// report, and that report's parameters and filter drive the read.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem> GetGalralioPedidoItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem> GetLocalGalralioPedidoItem(Telerik.Reporting.Processing.Report report)
		{
			// Built only once, from the report parameters' headers, and marked IsSecure. A later
			// report on the same instance keeps the first report's headers.
			if (_consultaProdutosCompradosRecebidosContext == null)
				_consultaProdutosCompradosRecebidosContext = new Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem), new string[] { });
			// When IsNullOrEmpty holds for the filter, nothing is parsed and null goes as the
			// expression. Otherwise the filter is parsed against this loader's entity type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem), jqueryfilter, false, false, false);
			// The service gets both the parsed expression and the raw filter. ToList runs the
			// query before the loader returns. For example, an empty filter gives the call (null,
			// "").
			return _consultaProdutosCompradosRecebidosContext.GetGalralioPedidoItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as GetGalralioPedidoItem, but for StkRomaneioItem. Any context created by
		/// either loader serves the other.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaProdutosCompradosRecebidosContext == null)
				_consultaProdutosCompradosRecebidosContext = new Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.ConsultaProdutosCompradosRecebidosDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem), new string[] { });
			// The type passed to the parser must be the entity that the service method below
			// returns.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem), jqueryfilter, false, false, false);
			return _consultaProdutosCompradosRecebidosContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
