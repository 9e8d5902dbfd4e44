// Report data source of the store filter screen (FitlroOpAtendLojas), missing from the first commit: the report's filter as a search without its empty values, read through the screen's domain service as its export reads the stores.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
	public class FitlroOpAtendLojasDataSource
	{
		public Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.FitlroOpAtendLojasDomainService _fitlroOpAtendLojasContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja> GetListaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalListaLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja> GetLocalListaLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_fitlroOpAtendLojasContext == null)
				_fitlroOpAtendLojasContext = new Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.FitlroOpAtendLojasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas.ListaLoja), jqueryfilter, false, false, true);
			return _fitlroOpAtendLojasContext.GetListaLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
