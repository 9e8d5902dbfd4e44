// Report data source of the Artigo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Each public Get method passes its report item and a private reader to ReadAsCaller. Each
	/// reader turns the report's filter into a search for one view and reads it through one
	/// ArtigoDomainService that all readers share, returning a materialized list.
	/// </summary>
	public class ArtigoDataSource
	{
		/// <summary>
		/// Created lazily by the first reader to run, from that report's parameter headers, and
		/// kept for every later read through this instance; if it is assigned beforehand, that
		/// service is used unchanged.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService _artigoContext;
		// GetPrdMercadologicoNivel stays out: the service reads the merchandise group of a store load's shared data filter, which neither its export nor a report has.

		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			// Delegates to the report helper with the report, the view type and the replacements,
			// which every reader here passes empty.
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetCatArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatArtigo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo> GetLocalCatArtigo(Telerik.Reporting.Processing.Report report)
		{
			// The null check repeats in every reader, so the readers can run in any order and only
			// the first one builds the service.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), new string[] { });
			// No filter means a null serialized search. A filter is parsed for CatArtigo into the
			// serialized form, and the raw string still goes along as the expression.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo), jqueryfilter);
			// Reads through the NoAssociations search variant and lists the result, so the query
			// runs here, while the service is in hand.
			return _artigoContext.GetCatArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologico(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatArtigoAtributoMercadologico); }
		/// <summary>
		/// Same steps for the merchandise attribute view: the filter is built and parsed for
		/// CatArtigoAtributoMercadologico.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico> GetLocalCatArtigoAtributoMercadologico(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico), jqueryfilter);
			return _artigoContext.GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetCatArtigoVarianteValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatArtigoVarianteValor); }
		/// <summary>
		/// Same steps for CatArtigoVarianteValor, with the variant-value search method of the
		/// shared service.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor> GetLocalCatArtigoVarianteValor(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor), jqueryfilter);
			return _artigoContext.GetCatArtigoVarianteValorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		/// <summary>
		/// Reads this service's own LjvLoteBancoLoja view, a type distinct from the one in the
		/// card-administration data source despite the shared name.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja), jqueryfilter);
			return _artigoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetPrdArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigo); }
		/// <summary>
		/// Same steps for PrdArtigo: the filter is resolved against that type, then read and
		/// listed.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo> GetLocalPrdArtigo(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo), jqueryfilter);
			return _artigoContext.GetPrdArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetPrdArtigoAplicacao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoAplicacao); }
		/// <summary>
		/// Same steps for PrdArtigoAplicacao, through its NoAssociations search method.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao> GetLocalPrdArtigoAplicacao(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao), jqueryfilter);
			return _artigoContext.GetPrdArtigoAplicacaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoAtributo); }
		/// <summary>
		/// Same steps for PrdArtigoAtributo; an empty report filter passes a null search together
		/// with the empty filter string.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo> GetLocalPrdArtigoAtributo(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo), jqueryfilter);
			return _artigoContext.GetPrdArtigoAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeira(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoBandeira); }
		/// <summary>
		/// Same steps for PrdArtigoBandeira, reusing the service an earlier reader may have built.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira> GetLocalPrdArtigoBandeira(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira), jqueryfilter);
			return _artigoContext.GetPrdArtigoBandeiraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoCanalVenda); }
		/// <summary>
		/// Same steps for PrdArtigoCanalVenda, with the filter parsed for that view type.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda> GetLocalPrdArtigoCanalVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda), jqueryfilter);
			return _artigoContext.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetPrdArtigoVarianteValor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor); }
		/// <summary>
		/// Same steps for PrdArtigoVarianteValor. Like every reader here, it returns a list so the
		/// report gets rows instead of a query.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor> GetLocalPrdArtigoVarianteValor(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor), jqueryfilter);
			return _artigoContext.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
