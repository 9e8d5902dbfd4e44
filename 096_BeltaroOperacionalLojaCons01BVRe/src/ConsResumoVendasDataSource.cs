// Report data source of the sales summary (ConsResumoVendas), whose reads were missing from the first commit: each tab's report filter as a search (the filter record's criteria renamed to the tab, as the upsell screen's data source does), read through the screen's domain service as the tab's export reads its rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.Reports
{
	/// <summary>
	/// Each tab is read through a pair of methods. The public method takes the report item and
	/// hands the matching private reader to BeltaroReportHelper.ReadAsCaller as a delegate over the
	/// processing Report. The private reader builds the tab's search and calls the sales summary
	/// domain service. Every pair uses the one service instance kept in the field below, so the
	/// tabs of one data source share it.
	/// </summary>
	public class ConsResumoVendasDataSource
	{
		/// <summary>
		/// Public, so a caller can assign a prepared service before the first read. Every reader
		/// creates one only while this is still null, so an assigned service is used as given. A
		/// service created here keeps the headers of the report whose read created it, for all
		/// later reads through this instance.
		/// </summary>
		public Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService _consResumoVendasContext;

		/// <summary>
		/// A pass-through to BeltaroReportHelper.GetFilterExpression. Each reader supplies its own
		/// entity type and replacement names, so the expression is built for that type.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The filter record's rows. The report item and the private reader below go to
		/// ReadAsCaller together, and ReadAsCaller supplies the Report the reader works on.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetVResumoVendasFiltro(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendasFiltro); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro> GetLocalVResumoVendasFiltro(Telerik.Reporting.Processing.Report report)
		{
			// Whichever reader runs first builds the service, using the headers that
			// GetReportHeaders takes from that report's parameters, with IsSecure set to true in
			// the initializer. Every reader repeats this check because any tab may be the first
			// one read.
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacement names here, since the type asked for is the filter record itself; the
			// readers of every other tab pass "VResumoVendasFiltro".
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro), new string[] { });
			// An empty or null expression skips ParseFromJEntitySearch and gives a null search.
			// Otherwise the expression is parsed for this entity type, with the three flags false,
			// as in every reader of this class.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro), jqueryfilter, false, false, false);
			// The parsed search goes first and the raw expression second. ToList enumerates the
			// result before returning, so the read completes inside this call and the report
			// receives a finished list rather than a deferred query.
			return _consResumoVendasContext.GetVResumoVendasFiltroByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the store tab. It is the first of the readers whose filter passes the filter
		/// record's name as its replacement. The readers that follow have the same shape and differ
		/// only in entity type and service method.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja> GetVResumoVendas_Loja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Loja); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja> GetLocalVResumoVendas_Loja(Telerik.Reporting.Processing.Report report)
		{
			// If the store tab is read before the filter record, this line creates the shared
			// service, and the filter reader later finds it already set and reuses it.
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The only replacement is "VResumoVendasFiltro", the name of the filter record type,
			// so the store tab's expression is built with the filter record's name among the
			// replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja), new string[] { "VResumoVendasFiltro" });
			// The typeof here must name the same entity as the typeof passed to
			// GetFilterExpression above. A copied reader that changes only one of them parses the
			// expression for the wrong type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja), jqueryfilter, false, false, false);
			// The called method is named after the entity followed by
			// ByEntitySearchNoAssociations, so adding a tab also needs the matching method on
			// ConsResumoVendasDomainService.
			return _consResumoVendasContext.GetVResumoVendas_LojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the date tab, read with the same expression-building steps as the store tab and
		/// the same shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data> GetVResumoVendas_Data(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Data); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data> GetLocalVResumoVendas_Data(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// With an empty report filter, GetFilterExpression's result leads to a null search
			// below, and the service receives null together with that empty expression.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data), jqueryfilter, false, false, false);
			// ToList runs here, so the date rows are fetched before ReadAsCaller returns them to
			// the report.
			return _consResumoVendasContext.GetVResumoVendas_DataByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the hour-range tab. Its reader follows the store tab's steps, with
		/// VResumoVendas_FaixaHoraria as the type in both typeof calls.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_FaixaHoraria); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria> GetLocalVResumoVendas_FaixaHoraria(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria), jqueryfilter, false, false, false);
			// The service method receives the parsed search for VResumoVendas_FaixaHoraria first,
			// then the raw filter expression.
			return _consResumoVendasContext.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the first attribute tab, again with the filter record's name as the only
		/// replacement.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Atributo01); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetLocalVResumoVendas_Atributo01(Telerik.Reporting.Processing.Report report)
		{
			// Set once for the instance. Reading this tab after others reuses the service they
			// created, along with the headers it was built with.
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the salesperson tab, read through the shared service with the same expression
		/// steps as the other tabs.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor> GetVResumoVendas_Vendedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Vendedor); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor> GetLocalVResumoVendas_Vendedor(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor), new string[] { "VResumoVendasFiltro" });
			// Parsing happens only for a non-empty expression; for an empty one the null search is
			// passed on unchanged.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Vendedor), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_VendedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the SKU tab. Its public method hands GetLocalVResumoVendas_Sku to ReadAsCaller,
		/// like every other pair.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku> GetVResumoVendas_Sku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Sku); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku> GetLocalVResumoVendas_Sku(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku), jqueryfilter, false, false, false);
			// The SKU rows are listed in full here, so whatever paging or grouping the report
			// applies works on an in-memory list.
			return _consResumoVendasContext.GetVResumoVendas_SkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the operator tab, with VResumoVendas_Operador in both typeof calls and the
		/// filter record's name as replacement.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador> GetVResumoVendas_Operador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Operador); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador> GetLocalVResumoVendas_Operador(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador), jqueryfilter, false, false, false);
			// The result goes through ToList here, like every reader of this class.
			return _consResumoVendasContext.GetVResumoVendas_OperadorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the sale tab, read through the same steps with VResumoVendas_Venda as the type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda> GetVResumoVendas_Venda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Venda); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda> GetLocalVResumoVendas_Venda(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The same single replacement as the other tabs, so this tab's expression is built
			// with the filter record's name among the replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_VendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the cancellation tab, read through the shared service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Cancelamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento> GetLocalVResumoVendas_Cancelamento(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento), jqueryfilter, false, false, false);
			// Calls GetVResumoVendas_CancelamentoByEntitySearchNoAssociations with the parsed
			// search, or null when the report filter is empty.
			return _consResumoVendasContext.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the return tab. The per-day, per-terminal and per-operator return tabs further
		/// down each have a reader of their own and an entity type of their own.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao> GetVResumoVendas_Devolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Devolucao); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao> GetLocalVResumoVendas_Devolucao(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao), jqueryfilter, false, false, false);
			// The parsed search and the raw expression both reach the service; the parsed form is
			// null when the expression was empty.
			return _consResumoVendasContext.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the sale-operation tab, following the same steps with
		/// VResumoVendas_OperacaoVenda as the type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_OperacaoVenda); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda> GetLocalVResumoVendas_OperacaoVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the payment-type tab. The per-terminal and detailed payment tabs that follow
		/// have separate types and separate service methods.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamento); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento> GetLocalVResumoVendas_TipoPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento), new string[] { "VResumoVendasFiltro" });
			// The expression is parsed for VResumoVendas_TipoPagamento, matching the type the
			// filter expression was built for on the line above.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamento), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the payment-type-per-terminal tab, read through the shared service with the
		/// filter record's name as replacement.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamentoPorTerminal); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal> GetLocalVResumoVendas_TipoPagamentoPorTerminal(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoPorTerminal), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the detailed payment-type tab, with VResumoVendas_TipoPagamentoDetalhado in
		/// both typeof calls.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_TipoPagamentoDetalhado); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado> GetLocalVResumoVendas_TipoPagamentoDetalhado(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado), jqueryfilter, false, false, false);
			// Calls the detailed payment method with the parsed search first and the raw
			// expression second.
			return _consResumoVendasContext.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the returns-per-day tab.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorDia); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia> GetLocalVResumoVendas_DevolucaoPorDia(Telerik.Reporting.Processing.Report report)
		{
			// The same lazy creation as every reader, so the service built here depends only on
			// which tab is read first, not on this tab.
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the returns-per-terminal tab, read through the same steps as the other tabs.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorTerminal); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal> GetLocalVResumoVendas_DevolucaoPorTerminal(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the returns-per-operator tab.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_DevolucaoPorOperador); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador> GetLocalVResumoVendas_DevolucaoPorOperador(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorOperador), jqueryfilter, false, false, false);
			// The rows are enumerated into a list before they return to the report.
			return _consResumoVendasContext.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the month-year tab, with VResumoVendas_MesAno as the type in both typeof calls.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno> GetVResumoVendas_MesAno(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_MesAno); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno> GetLocalVResumoVendas_MesAno(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_MesAno), jqueryfilter, false, false, false);
			return _consResumoVendasContext.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the kit tab. The kit-SKU tab below has a reader of its own and its own entity
		/// type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> GetVResumoVendas_Kit(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_Kit); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> GetLocalVResumoVendas_Kit(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit), jqueryfilter, false, false, false);
			// Calls GetVResumoVendas_KitByEntitySearchNoAssociations with the parsed search, or
			// null when the report filter is empty.
			return _consResumoVendasContext.GetVResumoVendas_KitByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Rows for the kit-SKU tab, the last pair in this class. It follows the same steps as
		/// every other tab, with VResumoVendas_KitSku as the type.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku> GetVResumoVendas_KitSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalVResumoVendas_KitSku); }
		private IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku> GetLocalVResumoVendas_KitSku(Telerik.Reporting.Processing.Report report)
		{
			if (_consResumoVendasContext == null)
				_consResumoVendasContext = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.ConsResumoVendasDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Built with "VResumoVendasFiltro" as the only replacement, as for every tab other
			// than the filter record.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku), new string[] { "VResumoVendasFiltro" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku), jqueryfilter, false, false, false);
			// ToList completes the kit-SKU read inside this call; the service used is whichever
			// one the first read created or the caller assigned.
			return _consResumoVendasContext.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
