/*
 * Feeds a Telerik report with the CondicaoPagamentoAdm rows. Each public method hands its private
 * reader to BeltaroReportHelper.ReadAsCaller. Each reader makes sure the service exists, turns the
 * report's filter for its entity into a serialized search, and returns the domain service's rows
 * as a list. All three readers share one lazily created service, built from the first report's
 * parameters and marked IsSecure, so later reads reuse that service and its headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Reports
{
	// Report data source of the CondicaoPagamentoAdm screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class CondicaoPagamentoAdmDataSource
	{
		/// <summary>
		/// Public and lazily filled. A service assigned from outside is used as it is, with its own
		/// IsSecure value and headers.
		/// </summary>
		public Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService _condicaoPagamentoAdmContext;

		/// <summary>
		/// Every reader in this class passes an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller receives the reader as a delegate over the processing Report; reportItem is
		/// passed to it unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLnfCondicaoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamento); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLocalLnfCondicaoPagamento(Telerik.Reporting.Processing.Report report)
		{
			// The service is created only on first use, so parameters of later reports do not
			// change its headers while this data source lives. IsSecure is set in the object
			// initializer, before any query can run.
			if (_condicaoPagamentoAdmContext == null)
				_condicaoPagamentoAdmContext = new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// When the filter is null or empty, no search is parsed and jexpression stays null.
			// Otherwise ParseFromJEntitySearch converts it with all three flags false.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento), jqueryfilter, false, false, false);
			// Both the parsed search and the raw filter go to the service, and ToList runs the
			// query inside this call, so the report receives finished rows.
			return _condicaoPagamentoAdmContext.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoParcela); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLocalLnfCondicaoPagamentoParcela(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagamentoAdmContext == null)
				_condicaoPagamentoAdmContext = new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela), jqueryfilter, false, false, false);
			// Same steps as the other readers, but against the installment rows.
			return _condicaoPagamentoAdmContext.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLnfCondicaoPagamentoParcelaParentComposition); }
		private IEnumerable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition> GetLocalLnfCondicaoPagamentoParcelaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_condicaoPagamentoAdmContext == null)
				_condicaoPagamentoAdmContext = new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition), jqueryfilter, false, false, false);
			// Reuses the service that either earlier reader may have created.
			return _condicaoPagamentoAdmContext.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
