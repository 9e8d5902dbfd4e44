// Report data source of the MotivoCancelamento screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Three readers share the MotivoCancelamentoDomainService kept in _motivoCancelamentoContext.
	/// Each public Get hands its private reader, which takes a processing Report, to
	/// BeltaroReportHelper.ReadAsCaller, and the reader lists rows matching the report's filter.
	/// </summary>
	public class MotivoCancelamentoDataSource
	{
		/// <summary>
		/// Stays null until the first reader runs; that reader builds it from its report's
		/// parameter headers, and the other two reuse it.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.MotivoCancelamentoDomainService _motivoCancelamentoContext;

		/// <summary>
		/// Each caller passes an empty replacements array and the entity type it parses against
		/// next.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report binds here with its item as object, and the helper receives the private
		/// reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Whichever of the three readers runs first builds the service; IsSecure is set in the
			// same initializer.
			if (_motivoCancelamentoContext == null)
				_motivoCancelamentoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.MotivoCancelamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja), new string[] { });
			// A null or empty filter skips parsing and sends a null expression; all three readers
			// on this screen use the flagless overload.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvLoteBancoLoja), jqueryfilter);
			// The raw filter goes along with the parsed expression, and ToList enumerates the
			// result before returning.
			return _motivoCancelamentoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvMotivoCancelamento rows follow the same steps and use the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento> GetLjvMotivoCancelamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoCancelamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento> GetLocalLjvMotivoCancelamento(Telerik.Reporting.Processing.Report report)
		{
			if (_motivoCancelamentoContext == null)
				_motivoCancelamentoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.MotivoCancelamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento), new string[] { });
			// The filter and the parse both use LjvMotivoCancelamento, the type the service method
			// below returns.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamento), jqueryfilter);
			return _motivoCancelamentoContext.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvMotivoCancelamentoBandeira rows are the third reader, built like the other two.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira> GetLjvMotivoCancelamentoBandeira(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvMotivoCancelamentoBandeira); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira> GetLocalLjvMotivoCancelamentoBandeira(Telerik.Reporting.Processing.Report report)
		{
			// If this reader runs first, the service it creates carries this report's headers for
			// the other two readers as well.
			if (_motivoCancelamentoContext == null)
				_motivoCancelamentoContext = new Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.MotivoCancelamentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento.LjvMotivoCancelamentoBandeira), jqueryfilter);
			// ToList enumerates the Bandeira rows before the report receives them.
			return _motivoCancelamentoContext.GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
