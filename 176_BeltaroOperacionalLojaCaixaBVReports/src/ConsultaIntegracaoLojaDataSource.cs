/*
 * Loads the rows of three entity types from the ConsultaIntegracaoLoja domain service for a
 * report. Each public getter hands its item and its private loader to
 * BeltaroReportHelper.ReadAsCaller. Each loader builds the shared service on first use, turns the
 * report's filter for its type into a search expression and returns the rows as a list. Only the
 * parent-composition loader passes replacement names to the filter helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConsultaIntegracaoLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConsultaIntegracaoLojaDataSource
	{
		/// <summary>
		/// Shared by all three loaders and created once from the first report's parameter headers.
		/// If it is set beforehand, that instance is used as it is.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.ConsultaIntegracaoLojaDomainService _consultaIntegracaoLojaContext;

		/// <summary>
		/// Thin pass-through to BeltaroReportHelper.GetFilterExpression, called with each loader's
		/// entity type and replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the item and GetLocalLjvCtrl to ReadAsCaller and returns its result unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl> GetLjvCtrl(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrl); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl> GetLocalLjvCtrl(Telerik.Reporting.Processing.Report report)
		{
			// First use builds the service with IsSecure true from
			// GetReportHeaders(report.Parameters). Later loaders skip this step.
			if (_consultaIntegracaoLojaContext == null)
				_consultaIntegracaoLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.ConsultaIntegracaoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl), new string[] { });
			// An empty filter yields a null expression, so the service receives null plus the
			// empty text. A non-empty filter is parsed against LjvCtrl with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl), jqueryfilter, false, false, false);
			// Sends both the expression and the raw filter text. ToList runs the query before the
			// method returns.
			return _consultaIntegracaoLojaContext.GetLjvCtrlByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia> GetLjvCtrlConferencia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrlConferencia); }
		/// <summary>
		/// Same steps as GetLocalLjvCtrl, for LjvCtrlConferencia, with no replacements.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia> GetLocalLjvCtrlConferencia(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaIntegracaoLojaContext == null)
				_consultaIntegracaoLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.ConsultaIntegracaoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferencia), jqueryfilter, false, false, false);
			return _consultaIntegracaoLojaContext.GetLjvCtrlConferenciaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCtrlConferenciaParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferenciaParentComposition> GetLocalLjvCtrlConferenciaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_consultaIntegracaoLojaContext == null)
				_consultaIntegracaoLojaContext = new Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.ConsultaIntegracaoLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other two loaders, this one passes the names LjvCtrlConferencia and
			// LjvCtrl as replacements, in that order, to GetFilterExpression. The filter text that
			// results is then parsed against LjvCtrlConferenciaParentComposition.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferenciaParentComposition), new string[] { "LjvCtrlConferencia", "LjvCtrl" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrlConferenciaParentComposition), jqueryfilter, false, false, false);
			// Reads through the same shared service as the other loaders and returns a
			// materialized list.
			return _consultaIntegracaoLojaContext.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
