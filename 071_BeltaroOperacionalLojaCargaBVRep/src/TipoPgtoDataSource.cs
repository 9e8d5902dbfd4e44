// Report data source of the TipoPgto screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Serves the report the two row sets of the TipoPgto screen, LjvLoteBancoLoja and LjvTipoPgto.
	/// Each is read through one shared TipoPgtoDomainService after the report's filter for that
	/// entity is parsed.
	/// </summary>
	public class TipoPgtoDataSource
	{
		/// <summary>
		/// Null until the first read. Whichever reader runs first creates it from its report's
		/// parameters, and the other reader then reuses it with those headers. A value assigned
		/// from outside is kept.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.TipoPgto.TipoPgtoDomainService _tipoPgtoContext;

		/// <summary>
		/// Both readers pass an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point the report binds to. ReadAsCaller pairs the report item with the private
		/// reader, which takes a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_tipoPgtoContext == null)
				_tipoPgtoContext = new Beltaro.Operacional.Loja.Carga.BV.TipoPgto.TipoPgtoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja), new string[] { });
			// Both readers of this class parse with three false flags. When IsNullOrEmpty holds,
			// the parse is skipped and null is passed.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvLoteBancoLoja), jqueryfilter, false, false, false);
			// ToList reads the rows now, so the report receives a finished list.
			return _tipoPgtoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same steps as the lot reader, for LjvTipoPgto rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto> GetLjvTipoPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvTipoPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto> GetLocalLjvTipoPgto(Telerik.Reporting.Processing.Report report)
		{
			if (_tipoPgtoContext == null)
				_tipoPgtoContext = new Beltaro.Operacional.Loja.Carga.BV.TipoPgto.TipoPgtoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto), jqueryfilter, false, false, false);
			return _tipoPgtoContext.GetLjvTipoPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
