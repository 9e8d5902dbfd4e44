// Report data source of the MoedaIndicador screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Two readers share the MoedaIndicadorDomainService in _moedaIndicadorContext; each public Get
	/// hands its private reader, which takes a processing Report, to
	/// BeltaroReportHelper.ReadAsCaller.
	/// </summary>
	public class MoedaIndicadorDataSource
	{
		/// <summary>
		/// Built on the first read from that report's parameter headers and reused by the other
		/// reader, headers included.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.MoedaIndicadorDomainService _moedaIndicadorContext;

		/// <summary>
		/// Callers pass no replacements and the same type they later parse against.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The null check keeps the second reader from replacing the service the first one
			// built.
			if (_moedaIndicadorContext == null)
				_moedaIndicadorContext = new Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.MoedaIndicadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja), new string[] { });
			// A null or empty filter sends a null expression; otherwise the flagless
			// ParseFromJEntitySearch overload parses the filter against LjvLoteBancoLoja.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.LjvLoteBancoLoja), jqueryfilter);
			// ToList enumerates the result here, before the method returns.
			return _moedaIndicadorContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// TcsMoedaIndicador rows follow the same steps as GetLjvLoteBancoLoja and use the same
		/// shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador> GetTcsMoedaIndicador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsMoedaIndicador); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador> GetLocalTcsMoedaIndicador(Telerik.Reporting.Processing.Report report)
		{
			if (_moedaIndicadorContext == null)
				_moedaIndicadorContext = new Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.MoedaIndicadorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador), new string[] { });
			// Parsed against TcsMoedaIndicador, the type that both the filter and the service
			// method use.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.TcsMoedaIndicador), jqueryfilter);
			// The raw filter travels with the parsed expression, and ToList enumerates the rows
			// before returning.
			return _moedaIndicadorContext.GetTcsMoedaIndicadorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
