/*
 * Reads twelve kinds of ConferenciaCaixa rows for Telerik reports through one
 * ConferenciaCaixaDomainService. Every public reader takes the untyped report item and hands it,
 * with its private counterpart as a delegate, to BeltaroReportHelper.ReadAsCaller; the counterpart
 * receives a processing Report. There the service field is filled on first need from the report
 * parameters' headers. The report's filter for the row type is fetched and parsed into a search
 * expression unless blank. It is then sent with the raw filter to the matching
 * ByEntitySearchNoAssociations query, whose rows are copied into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConferenciaCaixa screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConferenciaCaixaDataSource
	{
		/// <summary>
		/// Shared by all twelve readers and created at most once while it stays non-null, so
		/// whichever reader runs first fixes the headers and the IsSecure setting for the rest.
		/// Because it is public, code that assigns it beforehand supplies the service every reader
		/// uses. Setting it back to null makes the next read build a new one from that report's
		/// parameters.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService _conferenciaCaixaContext;

		/// <summary>
		/// Thin pass-through, so each reader names only its row type and replacement list; in this
		/// class every call sends an empty replacement array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// reportItem is not examined here; it and the private reader, whose only parameter is a
		/// processing Report, both go to ReadAsCaller.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento> GetConferenciaCaixaLancamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaCaixaLancamento); }
		/// <summary>
		/// Steps run in order: make sure the service exists, get the filter text for
		/// ConferenciaCaixaLancamento, parse it, then query. The null check comes first because the
		/// query line needs the service.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento> GetLocalConferenciaCaixaLancamento(Telerik.Reporting.Processing.Report report)
		{
			// Headers come from this report's Parameters; on a later read through the same
			// instance this branch is skipped and the earlier report's headers stay in force.
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento), new string[] { });
			// Traced for a blank filter: IsNullOrEmpty is true, jexpression becomes null and
			// ParseFromJEntitySearch is never called, so the service gets null plus the blank
			// filter. Otherwise the row type and filter are parsed with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamento), jqueryfilter, false, false, false);
			// ToList enumerates the service's result now, inside this call, so the report receives
			// a finished list rather than a deferred sequence.
			return _conferenciaCaixaContext.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as the lancamento reader but for ConferenciaCaixas; both use the one service
		/// field, so in either call order the second reuses what the first built.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetConferenciaCaixas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaCaixas); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas> GetLocalConferenciaCaixas(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixas), jqueryfilter, false, false, false);
			// The raw filter travels alongside its parsed form as the second argument to
			// GetConferenciaCaixasByEntitySearchNoAssociations.
			return _conferenciaCaixaContext.GetConferenciaCaixasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaFiliais reader. As an example of the shared field: if a report reads
		/// ConferenciaCaixas first and then ConferenciaFiliais, the second call finds the service
		/// non-null and reuses the one built from the first report's parameters.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais> GetConferenciaFiliais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaFiliais); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais> GetLocalConferenciaFiliais(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The same ConferenciaFiliais type is given to GetFilterExpression and to
			// ParseFromJEntitySearch, keeping filter lookup and parsing on one row type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetConferenciaFiliaisByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaFiliaisAtendimento rows, read like the others through ReadAsCaller and the
		/// shared ConferenciaCaixa service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaFiliaisAtendimento); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento> GetLocalConferenciaFiliaisAtendimento(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento), new string[] { });
			// Parsing uses the filter only when IsNullOrEmpty is false for it; otherwise the
			// filter goes to the query unchanged beside a null expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaValores reader. The delegate passed is the method group
		/// GetLocalConferenciaValores, so its signature must keep taking a processing Report and
		/// returning this row type for the call to compile.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores> GetConferenciaValores(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaValores); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores> GetLocalConferenciaValores(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores), jqueryfilter, false, false, false);
			// Zero matching rows give an empty list from ToList, not null.
			return _conferenciaCaixaContext.GetConferenciaValoresByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Filtros reader; it is treated no differently from the data readers, so its rows are
		/// narrowed by the report's filter for Filtros like any other row type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros> GetFiltros(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltros); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros> GetLocalFiltros(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetFiltrosByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// FiltrosLojas reader, shaped like the Filtros reader above and using the same service
		/// instance.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas> GetFiltrosLojas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltrosLojas); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas> GetLocalFiltrosLojas(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetFiltrosLojasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvAtendimentoPgto here is the ConferenciaCaixa type, distinct from the same-named type
		/// read by ConferenciaAtendimentoDataSource, and it goes through this class's service, not
		/// that one's.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto> GetLjvAtendimentoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto> GetLocalLjvAtendimentoPgto(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto), jqueryfilter, false, false, false);
			// The query name is the row type name with ByEntitySearchNoAssociations appended, the
			// pattern all twelve readers follow.
			return _conferenciaCaixaContext.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvCaixaLancamento reader, separate from the ConferenciaCaixaLancamento one above:
		/// different row type, filter request and query method, same service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento> GetLjvCaixaLancamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaLancamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento> GetLocalLjvCaixaLancamento(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetLjvCaixaLancamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvCtrl reader. Like every reader here it fetches and reparses the filter on each call,
		/// so nothing from a previous read's filter carries over; only the service does.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLjvCtrl(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrl); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl> GetLocalLjvCtrl(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetLjvCtrlByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvCtrlConferencia reader, following the same four steps with its own row type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia> GetLjvCtrlConferencia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrlConferencia); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia> GetLocalLjvCtrlConferencia(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia), jqueryfilter, false, false, false);
			return _conferenciaCaixaContext.GetLjvCtrlConferenciaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// TotalPorPagamento reader, the last of the twelve; it can equally be the first one
		/// called, in which case it is the reader that creates the service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetTotalPorPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTotalPorPagamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento> GetLocalTotalPorPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaContext == null)
				_conferenciaCaixaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamento), jqueryfilter, false, false, false);
			// Returns a List typed as IEnumerable, so callers see the rows only as a sequence.
			return _conferenciaCaixaContext.GetTotalPorPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
