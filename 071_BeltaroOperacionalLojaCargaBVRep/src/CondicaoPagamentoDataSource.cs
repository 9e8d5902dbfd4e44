// Report data source of the CondicaoPagamento screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies four entity types to the report: the payment condition, its store limit, its
	/// installment and LjvLoteBancoLoja. All four are read through one CondicaoPagamento domain
	/// service that is created lazily.
	/// </summary>
	public class CondicaoPagamentoDataSource
	{
		/// <summary>
		/// Shared by all four readers. The first read builds it from its report's parameters, and
		/// the other three reuse it. Because the field is public, a service assigned beforehand is
		/// used instead of building one.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.CondicaoPagamentoDomainService _condicaoPagamentoContext;

		/// <summary>
		/// Passes the report and entity type to the report helper to get that entity's filter text.
		/// No replacements are given by any caller here.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Calls ReadAsCaller with the report item and the private reader for LjvCondicaoPagamento,
		/// and returns what it yields.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento> GetLjvCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCondicaoPagamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento> GetLocalLjvCondicaoPagamento(Telerik.Reporting.Processing.Report report)
		{
			// Built once per instance, with IsSecure set to true and headers from the report
			// parameters.
			if (_condicaoPagamentoContext == null)
				_condicaoPagamentoContext = new Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.CondicaoPagamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento), new string[] { });
			// A missing filter means no parsing and a null expression. Otherwise the text is
			// parsed as a search for LjvCondicaoPagamento.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamento), jqueryfilter);
			// Both filter forms go to the service, and ToList makes the rows complete before
			// returning.
			return _condicaoPagamentoContext.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetLjvCondicaoPagamento, for LjvCondicaoPagamentoLimiteLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCondicaoPagamentoLimiteLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja> GetLocalLjvCondicaoPagamentoLimiteLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagamentoContext == null)
				_condicaoPagamentoContext = new Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.CondicaoPagamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter lookup, the parse and the service call must all name
			// LjvCondicaoPagamentoLimiteLoja. Mixing types would apply one entity's filter to
			// another's rows.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja), jqueryfilter);
			return _condicaoPagamentoContext.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route again, for LjvCondicaoPagamentoParcela rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCondicaoPagamentoParcela); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela> GetLocalLjvCondicaoPagamentoParcela(Telerik.Reporting.Processing.Report report)
		{
			// If any other reader of this class has run, this branch is skipped and the existing
			// service, with its original headers, is used.
			if (_condicaoPagamentoContext == null)
				_condicaoPagamentoContext = new Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.CondicaoPagamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoParcela), jqueryfilter);
			// The list is built here, so the search runs at this point rather than when the report
			// enumerates the rows.
			return _condicaoPagamentoContext.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for LjvLoteBancoLoja rows, the fourth reader of this class.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagamentoContext == null)
				_condicaoPagamentoContext = new Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.CondicaoPagamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja), new string[] { });
			// With a non-empty filter, parsing uses this screen's LjvLoteBancoLoja type, not the
			// same-named types of other screens.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvLoteBancoLoja), jqueryfilter);
			return _condicaoPagamentoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
