// Report data source of the CorBasica screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Gives the report CatCorBasica and LjvLoteBancoLoja rows, both read through one CorBasica
	/// domain service that is built when first needed.
	/// </summary>
	public class CorBasicaDataSource
	{
		/// <summary>
		/// Set by the first reader to run and reused by the other. The headers therefore reflect
		/// the first report's parameters, unless outside code assigned the field earlier.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.CorBasica.CorBasicaDomainService _corBasicaContext;

		/// <summary>
		/// Forwards to the report helper, which returns the filter text for the given entity type.
		/// The replacements are always empty here.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Passes the report item and the private reader to ReadAsCaller and returns its result
		/// unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica> GetCatCorBasica(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatCorBasica); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica> GetLocalCatCorBasica(Telerik.Reporting.Processing.Report report)
		{
			// The service is created only while the field is null, from the report's parameters
			// and with IsSecure set to true.
			if (_corBasicaContext == null)
				_corBasicaContext = new Beltaro.Operacional.Loja.Carga.BV.CorBasica.CorBasicaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica), new string[] { });
			// No filter leaves the expression null. A non-empty filter is parsed for CatCorBasica.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica), jqueryfilter);
			// ToList forces the search, which receives both the parsed and the raw filter, to
			// finish before return.
			return _corBasicaContext.GetCatCorBasicaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetCatCorBasica, for LjvLoteBancoLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_corBasicaContext == null)
				_corBasicaContext = new Beltaro.Operacional.Loja.Carga.BV.CorBasica.CorBasicaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja), jqueryfilter);
			return _corBasicaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
