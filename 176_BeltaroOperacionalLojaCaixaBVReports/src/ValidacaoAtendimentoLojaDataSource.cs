/*
 * Supplies a report with Atendimentos and Filtro rows through one shared
 * ValidacaoAtendimentoLojaDomainService. Each public reader passes its private counterpart to
 * BeltaroReportHelper.ReadAsCaller together with the report item. The private reader creates the
 * service on first use from the report's parameters, turns the report filter into a search for its
 * entity type and returns the service's rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ValidacaoAtendimentoLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ValidacaoAtendimentoLojaDataSource
	{
		/// <summary>
		/// Set by whichever private reader runs first and then reused by the other, so both carry
		/// the headers of the first report processed. A service assigned from outside beforehand is
		/// used as given, and IsSecure is not set on it here.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.ValidacaoAtendimentoLojaDomainService _validacaoAtendimentoLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos> GetAtendimentos(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalAtendimentos); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos> GetLocalAtendimentos(Telerik.Reporting.Processing.Report report)
		{
			if (_validacaoAtendimentoLojaContext == null)
				_validacaoAtendimentoLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.ValidacaoAtendimentoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos), new string[] { });
			// When IsNullOrEmpty holds for the filter, parsing is skipped and the domain method
			// receives a null expression beside the unparsed filter value.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Atendimentos), jqueryfilter, false, false, false);
			// ToList finishes the query inside this reader, before the rows pass back through
			// ReadAsCaller.
			return _validacaoAtendimentoLojaContext.GetAtendimentosByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro> GetFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro> GetLocalFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_validacaoAtendimentoLojaContext == null)
				_validacaoAtendimentoLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.ValidacaoAtendimentoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Filtro is named here and in the parse below, as Atendimentos is in its own reader;
			// within each reader both typeof arguments name the same type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro), jqueryfilter, false, false, false);
			return _validacaoAtendimentoLojaContext.GetFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
