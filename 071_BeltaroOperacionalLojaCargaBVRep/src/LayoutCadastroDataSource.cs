// Report data source of the LayoutCadastro screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// A single reader: GetTcsLayout passes GetLocalTcsLayout to BeltaroReportHelper.ReadAsCaller,
	/// and GetLocalTcsLayout reads TcsLayout rows through the LayoutCadastroDomainService kept in
	/// _layoutCadastroContext.
	/// </summary>
	public class LayoutCadastroDataSource
	{
		/// <summary>
		/// Left null until the first read, then built from that report's parameter headers and kept
		/// for later reads.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.LayoutCadastroDomainService _layoutCadastroContext;

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout> GetTcsLayout(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsLayout); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout> GetLocalTcsLayout(Telerik.Reporting.Processing.Report report)
		{
			if (_layoutCadastroContext == null)
				_layoutCadastroContext = new Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.LayoutCadastroDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout), new string[] { });
			// A null or empty filter skips ParseFromJEntitySearch and sends a null expression,
			// while the raw filter is still passed to the service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout), jqueryfilter);
			// ToList enumerates the result before returning rather than leaving it to the report's
			// own enumeration.
			return _layoutCadastroContext.GetTcsLayoutByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
