// Report data source of the Loja screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Five readers share the LojaDomainService held in _lojaContext. Each public Get hands its
	/// private reader to BeltaroReportHelper.ReadAsCaller, and the reader turns the report filter
	/// into a search and lists rows of its own type.
	/// </summary>
	public class LojaDataSource
	{
		/// <summary>
		/// Stays null until a reader first runs; that reader builds it from its report's parameter
		/// headers, and the other four reuse it.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService _lojaContext;
		// GetStkDeposito stays out: the service reads the store of the request's shared data filter (the controller's storeId), which a report does not carry.
		// GetStkDepositoParentComposition stays out: the service reads the store of the request's shared data filter (the controller's storeId), which a report does not carry.

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			// Every caller here passes an empty replacements array along with the type it will
			// parse against.
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Entry point for the report: the item arrives as object, and the helper receives
		/// GetLocalCatLoja, which takes a processing Report.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja> GetCatLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja> GetLocalCatLoja(Telerik.Reporting.Processing.Report report)
		{
			// Only the first reader to run builds the service, so the headers come from that
			// report's parameters alone.
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja), new string[] { });
			// All five Loja readers use the short ParseFromJEntitySearch overload without flags; a
			// null or empty filter skips it and sends a null expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja), jqueryfilter);
			// The raw filter goes to the service next to the parsed expression, and ToList
			// enumerates the result before returning.
			return _lojaContext.GetCatLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// GeoCep rows follow the same path as GetCatLoja and use the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep> GetGeoCep(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGeoCep); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep> GetLocalGeoCep(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep), jqueryfilter);
			return _lojaContext.GetGeoCepByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// GeoRegiaoMembro rows follow the same steps; only the entity type and the service method
		/// change.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro> GetGeoRegiaoMembro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalGeoRegiaoMembro); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro> GetLocalGeoRegiaoMembro(Telerik.Reporting.Processing.Report report)
		{
			// If this reader runs first, it creates the service that the CatLoja, GeoCep,
			// LjvCanalVendaLoja and LjvLoteBancoLoja readers then reuse.
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.GeoRegiaoMembro), jqueryfilter);
			return _lojaContext.GetGeoRegiaoMembroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// LjvCanalVendaLoja rows follow the same steps and use the same service instance.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja> GetLjvCanalVendaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvCanalVendaLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja> GetLocalLjvCanalVendaLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja), jqueryfilter);
			return _lojaContext.GetLjvCanalVendaLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// This LjvLoteBancoLoja is the Loja namespace's type, separate from the same-named types
		/// in the other data sources.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_lojaContext == null)
				_lojaContext = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja), new string[] { });
			// Unlike the readers of the same-named type in the Etl and LjvLoteCargaLoja sources,
			// this one uses the flagless overload.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.LjvLoteBancoLoja), jqueryfilter);
			// ToList enumerates the rows before the report gets them.
			return _lojaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
