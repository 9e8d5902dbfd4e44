// Report data source of the ConferenciaProdutosPedidoComprasEntrada screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves two report tables, GalralioPedido and GalralioPedidoConferencia, each read through
	/// the one ConferenciaProdutosPedidoComprasEntrada domain service kept in the field below.
	/// </summary>
	public class ConferenciaProdutosPedidoComprasEntradaDataSource
	{
		/// <summary>
		/// Left null until a GetLocal method first needs it; that call builds it from its own
		/// report's parameters with IsSecure set. Later calls on this instance reuse it, whatever
		/// report they serve, and a public assignment made before the first read skips the
		/// construction.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.ConferenciaProdutosPedidoComprasEntradaDomainService _conferenciaProdutosPedidoComprasEntradaContext;

		/// <summary>
		/// Thin pass-through to BeltaroReportHelper.GetFilterExpression; the replacements given
		/// here are always an empty array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the report item together with GetLocalGalralioPedido, and its
		/// result is returned as is.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido> GetGalralioPedido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedido); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido> GetLocalGalralioPedido(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaProdutosPedidoComprasEntradaContext == null)
				_conferenciaProdutosPedidoComprasEntradaContext = new Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.ConferenciaProdutosPedidoComprasEntradaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built for GalralioPedido with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido), new string[] { });
			// An empty or null filter means no parsing and a null expression; any other text is
			// parsed for GalralioPedido with the three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido), jqueryfilter, false, false, false);
			// Both the parsed expression and the original filter text go to the service, and
			// ToList runs the read inside this call and returns a List.
			return _conferenciaProdutosPedidoComprasEntradaContext.GetGalralioPedidoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia> GetGalralioPedidoConferencia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGalralioPedidoConferencia); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia> GetLocalGalralioPedidoConferencia(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaProdutosPedidoComprasEntradaContext == null)
				_conferenciaProdutosPedidoComprasEntradaContext = new Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.ConferenciaProdutosPedidoComprasEntradaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia), new string[] { });
			// Same null-or-empty rule as above, with the text parsed against
			// GalralioPedidoConferencia.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia), jqueryfilter, false, false, false);
			return _conferenciaProdutosPedidoComprasEntradaContext.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
