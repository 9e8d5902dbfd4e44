// Report data source of the OperacaoVenda screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Feeds a report with rows of five entity sets from the OperacaoVenda domain service: store
	/// lots, sale operations, and their payment condition, store and client type links. Each public
	/// reader hands a private twin to BeltaroReportHelper.ReadAsCaller, which supplies the report.
	/// The twin creates the shared domain service on first use from the report's parameter headers
	/// with IsSecure set. It then parses the report's filter for its entity type with the
	/// two-argument overload and returns the service's rows as a list. All five readers go through
	/// the one service in the public field.
	/// </summary>
	public class OperacaoVendaDataSource
	{
		/// <summary>
		/// Shared by all five readers. Whichever runs first builds it from its report's headers,
		/// and it is then reused. If assigned from outside before a read, it is never replaced.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService _operacaoVendaContext;

		/// <summary>
		/// Thin pass-through to the shared helper. No reader in this class supplies replacements.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Report-facing reader for lots. The private twin is passed as a delegate taking the
		/// Processing.Report that the helper provides.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Skipped once the field is set. A later report with different parameters still reads
			// through the first report's service.
			if (_operacaoVendaContext == null)
				_operacaoVendaContext = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja), new string[] { });
			// Null or empty filter gives a null expression and no parse. Otherwise it is parsed
			// against LjvLoteBancoLoja.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja), jqueryfilter);
			// The raw filter goes along with its parsed form. ToList runs the search inside this
			// call.
			return _operacaoVendaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvOperacaoVenda rows, with the same hand-off to the helper.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda> GetLjvOperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVenda); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda> GetLocalLjvOperacaoVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_operacaoVendaContext == null)
				_operacaoVendaContext = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is looked up for LjvOperacaoVenda with an empty replacements array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda), jqueryfilter);
			// Sale operation rows are fetched and copied to a list before return.
			return _operacaoVendaContext.GetLjvOperacaoVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvOperacaoVendaCondPgto rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVendaCondPgto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto> GetLocalLjvOperacaoVendaCondPgto(Telerik.Reporting.Processing.Report report)
		{
			// Built here only if no earlier reader on this object already created the service.
			if (_operacaoVendaContext == null)
				_operacaoVendaContext = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto), new string[] { });
			// The payment condition link type is the parse target when a filter exists.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaCondPgto), jqueryfilter);
			// The search is materialized here, so the report receives rows already read.
			return _operacaoVendaContext.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvOperacaoVendaLoja rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVendaLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja> GetLocalLjvOperacaoVendaLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_operacaoVendaContext == null)
				_operacaoVendaContext = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja), new string[] { });
			// Filter names are read against LjvOperacaoVendaLoja, and an empty filter sends null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja), jqueryfilter);
			// Store link rows are read and listed within this call.
			return _operacaoVendaContext.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvOperacaoVendaTipoCliente rows, the last of the five sets.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoCliente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvOperacaoVendaTipoCliente); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente> GetLocalLjvOperacaoVendaTipoCliente(Telerik.Reporting.Processing.Report report)
		{
			if (_operacaoVendaContext == null)
				_operacaoVendaContext = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is requested for the client type link type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaTipoCliente), jqueryfilter);
			// Client type link rows come from the service's search, with both filter forms passed
			// in, and are listed before return.
			return _operacaoVendaContext.GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
