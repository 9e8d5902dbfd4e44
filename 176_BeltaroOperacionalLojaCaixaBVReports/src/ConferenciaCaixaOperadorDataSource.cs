/*
 * Loads the rows of six entity types from the ConferenciaCaixaOperador domain service for a
 * report. Each public getter passes the report item and its private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader receives the processing Report and builds the
 * service on first use. It then turns the report's filter for its entity type into a search
 * expression and returns the matching rows as a list. All six loaders share one service instance
 * held in a field, so whichever loader runs first decides the headers that every later loader
 * reads with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConferenciaCaixaOperador screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConferenciaCaixaOperadorDataSource
	{
		/// <summary>
		/// Null until a loader first runs, unless something outside sets it, since the field is
		/// public. When it is already set, the loaders use it as it is and build nothing. Once
		/// created, it lives as long as this data source object, so a later report with other
		/// parameters still reads through the service built from the first report's headers.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _conferenciaCaixaOperadorContext;

		/// <summary>
		/// Forwards to BeltaroReportHelper.GetFilterExpression unchanged. Each loader passes its
		/// own entity type, so the filter text that comes back is specific to that type.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Bound by the report as the data method. It reads nothing itself: it hands the report
		/// item and GetLocalConferencias to ReadAsCaller and returns that call's result as it is.
		/// The loader's signature takes the processing Report, not the item.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetConferencias(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalConferencias); }
		/// <summary>
		/// The order is fixed. The service must exist before the query runs, and the filter text
		/// must come first because both the text and its parsed form go to the service.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias> GetLocalConferencias(Telerik.Reporting.Processing.Report report)
		{
			// Builds the service lazily from headers taken from report.Parameters through
			// GetReportHeaders, with IsSecure set to true. Any of the six loaders may be the one
			// that creates it.
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The empty array requests no replacements for the Conferencias filter.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias), new string[] { });
			// An empty filter skips parsing and gives a null expression. Otherwise the text is
			// parsed against the Conferencias type with all three flags false. Example: a report
			// with no filter set gives an empty jqueryfilter, and the service then receives null
			// plus that empty text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias), jqueryfilter, false, false, false);
			// Both the parsed expression and the original filter text are sent. ToList runs the
			// query here, inside the loader, so the report gets a finished list rather than a
			// deferred sequence that would still depend on the service.
			return _conferenciaCaixaOperadorContext.GetConferenciasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same hand-off as GetConferencias, with GetLocalDetalhes as the loader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes> GetDetalhes(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDetalhes); }
		/// <summary>
		/// Same steps as GetLocalConferencias, for Detalhes, with an empty replacements array. It
		/// reuses the shared service if an earlier loader built it.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes> GetLocalDetalhes(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes), jqueryfilter, false, false, false);
			return _conferenciaCaixaOperadorContext.GetDetalhesByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetExtratoCaixas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalExtratoCaixas); }
		/// <summary>
		/// Same steps for ExtratoCaixas. An empty filter still reaches the service, as a null
		/// expression.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas> GetLocalExtratoCaixas(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCaixas), jqueryfilter, false, false, false);
			return _conferenciaCaixaOperadorContext.GetExtratoCaixasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetExtratoCheques(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalExtratoCheques); }
		/// <summary>
		/// Same steps for ExtratoCheques, reading through the shared service.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques> GetLocalExtratoCheques(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ExtratoCheques), jqueryfilter, false, false, false);
			return _conferenciaCaixaOperadorContext.GetExtratoChequesByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes> GetPagamentos_Detalhes(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPagamentos_Detalhes); }
		/// <summary>
		/// Same steps for Pagamentos_Detalhes. The type name is used as it stands in the service
		/// method name GetPagamentos_DetalhesByEntitySearchNoAssociations.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes> GetLocalPagamentos_Detalhes(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes), jqueryfilter, false, false, false);
			return _conferenciaCaixaOperadorContext.GetPagamentos_DetalhesByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa> GetPesquisa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPesquisa); }
		/// <summary>
		/// Same steps for Pesquisa. Like the others, it materializes the rows with ToList before
		/// returning.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa> GetLocalPesquisa(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaCaixaOperadorContext == null)
				_conferenciaCaixaOperadorContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pesquisa), jqueryfilter, false, false, false);
			return _conferenciaCaixaOperadorContext.GetPesquisaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
