// Report data source of the Multimidia screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Supplies a report with rows of ten entity sets reached through the Multimidia domain
	/// service. These cover document multimedia tables, store lots, multimedia article, SKU and
	/// variant value links, and product articles and SKUs. Every set has a public reader that hands
	/// a private twin to BeltaroReportHelper.ReadAsCaller, which supplies the report. The twin
	/// lazily builds the one domain service held in the public field, taking headers from that
	/// report's parameters with IsSecure set. It then parses the report's filter for its entity
	/// type and returns the service's rows as a materialized list.
	/// </summary>
	public class MultimidiaDataSource
	{
		/// <summary>
		/// Shared by all ten readers. It is built by whichever reader runs first, from that
		/// report's parameter headers, and then reused unchanged. If it is assigned from outside
		/// before any read, that instance is used.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService _multimidiaContext;

		/// <summary>
		/// Pass-through to the shared helper, keyed by the entity type being read. Every reader in
		/// this class calls it with an empty replacements array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Report-facing reader for DocMultimidiaTabelaArtigo rows. The private method is passed as
		/// a delegate, so the helper resolves the report it runs against.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo> GetDocMultimidiaTabelaArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocMultimidiaTabelaArtigo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo> GetLocalDocMultimidiaTabelaArtigo(Telerik.Reporting.Processing.Report report)
		{
			// The null test lets only the first read create the service. Once set, a report with
			// other parameters still reads through the service built for the first one.
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is requested for DocMultimidiaTabelaArtigo, so each set gets the
			// expression that applies to its own type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo), new string[] { });
			// Null or empty filter: no parse, and the expression sent is null. Otherwise the
			// filter is parsed against the entity type with the two-argument overload.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaArtigo), jqueryfilter);
			// The raw filter travels with its parsed form. ToList runs the search during this call
			// rather than later, while the report iterates.
			return _multimidiaContext.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for DocMultimidiaTabelaSku, built the same way as the article reader above.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocMultimidiaTabelaSku); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku> GetLocalDocMultimidiaTabelaSku(Telerik.Reporting.Processing.Report report)
		{
			// Reuses the service if any earlier reader on this object already built it.
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku), new string[] { });
			// The SKU table type drives the parse, so the filter's names are read against
			// DocMultimidiaTabelaSku.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaSku), jqueryfilter);
			// Rows come from the service's SKU-table search and are copied to a list before
			// return.
			return _multimidiaContext.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for DocMultimidiaTabelaVarianteValor, with the same delegate hand-off to the
		/// helper.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor> GetDocMultimidiaTabelaVarianteValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocMultimidiaTabelaVarianteValor); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor> GetLocalDocMultimidiaTabelaVarianteValor(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is fetched for the variant value table type with no replacements.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.DocMultimidiaTabelaVarianteValor), jqueryfilter);
			// The query runs now through ToList, so the report receives a finished list.
			return _multimidiaContext.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for the LjvLoteBancoLoja set as exposed by the Multimidia service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			// Same lazy build. Headers come from whichever report triggered the first read.
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja), new string[] { });
			// An empty filter leaves the lot search without a parsed expression. A non-empty one
			// is parsed for LjvLoteBancoLoja.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja), jqueryfilter);
			// Both forms of the filter go to the lot search, and the results are listed
			// immediately.
			return _multimidiaContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for MultimidiaArtigo rows, which follow the same path.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo> GetMultimidiaArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMultimidiaArtigo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo> GetLocalMultimidiaArtigo(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter lookup is keyed by MultimidiaArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaArtigo), jqueryfilter);
			// The article search is run and listed inside this call.
			return _multimidiaContext.GetMultimidiaArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for MultimidiaSku rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku> GetMultimidiaSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMultimidiaSku); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku> GetLocalMultimidiaSku(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter for MultimidiaSku is read with an empty replacements array, like every
			// other set here.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaSku), jqueryfilter);
			// The SKU search result is materialized before return.
			return _multimidiaContext.GetMultimidiaSkuByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for MultimidiaVarianteValor rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor> GetMultimidiaVarianteValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalMultimidiaVarianteValor); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor> GetLocalMultimidiaVarianteValor(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor), new string[] { });
			// Null or empty filter yields a null expression. Otherwise it is parsed against
			// MultimidiaVarianteValor.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaVarianteValor), jqueryfilter);
			// The variant value search runs here through ToList.
			return _multimidiaContext.GetMultimidiaVarianteValorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigo rows, reached through the same Multimidia service.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo> GetPrdArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo> GetLocalPrdArtigo(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo), new string[] { });
			// PrdArtigo is the parse target for this set's filter.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigo), jqueryfilter);
			// Product article rows are fetched and listed in this call.
			return _multimidiaContext.GetPrdArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor> GetPrdArtigoVarianteValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor> GetLocalPrdArtigoVarianteValor(Telerik.Reporting.Processing.Report report)
		{
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdArtigoVarianteValor), jqueryfilter);
			// Article variant value rows are read and copied to a list before the report sees
			// them.
			return _multimidiaContext.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuProduto rows, the last of the ten sets.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto> GetPrdSkuProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuProduto); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto> GetLocalPrdSkuProduto(Telerik.Reporting.Processing.Report report)
		{
			// As with every reader here, the service is created only if no earlier read set the
			// field.
			if (_multimidiaContext == null)
				_multimidiaContext = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto), new string[] { });
			// The filter is parsed against PrdSkuProduto when it is not null or empty.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Multimidia.PrdSkuProduto), jqueryfilter);
			// The product SKU search is run and listed here, with both the parsed and the raw
			// filter passed in.
			return _multimidiaContext.GetPrdSkuProdutoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
