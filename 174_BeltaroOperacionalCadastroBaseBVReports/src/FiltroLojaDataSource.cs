// Report data source of the FiltroLoja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the stores.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class FiltroLojaDataSource
	{
		/// <summary>
		/// Created on the first read from that report's parameter headers and reused afterwards;
		/// because the field is public, a service set here before the first read is used as it is
		/// and no new one is built.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.FiltroLoja.FiltroLojaDomainService _filtroLojaContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro> GetLjvLovaFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLovaFiltro); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro> GetLocalLjvLovaFiltro(Telerik.Reporting.Processing.Report report)
		{
			if (_filtroLojaContext == null)
				_filtroLojaContext = new Beltaro.Operacional.CadastroBase.BV.FiltroLoja.FiltroLojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro), new string[] { });
			// A null or empty filter leaves jexpression null, and the raw filter still goes to the
			// query beside it; otherwise the filter is parsed against LjvLovaFiltro, the same type
			// the query returns.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro), jqueryfilter, false, false, false);
			// ToList runs the query inside this call, so rows are fetched before ReadAsCaller
			// returns rather than when the report walks them.
			return _filtroLojaContext.GetLjvLovaFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
