// Report data source of the PafEcfEstoqueControle screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Serves the report three row sets of the PafEcfEstoqueControle screen through one shared
	/// domain service. Each public reader hands its private reader to ReadAsCaller. Each private
	/// reader builds the report's filter for its entity, parses it and reads the rows.
	/// </summary>
	public class PafEcfEstoqueControleDataSource
	{
		/// <summary>
		/// Created by whichever private reader runs first, then reused by the other two. Because it
		/// is public, a caller that assigns it before the first read makes the readers skip
		/// creation and use the given service as it is.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.PafEcfEstoqueControleDomainService _pafEcfEstoqueControleContext;

		/// <summary>
		/// Every reader in this class passes an empty replacements array, so the helper gets only
		/// the report and the entity type to build the filter for.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report binds to this object-typed entry point, but the private reader takes a
		/// processing Report; ReadAsCaller receives both the item and the reader and stands between
		/// the two.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// The headers come from the parameters of the report that triggers creation. A later
			// report read through the same instance keeps the first report's headers. IsSecure is
			// set on the new service.
			if (_pafEcfEstoqueControleContext == null)
				_pafEcfEstoqueControleContext = new Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.PafEcfEstoqueControleDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja), new string[] { });
			// When IsNullOrEmpty holds for the filter, the parse is skipped and a null expression
			// goes to the service. All three readers of this class pass a single false flag to the
			// parse.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja), jqueryfilter, false);
			// The service gets both the parsed expression and the filter text it came from. ToList
			// runs the read here, so the report binds to an in-memory list rather than a deferred
			// sequence.
			return _pafEcfEstoqueControleContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControle(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkPafEcfEstoqueControle); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle> GetLocalStkPafEcfEstoqueControle(Telerik.Reporting.Processing.Report report)
		{
			if (_pafEcfEstoqueControleContext == null)
				_pafEcfEstoqueControleContext = new Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.PafEcfEstoqueControleDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle), new string[] { });
			// Same single-flag parse as the lot reader; only the entity type changes.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle), jqueryfilter, false);
			return _pafEcfEstoqueControleContext.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Item rows follow the same steps as the other two readers, with their own entity type and
		/// service method.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItens(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkPafEcfEstoqueControleItens); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens> GetLocalStkPafEcfEstoqueControleItens(Telerik.Reporting.Processing.Report report)
		{
			if (_pafEcfEstoqueControleContext == null)
				_pafEcfEstoqueControleContext = new Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.PafEcfEstoqueControleDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens), jqueryfilter, false);
			return _pafEcfEstoqueControleContext.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
