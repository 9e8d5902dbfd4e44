// Report data source of the CadastroSortimento screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Three read methods share one domain service field, and each parses the report filter against
	/// its own entity type before querying.
	/// </summary>
	public class CadastroSortimentoDataSource
	{
		/// <summary>
		/// Whichever read runs first creates the service from that report's parameters; the other
		/// two reuse it, headers included.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.CadastroSortimento.CadastroSortimentoDomainService _cadastroSortimentoContext;

		/// <summary>
		/// Forwards the report, entity type and replacement names to the shared helper; only the
		/// composition read passes non-empty names.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// ReadAsCaller turns the untyped report item into the Report that the private method
		/// reads.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento> GetStkLojaSortimento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimento); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento> GetLocalStkLojaSortimento(Telerik.Reporting.Processing.Report report)
		{
			// Same lazy construction as the other reads, with IsSecure set only on a newly built
			// service; a field assigned beforehand is left untouched.
			if (_cadastroSortimentoContext == null)
				_cadastroSortimentoContext = new Beltaro.Operacional.Estoque.BV.CadastroSortimento.CadastroSortimentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento), new string[] { });
			// Blank filter: no parse and a null expression, but the raw filter is still passed.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento), jqueryfilter, false, false, false);
			// ToList forces the rows to be read before returning.
			return _cadastroSortimentoContext.GetStkLojaSortimentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same path as GetStkLojaSortimento, but typed to the SKU rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku> GetStkLojaSortimentoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimentoSku); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku> GetLocalStkLojaSortimentoSku(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroSortimentoContext == null)
				_cadastroSortimentoContext = new Beltaro.Operacional.Estoque.BV.CadastroSortimento.CadastroSortimentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Asks the helper for the filter of the SKU entity, with no replacement names.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku), jqueryfilter, false, false, false);
			// The rows are listed at once, as in the other reads.
			return _cadastroSortimentoContext.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for the parent composition rows, delegated through ReadAsCaller like the
		/// other two.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkLojaSortimentoSkuParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSkuParentComposition> GetLocalStkLojaSortimentoSkuParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_cadastroSortimentoContext == null)
				_cadastroSortimentoContext = new Beltaro.Operacional.Estoque.BV.CadastroSortimento.CadastroSortimentoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the other reads, this passes StkLojaSortimentoSku and StkLojaSortimento as
			// replacement names, so the helper receives both entity names along with the
			// composition type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSkuParentComposition), new string[] { "StkLojaSortimentoSku", "StkLojaSortimento" });
			// The parse still uses the composition type itself, whatever names were handed to the
			// helper.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSkuParentComposition), jqueryfilter, false, false, false);
			// Both the parsed and the raw filter go to the composition query, and the result is
			// materialized before it is returned.
			return _cadastroSortimentoContext.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
