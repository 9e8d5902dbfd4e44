// Report data source of the Fidelidade screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Four readers share one FidelidadeDomainService in _fidelidadeContext. Each public Get passes
	/// its private reader to BeltaroReportHelper.ReadAsCaller, and the reader turns the report
	/// filter into a search for its own entity type.
	/// </summary>
	public class FidelidadeDataSource
	{
		/// <summary>
		/// Stays null until the first reader runs, which builds it from that report's parameter
		/// headers; every later reader reuses it, headers included.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService _fidelidadeContext;

		/// <summary>
		/// Every caller here passes an empty replacements array and the same entity type it later
		/// hands to ParseFromJEntitySearch.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// This is the report-facing entry: the report supplies an object item, and the helper is
		/// handed the private reader, which takes a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadeOperacaoVenda); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda> GetLocalLjvFidelidadeOperacaoVenda(Telerik.Reporting.Processing.Report report)
		{
			// Whichever of the four readers runs first creates the service; IsSecure is set in the
			// same initializer, so the flag is on before the service is first used here.
			if (_fidelidadeContext == null)
				_fidelidadeContext = new Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda), new string[] { });
			// This screen uses the short ParseFromJEntitySearch overload, with no flags; a null or
			// empty filter skips parsing and passes a null expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda), jqueryfilter);
			// The raw filter travels with the parsed expression, and ToList enumerates the result
			// before the method returns.
			return _fidelidadeContext.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Follows the same path as GetLjvFidelidadeOperacaoVenda; only the entity type and the
		/// service method change.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma> GetLjvFidelidadePrograma(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadePrograma); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma> GetLocalLjvFidelidadePrograma(Telerik.Reporting.Processing.Report report)
		{
			if (_fidelidadeContext == null)
				_fidelidadeContext = new Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma), jqueryfilter);
			return _fidelidadeContext.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Follows the same path again. Adding another reader means copying this pair and keeping
		/// the type the same in GetFilterExpression, ParseFromJEntitySearch and the service call.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvFidelidadeProgramaMensagem); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem> GetLocalLjvFidelidadeProgramaMensagem(Telerik.Reporting.Processing.Report report)
		{
			if (_fidelidadeContext == null)
				_fidelidadeContext = new Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem), jqueryfilter);
			return _fidelidadeContext.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// This LjvLoteBancoLoja is the Fidelidade namespace's type, distinct from the same-named
		/// types in the other screens' data sources.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_fidelidadeContext == null)
				_fidelidadeContext = new Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja), jqueryfilter);
			return _fidelidadeContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
