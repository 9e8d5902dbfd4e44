// Report data source of the ConferenciaEntradaProdutos screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Serves two report tables, StkRomaneio and StkRomaneioConferencia, both read through one
	/// ConferenciaEntradaProdutos domain service held in the field below.
	/// </summary>
	public class ConferenciaEntradaProdutosDataSource
	{
		/// <summary>
		/// Built by whichever GetLocal method runs first and reused afterwards, so its headers come
		/// from that first report's parameters. Being public, a service assigned from outside
		/// beforehand is used as is and none is built.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.ConferenciaEntradaProdutosDomainService _conferenciaEntradaProdutosContext;

		/// <summary>
		/// Forwards its arguments unchanged to BeltaroReportHelper; both callers here pass an empty
		/// replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Passes the report item and GetLocalStkRomaneio to ReadAsCaller and returns that helper's
		/// result unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaEntradaProdutosContext == null)
				_conferenciaEntradaProdutosContext = new Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.ConferenciaEntradaProdutosDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio), new string[] { });
			// A null or empty filter skips parsing and leaves the expression null; otherwise the
			// text is parsed against StkRomaneio with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio), jqueryfilter, false, false, false);
			// The service gets both the parsed expression and the raw filter text, and ToList
			// reads every row here, so the report enumerates a finished list.
			return _conferenciaEntradaProdutosContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia> GetStkRomaneioConferencia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioConferencia); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia> GetLocalStkRomaneioConferencia(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaEntradaProdutosContext == null)
				_conferenciaEntradaProdutosContext = new Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.ConferenciaEntradaProdutosDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia), new string[] { });
			// Parsed against StkRomaneioConferencia, the type its filter was just built for, with
			// the same three false flags.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia), jqueryfilter, false, false, false);
			return _conferenciaEntradaProdutosContext.GetStkRomaneioConferenciaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
