// Report data source of the Vendedor screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the sellers, their stores, hours and commission rules.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Reports
{
	public class VendedorDataSource
	{
		/// <summary>
		/// One VendedorDomainService serves all seven readers: the first read of any type creates
		/// it from that report's parameter headers with IsSecure set, and every later read reuses
		/// it, headers included. A service placed in this public field before the first read is
		/// used as it is.
		/// </summary>
		public Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService _vendedorContext;

		/// <summary>
		/// Delegates to BeltaroReportHelper; every reader in this class passes its own result type
		/// and an empty replacement list, so no reader here differs in that argument.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Report-facing reader for LjvVendedor: the report item and GetLocalLjvVendedor go to
		/// ReadAsCaller, which alone can supply the Processing.Report that the private reader
		/// takes.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor> GetLjvVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvVendedor); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor> GetLocalLjvVendedor(Telerik.Reporting.Processing.Report report)
		{
			// Runs only when no service exists yet; if another reader built it first, this
			// report's parameters play no part in the headers.
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// LjvVendedor is named here, in the parse call and in the query's return type, and the
			// three must be changed together if the type changes.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor), new string[] { });
			// A null or empty filter skips parsing and leaves jexpression null; the unparsed
			// filter is still passed to the query, so both forms reach the domain service.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedor), jqueryfilter, false, false, false);
			// ToList enumerates at once, so any deferred query from the service runs inside this
			// call rather than when the report reads the rows.
			return _vendedorContext.GetLjvVendedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvVendedorHorario rows, using the same steps as GetLjvVendedor against the
		/// shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario> GetLjvVendedorHorario(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvVendedorHorario); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario> GetLocalLjvVendedorHorario(Telerik.Reporting.Processing.Report report)
		{
			// On a fresh VendedorDataSource, calling this reader first means its report supplies
			// the headers that GetLjvVendedor and the rest will also use.
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorHorario), jqueryfilter, false, false, false);
			return _vendedorContext.GetLjvVendedorHorarioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvVendedorLoja rows, with the same flow and the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja> GetLjvVendedorLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvVendedorLoja); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja> GetLocalLjvVendedorLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorLoja), jqueryfilter, false, false, false);
			// Returned as a List, so the report gets rows already read and not a query.
			return _vendedorContext.GetLjvVendedorLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvVendedorResult, built like the others with no replacements.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult> GetLjvVendedorResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvVendedorResult); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult> GetLocalLjvVendedorResult(Telerik.Reporting.Processing.Report report)
		{
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvVendedorResult), jqueryfilter, false, false, false);
			return _vendedorContext.GetLjvVendedorResultByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// First of three LjvComissaoRegraBase readers, for LjvComissaoRegraBaseVendedor; each
		/// follows the GetLjvVendedor steps with its own type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvComissaoRegraBaseVendedor); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor> GetLocalLjvComissaoRegraBaseVendedor(Telerik.Reporting.Processing.Report report)
		{
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseVendedor), jqueryfilter, false, false, false);
			// The result is materialized here like the others, so enumerating the returned list
			// again does not call the service a second time.
			return _vendedorContext.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvComissaoRegraBaseOperadorCaixa, the second of those three.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixa(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvComissaoRegraBaseOperadorCaixa); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa> GetLocalLjvComissaoRegraBaseOperadorCaixa(Telerik.Reporting.Processing.Report report)
		{
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa), new string[] { });
			// Parsed against LjvComissaoRegraBaseOperadorCaixa, the same type named in the filter
			// call above and returned by the query.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseOperadorCaixa), jqueryfilter, false, false, false);
			return _vendedorContext.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for LjvComissaoRegraBaseGerente, the last of them; it too parses only a non-empty
		/// filter and lists the rows before returning.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvComissaoRegraBaseGerente); }
		private IEnumerable<Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente> GetLocalLjvComissaoRegraBaseGerente(Telerik.Reporting.Processing.Report report)
		{
			if (_vendedorContext == null)
				_vendedorContext = new Beltaro.Operacional.CadastroBase.BV.Vendedor.VendedorDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente), new string[] { });
			// This follows the same null or empty rule as every reader: no parse and a null
			// expression, with the raw filter still sent on.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.CadastroBase.BV.Vendedor.LjvComissaoRegraBaseGerente), jqueryfilter, false, false, false);
			return _vendedorContext.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
