/*
 * Supplies three row sets of the AdministradoraCartao screen to a Telerik report: LjvAdmCartao,
 * LjvAdmCartaoTarifa and their parent composition. Each public getter passes the report item and
 * its private reader, a method taking the processing report, to BeltaroReportHelper.ReadAsCaller.
 * Each reader builds the filter expression for its own entity type, parses it into an entity
 * search and runs the matching NoAssociations query. All three readers share one domain service
 * field, so whichever runs first creates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Reports
{
	// Report data source of the AdministradoraCartao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class AdministradoraCartaoDataSource
	{
		/// <summary>
		/// The first of the three readers to run creates this service from that report's
		/// parameters, with IsSecure set. Later reads, even for another report, reuse it with those
		/// first headers.
		/// </summary>
		public Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.AdministradoraCartaoDomainService _administradoraCartaoContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao> GetLjvAdmCartao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAdmCartao); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao> GetLocalLjvAdmCartao(Telerik.Reporting.Processing.Report report)
		{
			if (_administradoraCartaoContext == null)
				_administradoraCartaoContext = new Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.AdministradoraCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao), new string[] { });
			// A null or empty filter sends a null expression with the raw filter. Otherwise the
			// filter is parsed against LjvAdmCartao with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao), jqueryfilter, false, false, false);
			return _administradoraCartaoContext.GetLjvAdmCartaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAdmCartaoTarifa); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa> GetLocalLjvAdmCartaoTarifa(Telerik.Reporting.Processing.Report report)
		{
			if (_administradoraCartaoContext == null)
				_administradoraCartaoContext = new Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.AdministradoraCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa), jqueryfilter, false, false, false);
			return _administradoraCartaoContext.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifaParentComposition> GetLjvAdmCartaoTarifaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAdmCartaoTarifaParentComposition); }
		private IEnumerable<Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifaParentComposition> GetLocalLjvAdmCartaoTarifaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_administradoraCartaoContext == null)
				_administradoraCartaoContext = new Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.AdministradoraCartaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other two readers, this one passes the names LjvAdmCartaoTarifa and
			// LjvAdmCartao to the filter helper. The result is parsed against the composition
			// type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifaParentComposition), new string[] { "LjvAdmCartaoTarifa", "LjvAdmCartao" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifaParentComposition), jqueryfilter, false, false, false);
			// ToList runs the query here, so errors from the service surface in this call rather
			// than while the report iterates the rows.
			return _administradoraCartaoContext.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
