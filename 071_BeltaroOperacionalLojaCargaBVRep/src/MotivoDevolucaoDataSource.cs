// Report data source of the MotivoDevolucao screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Feeds a report with rows of three entity sets from the MotivoDevolucao domain service. Each
	/// public reader passes its private twin to BeltaroReportHelper.ReadAsCaller, which supplies
	/// the report. The twin lazily builds one shared domain service from the report's parameter
	/// headers with IsSecure set, reads the report's filter for its entity type, and parses it into
	/// an entity search. It then returns the service's matching rows as a list. Here the parser is
	/// called through its two-argument form.
	/// </summary>
	public class MotivoDevolucaoDataSource
	{
		/// <summary>
		/// The first reader that runs creates this from its report's headers, and all later reads
		/// on the object reuse it. A value set from outside beforehand is used instead and never
		/// rebuilt.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.MotivoDevolucaoDomainService _motivoDevolucaoContext;

		/// <summary>
		/// Thin pass-through to the shared helper. No caller here supplies replacements, so each
		/// passes an empty array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the private reader to the helper as a delegate taking a Processing.Report, so this
		/// method never touches the report itself.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Skipped once the field is set, so headers come from the first report read through
			// this object.
			if (_motivoDevolucaoContext == null)
				_motivoDevolucaoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.MotivoDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja), new string[] { });
			// An empty or null filter gives a null expression with no parse. A non-empty one is
			// parsed for LjvLoteBancoLoja with only the type and the filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvLoteBancoLoja), jqueryfilter);
			// Both the parsed expression and the raw filter go to the service. ToList runs the
			// search before the method returns.
			return _motivoDevolucaoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same sequence for the LjvMotivoDevolucao set.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao> GetLjvMotivoDevolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoDevolucao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao> GetLocalLjvMotivoDevolucao(Telerik.Reporting.Processing.Report report)
		{
			if (_motivoDevolucaoContext == null)
				_motivoDevolucaoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.MotivoDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao), new string[] { });
			// The parse target is LjvMotivoDevolucao, so field names in the filter are read
			// against that type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucao), jqueryfilter);
			return _motivoDevolucaoContext.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same sequence for the LjvMotivoDevolucaoBandeira set.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeira(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoDevolucaoBandeira); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira> GetLocalLjvMotivoDevolucaoBandeira(Telerik.Reporting.Processing.Report report)
		{
			if (_motivoDevolucaoContext == null)
				_motivoDevolucaoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.MotivoDevolucaoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira), jqueryfilter);
			// The list is built here, so the report gets rows already read rather than a pending
			// query.
			return _motivoDevolucaoContext.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
