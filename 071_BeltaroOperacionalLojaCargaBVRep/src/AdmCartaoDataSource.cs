// Report data source of the AdmCartao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Each public Get method hands its report item and a private reader to ReadAsCaller. Every
	/// reader builds the report's filter for one view, reads that view through a shared
	/// AdmCartaoDomainService and returns the rows as a list.
	/// </summary>
	public class AdmCartaoDataSource
	{
		/// <summary>
		/// Created on the first read from the headers of that report's parameters, then reused by
		/// every later read through this instance, even for a report with other parameters. A
		/// service assigned from outside before the first read is used instead.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.AdmCartao.AdmCartaoDomainService _admCartaoContext;

		/// <summary>
		/// Passes the report and view type to the helper; the readers here always pass an empty
		/// replacement array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao> GetFinCredenciadoraCartao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalFinCredenciadoraCartao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao> GetLocalFinCredenciadoraCartao(Telerik.Reporting.Processing.Report report)
		{
			// Lazy creation shared by all four readers, so whichever view is read first decides
			// the headers the service gets.
			if (_admCartaoContext == null)
				_admCartaoContext = new Beltaro.Operacional.Loja.Carga.BV.AdmCartao.AdmCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao), new string[] { });
			// An empty filter gives a null search. Otherwise the same filter string is parsed into
			// the serialized search for the view type and is also passed unchanged as the
			// expression argument.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao), jqueryfilter);
			// ToList runs the query during the read, so the report receives materialized rows
			// rather than a deferred query.
			return _admCartaoContext.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAdmCartaoTarifa); }
		/// <summary>
		/// Same steps as the FinCredenciadoraCartao reader, typed for the tariff view and its
		/// search method.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa> GetLocalLjvAdmCartaoTarifa(Telerik.Reporting.Processing.Report report)
		{
			if (_admCartaoContext == null)
				_admCartaoContext = new Beltaro.Operacional.Loja.Carga.BV.AdmCartao.AdmCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa), jqueryfilter);
			return _admCartaoContext.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		/// <summary>
		/// Same steps for LjvLoteBancoLoja: filter built for that type, then read through the
		/// shared service and listed.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_admCartaoContext == null)
				_admCartaoContext = new Beltaro.Operacional.Loja.Carga.BV.AdmCartao.AdmCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja), jqueryfilter);
			return _admCartaoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede> GetLjvTefRede(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTefRede); }
		/// <summary>
		/// Same steps for LjvTefRede, reusing whatever service an earlier reader created.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede> GetLocalLjvTefRede(Telerik.Reporting.Processing.Report report)
		{
			if (_admCartaoContext == null)
				_admCartaoContext = new Beltaro.Operacional.Loja.Carga.BV.AdmCartao.AdmCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede), jqueryfilter);
			return _admCartaoContext.GetLjvTefRedeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
