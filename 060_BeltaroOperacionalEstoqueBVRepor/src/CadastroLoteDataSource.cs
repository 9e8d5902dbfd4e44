// Report data source of the CadastroLote screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	public class CadastroLoteDataSource
	{
		/// <summary>
		/// Null until the first GetLocalStkLote call builds it with IsSecure set; a service
		/// assigned beforehand is used as it is.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.CadastroLote.CadastroLoteDomainService _cadastroLoteContext;

		/// <summary>
		/// Only forwards to the shared helper; here it only ever receives an empty replacements
		/// array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Public entry for the report: the untyped item and GetLocalStkLote go to ReadAsCaller,
		/// which is how GetLocalStkLote gets its processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote> GetStkLote(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLote); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote> GetLocalStkLote(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroLoteContext == null)
				_cadastroLoteContext = new Beltaro.Operacional.Estoque.BV.CadastroLote.CadastroLoteDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote), new string[] { });
			// For a blank filter the parse is skipped, and the domain query gets null plus the
			// unparsed text.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote), jqueryfilter, false, false, false);
			// The list is materialized here, so the lot rows are already loaded when returned.
			return _cadastroLoteContext.GetStkLoteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
