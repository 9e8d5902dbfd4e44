// Report data source of the CredenciamentoSistema screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies LcfCredenciamentoSistemaUf and LjvLoteBancoLoja rows to the report through a single
	/// CredenciamentoSistema domain service that is built lazily.
	/// </summary>
	public class CredenciamentoSistemaDataSource
	{
		/// <summary>
		/// Both readers use this one instance. Whichever runs first creates it with headers from
		/// that report's parameters, and the other reuses it. A value set from outside beforehand
		/// is used as is.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService _credenciamentoSistemaContext;

		/// <summary>
		/// Thin wrapper over the report helper's filter lookup, always called here with an empty
		/// replacement array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and the private reader to ReadAsCaller, returning what it yields.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUf(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfCredenciamentoSistemaUf); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf> GetLocalLcfCredenciamentoSistemaUf(Telerik.Reporting.Processing.Report report)
		{
			// Runs only while no service exists, building it with IsSecure set to true and headers
			// from the report parameters.
			if (_credenciamentoSistemaContext == null)
				_credenciamentoSistemaContext = new Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf), new string[] { });
			// When there is no filter, parsing is skipped and the service gets a null expression.
			// Otherwise the text is parsed for LcfCredenciamentoSistemaUf.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf), jqueryfilter);
			// The raw filter goes along with the parsed one, and ToList completes the query before
			// the rows return.
			return _credenciamentoSistemaContext.GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetLcfCredenciamentoSistemaUf, for this screen's LjvLoteBancoLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_credenciamentoSistemaContext == null)
				_credenciamentoSistemaContext = new Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja), jqueryfilter);
			// Listing the rows here means the search is done before the method returns, and the
			// report gets a list it can enumerate more than once.
			return _credenciamentoSistemaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
