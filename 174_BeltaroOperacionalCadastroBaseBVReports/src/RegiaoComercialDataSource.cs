// Report data source of the RegiaoComercial screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the commercial regions.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class RegiaoComercialDataSource
	{
		/// <summary>
		/// Set on the first read and kept for the life of this data source object, so every later
		/// read uses the headers taken from the first report's parameters.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.RegiaoComercialDomainService _regiaoComercialContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point bound by the report: it passes the report item and
		/// GetLocalTbcRegiaoComercial to ReadAsCaller, the only source of the Processing.Report the
		/// reader uses.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial> GetTbcRegiaoComercial(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcRegiaoComercial); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial> GetLocalTbcRegiaoComercial(Telerik.Reporting.Processing.Report report)
		{
			if (_regiaoComercialContext == null)
				_regiaoComercialContext = new Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.RegiaoComercialDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial), new string[] { });
			// A null or empty filter gives a null expression and skips EntitySearch; any other
			// filter is parsed for TbcRegiaoComercial. The unparsed filter is sent to the query in
			// both cases, and ToList runs that query before returning.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.RegiaoComercial.TbcRegiaoComercial), jqueryfilter, false, false, false);
			return _regiaoComercialContext.GetTbcRegiaoComercialByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
