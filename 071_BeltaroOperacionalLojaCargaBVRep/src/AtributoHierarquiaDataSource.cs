// Report data source of the AtributoHierarquia screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies the report with LjvLoteBancoLoja and TcsAtributo rows, both read through one lazily
	/// built AtributoHierarquia domain service.
	/// </summary>
	public class AtributoHierarquiaDataSource
	{
		/// <summary>
		/// Shared by both readers. Whichever reader runs first builds it from that report's
		/// parameters, and the other reuses it. A value set from outside before the first read is
		/// kept.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.AtributoHierarquiaDomainService _atributoHierarquiaContext;

		/// <summary>
		/// Thin pass-through to the report helper that yields the filter text for the given entity
		/// type. Replacements are always empty here.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Passes the report item and the private reader to ReadAsCaller, whose result is returned
		/// unchanged.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Built only while the field is null, with headers from the report parameters and
			// IsSecure set to true.
			if (_atributoHierarquiaContext == null)
				_atributoHierarquiaContext = new Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.AtributoHierarquiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja), new string[] { });
			// A missing filter leaves the expression null, and the raw filter still goes to the
			// service alongside it.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja), jqueryfilter);
			return _atributoHierarquiaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetLjvLoteBancoLoja, for TcsAtributo rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo> GetTcsAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsAtributo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo> GetLocalTcsAtributo(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoHierarquiaContext == null)
				_atributoHierarquiaContext = new Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.AtributoHierarquiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo), jqueryfilter);
			// ToList makes the service run the search before this method returns.
			return _atributoHierarquiaContext.GetTcsAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
