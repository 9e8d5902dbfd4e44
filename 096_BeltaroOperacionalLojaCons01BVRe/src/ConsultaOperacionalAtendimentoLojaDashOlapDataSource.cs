// Report data source of the OLAP attendance dashboard (ConsultaOperacionalAtendimentoLojaDashOlap), missing from the first commit: the report's filter as a search without its empty values, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
	/// <summary>
	/// Five readers, one per dashboard entity, share one lazily created domain service. Each
	/// follows the same steps: create the service if needed, build the filter for its type, parse
	/// it unless empty, query and materialize.
	/// </summary>
	public class ConsultaOperacionalAtendimentoLojaDashOlapDataSource
	{
		/// <summary>
		/// Set by whichever of the five readers runs first, from that report's parameters, and
		/// reused by all later calls on this instance. A report reading several entities therefore
		/// queries all of them with the first report's headers. A value assigned from outside
		/// before any read is kept as is.
		/// </summary>
		public Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService _consultaOperacionalAtendimentoLojaDashOlapContext;

		/// <summary>
		/// Builds the report's filter for the given entity type through the shared helper; every
		/// reader here passes no replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Gives the helper a delegate that takes the processing report, so the local reader never
		/// handles the report item itself.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros> GetLjvAtendimentoFiltros(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoFiltros); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros> GetLocalLjvAtendimentoFiltros(Telerik.Reporting.Processing.Report report)
		{
			// Only the first reader to run creates the service, with IsSecure enabled; the other
			// four skip this branch.
			if (_consultaOperacionalAtendimentoLojaDashOlapContext == null)
				_consultaOperacionalAtendimentoLojaDashOlapContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is resolved against the filter entity type, not the attendance rows.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros), new string[] { });
			// A null or empty filter leaves jexpression null and skips parsing; for example ""
			// yields a call with (null, ""). The last parser argument is true in all five readers,
			// where the seller attendance data source passes false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimentoFiltros), jqueryfilter, false, false, true);
			// ToList makes the query run inside the helper's call instead of when the report later
			// enumerates the result.
			return _consultaOperacionalAtendimentoLojaDashOlapContext.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Attendance rows, read with the same delegate hand-off.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento> GetLjvAtendimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimento); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento> GetLocalLjvAtendimento(Telerik.Reporting.Processing.Report report)
		{
			// Reuses the service if another reader created it first.
			if (_consultaOperacionalAtendimentoLojaDashOlapContext == null)
				_consultaOperacionalAtendimentoLojaDashOlapContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Filter built against the attendance entity type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento), new string[] { });
			// Same empty-filter rule and parser flags as the filter reader.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvAtendimento), jqueryfilter, false, false, true);
			// Materialized here for the same reason as above.
			return _consultaOperacionalAtendimentoLojaDashOlapContext.GetLjvAtendimentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Item rows, read through the same helper.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem> GetLjvItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvItem); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem> GetLocalLjvItem(Telerik.Reporting.Processing.Report report)
		{
			// Same shared lazy creation as the other readers.
			if (_consultaOperacionalAtendimentoLojaDashOlapContext == null)
				_consultaOperacionalAtendimentoLojaDashOlapContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem), new string[] { });
			// Parsed against the item type with the same flags; an empty filter gives a null
			// expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvItem), jqueryfilter, false, false, true);
			// The service receives both the parsed expression and the raw filter string.
			return _consultaOperacionalAtendimentoLojaDashOlapContext.GetLjvItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Payment rows per attendance, read through the same helper.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento> GetLjvPagamentoAtendimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvPagamentoAtendimento); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento> GetLocalLjvPagamentoAtendimento(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaOperacionalAtendimentoLojaDashOlapContext == null)
				_consultaOperacionalAtendimentoLojaDashOlapContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Filter resolved on the payment entity type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento), new string[] { });
			// Same parsing rule: null or empty input skips the parser.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvPagamentoAtendimento), jqueryfilter, false, false, true);
			// Materialized with ToList before leaving the helper's call.
			return _consultaOperacionalAtendimentoLojaDashOlapContext.GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Discount rows, the last of the five readers, using the same hand-off.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto> GetLjvDesconto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvDesconto); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto> GetLocalLjvDesconto(Telerik.Reporting.Processing.Report report)
		{
			// The service is created here only if no other reader has run yet.
			if (_consultaOperacionalAtendimentoLojaDashOlapContext == null)
				_consultaOperacionalAtendimentoLojaDashOlapContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto), new string[] { });
			// Parsed against the discount type with the same flags as the other four readers.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap.LjvDesconto), jqueryfilter, false, false, true);
			// Both forms of the filter go to the service, and the result is materialized before
			// returning.
			return _consultaOperacionalAtendimentoLojaDashOlapContext.GetLjvDescontoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
