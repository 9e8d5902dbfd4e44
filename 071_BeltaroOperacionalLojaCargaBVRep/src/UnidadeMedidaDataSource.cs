// Report data source of the UnidadeMedida screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Serves the report the two row sets of the UnidadeMedida screen, LjvLoteBancoLoja and
	/// LjvUnidadeMedida. Each is read through one shared UnidadeMedidaDomainService once the
	/// report's filter for that entity is parsed.
	/// </summary>
	public class UnidadeMedidaDataSource
	{
		/// <summary>
		/// Built by the first reader to run, from that report's parameters, with IsSecure set. The
		/// other reader reuses it, and so do later reports read through the same instance.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService _unidadeMedidaContext;

		/// <summary>
		/// Called by both readers with an empty replacements array and the entity type being read.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The report passes an object-typed item. ReadAsCaller takes it with the private reader,
		/// which expects a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Example: if GetLjvUnidadeMedida runs before GetLjvLoteBancoLoja, the service is
			// created here on the unit reader's call and this check is false on the lot reader's.
			if (_unidadeMedidaContext == null)
				_unidadeMedidaContext = new Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja), new string[] { });
			// Three-flag parse, as in the other reader of this class. An empty filter gives a null
			// expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			// The filter text goes along with its parsed form. ToList materializes the rows before
			// the report binds to them.
			return _unidadeMedidaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Unit-of-measure rows, read with the same steps and parse form as the lot rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida> GetLjvUnidadeMedida(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvUnidadeMedida); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida> GetLocalLjvUnidadeMedida(Telerik.Reporting.Processing.Report report)
		{
			if (_unidadeMedidaContext == null)
				_unidadeMedidaContext = new Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida), new string[] { });
			// Both readers here use the three-flag parse.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida), jqueryfilter, false, false, false);
			return _unidadeMedidaContext.GetLjvUnidadeMedidaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
