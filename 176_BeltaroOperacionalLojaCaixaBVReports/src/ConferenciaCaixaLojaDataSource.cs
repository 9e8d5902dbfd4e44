/*
 * Reads sixteen kinds of ConferenciaCaixaLoja rows for Telerik reports through one
 * ConferenciaCaixaLojaDomainService. A public reader receives the untyped report item and passes
 * it, with its private counterpart as a delegate taking a processing Report, to
 * BeltaroReportHelper.ReadAsCaller. The counterpart creates the shared service from the report
 * parameters' headers if the field is still null. It then obtains the report's filter for its row
 * type, parses it unless blank, and returns the rows of the matching ByEntitySearchNoAssociations
 * query as a list. Only the LjvAtendimentoPgtoLojaAlteracaoParentComposition reader passes
 * replacement names when fetching its filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConferenciaCaixaLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConferenciaCaixaLojaDataSource
	{
		/// <summary>
		/// One service serves all sixteen readers: the first read on an instance builds it with
		/// that report's headers and IsSecure set, and later reads, whatever their row type, reuse
		/// it untouched. The field is public, so a service assigned from outside before the first
		/// read is the one used. Clearing it to null forces a rebuild on the next read.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _conferenciaCaixaLojaContext;

		/// <summary>
		/// Forwards to the report helper; the replacements argument is empty for fifteen readers
		/// and carries two names for the parent-composition reader.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ConferenciaCaixaLancamentoLoja reader. reportItem is not read in this class; it only
		/// travels to ReadAsCaller with the private reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaCaixaLancamentoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja> GetLocalConferenciaCaixaLancamentoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The null check comes before the filter work so the query line never runs against an
			// unset field on first use.
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja), new string[] { });
			// Worked case: with a non-blank filter, ParseFromJEntitySearch gets this type, the
			// filter and false, false, false, and its result plus the unchanged filter both go to
			// the query below. With a blank one the parse is skipped and null is sent instead.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja), jqueryfilter, false, false, false);
			// ToList runs through the result during this call, so exceptions raised while
			// producing the rows surface here rather than later while the report iterates.
			return _conferenciaCaixaLojaContext.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaCaixasLoja reader, sharing the service with the lancamento reader above;
		/// whichever of them runs first creates it.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja> GetConferenciaCaixasLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaCaixasLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja> GetLocalConferenciaCaixasLoja(Telerik.Reporting.Processing.Report report)
		{
			// Headers are taken from report.Parameters only on this first-use path; a later
			// report's parameters never reach a service that is already built.
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetConferenciaCaixasLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaTotais reader. A report that reads totals after other data on the same
		/// instance gets them through the service built from that earlier read's parameters.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais> GetConferenciaTotais(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaTotais); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais> GetLocalConferenciaTotais(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais), new string[] { });
			// Parsing is bound to the ConferenciaTotais type, the same type the filter was
			// requested for on the line above.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaTotais), jqueryfilter, false, false, false);
			// An empty match yields an empty list, which the report receives as a sequence with no
			// rows.
			return _conferenciaCaixaLojaContext.GetConferenciaTotaisByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaVendaAtendimentoLoja reader, separate from the ConferenciaVendasLoja reader
		/// below; each has its own row type and query.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaVendaAtendimentoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja> GetLocalConferenciaVendaAtendimentoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Creating the service sets IsSecure to true through the object initializer, so the
			// flag is in place before the first query on it.
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// ConferenciaVendasLoja reader; its filter is fetched and parsed afresh on every call, so
		/// only the service carries over between reads.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja> GetConferenciaVendasLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferenciaVendasLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja> GetLocalConferenciaVendasLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendasLoja), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetConferenciaVendasLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Filtro reader, handled like the data readers: its rows are also narrowed by the report's
		/// filter for the Filtro type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro> GetLocalFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), new string[] { });
			// For Filtro the blank-filter rule applies too: no parse, a null expression, and the
			// raw filter passed through.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvAtendimentoPgtoAlteracao reader; its filter is fetched with no replacement names,
		/// unlike the parent-composition reader further down.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgtoAlteracao); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao> GetLocalLjvAtendimentoPgtoAlteracao(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao), new string[] { });
			// Three false flags are passed to ParseFromJEntitySearch in every reader of this
			// class; none sets them differently.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvAtendimentoPgtoLoja reader. This type name is also the second replacement string
		/// passed by the parent-composition reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgtoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja> GetLocalLjvAtendimentoPgtoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja), new string[] { });
			// Sharing its row name with the parent-composition replacements does not change how
			// this reader parses: its own type and three false flags.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvAtendimentoPgtoLojaAlteracao reader; this type name is the first replacement string
		/// of the parent-composition reader, while here the filter is requested without
		/// replacements.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgtoLojaAlteracao); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao> GetLocalLjvAtendimentoPgtoLojaAlteracao(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao), jqueryfilter, false, false, false);
			// Rows come back as LjvAtendimentoPgtoLojaAlteracao objects from the service and are
			// copied into a new list on every call.
			return _conferenciaCaixaLojaContext.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads the parent-composition rows; it is the one reader whose filter request carries
		/// extra arguments.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetLjvAtendimentoPgtoLojaAlteracaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgtoLojaAlteracaoParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetLocalLjvAtendimentoPgtoLojaAlteracaoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// This is the only non-empty replacement list in this class. The names
			// LjvAtendimentoPgtoLojaAlteracao and LjvAtendimentoPgtoLoja reach GetFilterExpression
			// in that order, together with the parent-composition type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracaoParentComposition), new string[] { "LjvAtendimentoPgtoLojaAlteracao", "LjvAtendimentoPgtoLoja" });
			// Parsing is against the parent-composition type itself, even though its filter was
			// obtained with the two other type names.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracaoParentComposition), jqueryfilter, false, false, false);
			// Both the parsed expression and the filter text obtained with those replacement names
			// are handed to the query.
			return _conferenciaCaixaLojaContext.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvCaixaLancamentoLoja reader, separate from ConferenciaCaixaLancamentoLoja at the top:
		/// different row type, filter request and query method over the same service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCaixaLancamentoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja> GetLocalLjvCaixaLancamentoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LojaPeriodoSelecionar reader, first of five Selecionar readers; all five follow the same
		/// path with no replacement names.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar> GetLojaPeriodoSelecionar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojaPeriodoSelecionar); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar> GetLocalLojaPeriodoSelecionar(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar), jqueryfilter, false, false, false);
			// The query name is the row type name plus ByEntitySearchNoAssociations, the pattern
			// to keep when adding a reader.
			return _conferenciaCaixaLojaContext.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LojaTerminalSelecionar reader; if it is the first read on the instance, it is the one
		/// that builds the service from its report's parameters.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar> GetLojaTerminalSelecionar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojaTerminalSelecionar); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar> GetLocalLojaTerminalSelecionar(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar), new string[] { });
			// If ParseFromJEntitySearch throws, the exception leaves this reader before any query
			// is made.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLojaTerminalSelecionarByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LojaTipoPgtoSelecionar reader. The method group handed to ReadAsCaller must keep its
		/// Report-to-rows signature for the call to compile.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojaTipoPgtoSelecionar); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar> GetLocalLojaTipoPgtoSelecionar(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LojasDataSelecionar reader, differing from LojasSelecionar below only in row type and
		/// query method.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar> GetLojasDataSelecionar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojasDataSelecionar); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar> GetLocalLojasDataSelecionar(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar), jqueryfilter, false, false, false);
			return _conferenciaCaixaLojaContext.GetLojasDataSelecionarByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LojasSelecionar reader, the last of the sixteen; like the others, its result is a List
		/// exposed as IEnumerable.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> GetLojasSelecionar(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLojasSelecionar); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar> GetLocalLojasSelecionar(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaLojaContext == null)
				_conferenciaCaixaLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar), jqueryfilter, false, false, false);
			// A null or empty filter still reaches this query as its second argument, next to a
			// null expression.
			return _conferenciaCaixaLojaContext.GetLojasSelecionarByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
