// Report data source of the RomaneioNfSaida screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its report exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Reports
{
	/// <summary>
	/// Fourteen readers, one for each entity type of the RomaneioNfSaida screen. Each is a public
	/// entry that takes the report item, plus a private method that does the read. All fourteen
	/// follow the same steps: create the domain service if there is none, build the filter for the
	/// entity type, parse it when it is not empty, then fetch through the service method named
	/// after that entity, passing both the parsed and the raw filter.
	/// </summary>
	public class RomaneioNfSaidaDataSource
	{
		/// <summary>
		/// All fourteen readers share this service. Whichever reader runs first creates it, using
		/// the headers from its report's parameters and setting IsSecure. Every later reader on the
		/// same instance reuses it, so those first headers stay in force for the rest of the
		/// instance's life. Because the field is public, it can also be assigned before any read,
		/// and then no reader creates one.
		/// </summary>
		public Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService _romaneioNfSaidaContext;

		/// <summary>
		/// A thin wrapper, so each reader passes only the report, its entity type and its
		/// replacements. The filter text comes back from the shared report helper. It may be null
		/// or empty, and every reader treats that as "no filter".
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// The entry point, called with the report item. The helper receives the private reader
		/// below as a delegate and, going by that reader's signature, hands it the processing
		/// report and returns its rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetStkRomaneio(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneio); }
		/// <summary>
		/// Reads StkRomaneio rows. Like every reader whose type does not end in ParentComposition,
		/// it passes an empty replacements array.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> GetLocalStkRomaneio(Telerik.Reporting.Processing.Report report)
		{
			// Every reader repeats this check because any of them may be the first one called on a
			// new instance. Without it, the first reader would call through a null field.
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The entity type tells the helper which type the filter is built for. Here it is
			// StkRomaneio, with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio), new string[] { });
			// The parse runs only for non-empty text. The entity type and the three false flags
			// are passed the same way in all fourteen readers. On null or "", the parse is skipped
			// and jexpression stays null.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio), jqueryfilter, false, false, false);
			// Both forms go to the service: the parsed expression, which is null when there is no
			// filter, and the raw text. ToList forces the read now, inside the helper's call,
			// rather than later when the report walks the rows.
			return _romaneioNfSaidaContext.GetStkRomaneioByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItem rows, with the same shape as the StkRomaneio pair.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetStkRomaneioItem(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItem); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> GetLocalStkRomaneioItem(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built directly for the item type, without replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem), jqueryfilter, false, false, false);
			// The rows come from the service's StkRomaneioItem method and are put into a list
			// before returning.
			return _romaneioNfSaidaContext.GetStkRomaneioItemByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItemCriticas rows, built like the item reader.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetStkRomaneioItemCriticas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemCriticas); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas> GetLocalStkRomaneioItemCriticas(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Empty replacements, even though the type name begins with StkRomaneioItem. Only
			// ParentComposition types get names here.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas), jqueryfilter, false, false, false);
			// Fetches through the Criticas method of the service, passing the same pair of parsed
			// and raw filters.
			return _romaneioNfSaidaContext.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// The first of the five ParentComposition readers. They differ from the other readers only
		/// in the replacements they pass.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition> GetStkRomaneioItemParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition> GetLocalStkRomaneioItemParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Two replacements: first the type's own name without ParentComposition, then
			// StkRomaneio. Every ParentComposition reader lists its names in this order. Each name
			// is a prefix of the one before it, and the list always ends in StkRomaneio. For
			// example, "StkRomaneioItem" then "StkRomaneio".
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition), new string[] { "StkRomaneioItem", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition), jqueryfilter, false, false, false);
			// The filter text built with those replacements is still passed raw, next to its
			// parsed form.
			return _romaneioNfSaidaContext.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItemRelacao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetStkRomaneioItemRelacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacao); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao> GetLocalStkRomaneioItemRelacao(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements, since this type is not a ParentComposition.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioItemRelacaoParentComposition rows. This is the only reader whose
		/// replacement list has three names.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition> GetStkRomaneioItemRelacaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemRelacaoParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition> GetLocalStkRomaneioItemRelacaoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Three names, longest first: StkRomaneioItemRelacao, StkRomaneioItem, StkRomaneio.
			// Each is a prefix of the one before. Keep this order when adding or editing names, as
			// the other ParentComposition readers do.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition), new string[] { "StkRomaneioItemRelacao", "StkRomaneioItem", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacaoParentComposition), jqueryfilter, false, false, false);
			// Read through the ParentComposition method for item relations. An empty filter still
			// reaches the service, as a null expression.
			return _romaneioNfSaidaContext.GetStkRomaneioItemRelacaoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioLog rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetStkRomaneioLog(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioLog); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetLocalStkRomaneioLog(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// An empty replacements array, like the other plain entity readers.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioLogByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioLogParentComposition rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition> GetStkRomaneioLogParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioLogParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition> GetLocalStkRomaneioLogParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Two names, StkRomaneioLog then StkRomaneio, following the same longest-first pattern
			// as the item composition.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition), new string[] { "StkRomaneioLog", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLogParentComposition), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioLogParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNfPagamento rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamento(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNfPagamento); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetLocalStkRomaneioNfPagamento(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built for the payment type with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNfPagamentoParentComposition rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamentoParentComposition> GetStkRomaneioNfPagamentoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNfPagamentoParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamentoParentComposition> GetLocalStkRomaneioNfPagamentoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// StkRomaneioNfPagamento first, then StkRomaneio, matching the type name with
			// ParentComposition dropped.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamentoParentComposition), new string[] { "StkRomaneioNfPagamento", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamentoParentComposition), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioNfPagamentoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRelacionadas rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRelacionadas); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas> GetLocalStkRomaneioNotasRelacionadas(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements for this plain type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRelacionadasParentComposition rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRelacionadasParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition> GetLocalStkRomaneioNotasRelacionadasParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// StkRomaneioNotasRelacionadas, then StkRomaneio, in the same order as the other
			// compositions.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition), new string[] { "StkRomaneioNotasRelacionadas", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRetornoDevolucao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRetornoDevolucao); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao> GetLocalStkRomaneioNotasRetornoDevolucao(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// No replacements. Unlike the composition reader below, this reader builds the filter
			// for the type alone.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao), jqueryfilter, false, false, false);
			return _romaneioNfSaidaContext.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads StkRomaneioNotasRetornoDevolucaoParentComposition rows. This is the last of the
		/// fourteen readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition> GetStkRomaneioNotasRetornoDevolucaoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioNotasRetornoDevolucaoParentComposition); }
		private IEnumerable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition> GetLocalStkRomaneioNotasRetornoDevolucaoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_romaneioNfSaidaContext == null)
				_romaneioNfSaidaContext = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// StkRomaneioNotasRetornoDevolucao, then StkRomaneio. Like every composition list
			// here, it ends with StkRomaneio.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition), new string[] { "StkRomaneioNotasRetornoDevolucao", "StkRomaneio" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucaoParentComposition), jqueryfilter, false, false, false);
			// The service call is named after the entity type, as in every reader. A new entity
			// needs its own pair and its own call.
			return _romaneioNfSaidaContext.GetStkRomaneioNotasRetornoDevolucaoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
