/*
 * Serves rows of three types, LjvAtendimentoPgto, LjvAtendimentoPgtoAlteracao and
 * MovimentacoesCaixa, to reports through one shared ConferenciaAjusteTipoPagtoDomainService. Each
 * public reader passes its report item and private reader to ReadAsCaller. The private reader
 * builds the service on first use from the report's parameter headers, gets a filter string for
 * its type from BeltaroReportHelper, and parses it with EntitySearch when it is not null or empty.
 * It then passes both forms to the matching ByEntitySearchNoAssociations query, and results are
 * turned into lists before being returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Reports
{
	// Report data source of the ConferenciaAjusteTipoPagto screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
	public class ConferenciaAjusteTipoPagtoDataSource
	{
		/// <summary>
		/// Shared by the three readers and created only once; later reads keep the headers of the
		/// first report, and a service set on this public field in advance is used without building
		/// a new one.
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService _conferenciaAjusteTipoPagtoContext;

		/// <summary>
		/// All three readers pass an empty replacement list along with their own result type.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The Processing.Report that GetLocalLjvAtendimentoPgto needs can only reach it through
		/// ReadAsCaller.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLjvAtendimentoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLocalLjvAtendimentoPgto(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaAjusteTipoPagtoContext == null)
				_conferenciaAjusteTipoPagtoContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto), new string[] { });
			// With a null or empty filter, jexpression stays null and EntitySearch is not called;
			// the unparsed filter still reaches the query.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto), jqueryfilter, false, false, false);
			// ToList runs any deferred query inside this call, so the report receives rows already
			// read.
			return _conferenciaAjusteTipoPagtoContext.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvAtendimentoPgtoAlteracao, with the same steps and the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvAtendimentoPgtoAlteracao); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLocalLjvAtendimentoPgtoAlteracao(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaAjusteTipoPagtoContext == null)
				_conferenciaAjusteTipoPagtoContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao), jqueryfilter, false, false, false);
			return _conferenciaAjusteTipoPagtoContext.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for MovimentacoesCaixa; if it runs first on a new data source, its report
		/// supplies the headers the other two readers reuse.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetMovimentacoesCaixa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMovimentacoesCaixa); }
		private IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetLocalMovimentacoesCaixa(Telerik.Reporting.Processing.Report report)
		{
			if (_conferenciaAjusteTipoPagtoContext == null)
				_conferenciaAjusteTipoPagtoContext = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa), jqueryfilter, false, false, false);
			return _conferenciaAjusteTipoPagtoContext.GetMovimentacoesCaixaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
