// Report data source of the Atributo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
	/// <summary>
	/// Gives the report rows of seven entity types, with one public reader for each type. All of
	/// them read through one domain service, which the class builds the first time it is needed and
	/// keeps for later reads.
	/// </summary>
	public class AtributoDataSource
	{
		/// <summary>
		/// Stays null until the first private reader runs, and from then on every reader in this
		/// class reuses it. The headers taken from the first report's parameters therefore stay in
		/// force for all later reads. The field is public, so a service set here from outside
		/// before any read is used as is, and none is built.
		/// </summary>
		public Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService _atributoContext;

		/// <summary>
		/// Passes the report, the entity type whose filter is wanted and the replacement array
		/// straight to the shared report helper. Every caller in this class hands it an empty
		/// array.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Hands the report item and the matching private reader to ReadAsCaller and returns
		/// whatever ReadAsCaller gives back. The reader's parameter is a Telerik processing report,
		/// not the item itself.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetCatAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatAtributo); }
		/// <summary>
		/// Builds the service if it is missing, reads the CatAtributo filter, turns it into a
		/// search expression and returns the service's rows as a list.
		/// </summary>
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo> GetLocalCatAtributo(Telerik.Reporting.Processing.Report report)
		{
			// The service is built from this report's parameters, read as headers, with IsSecure
			// set to true. The null check means it is built at most once per instance while the
			// field stays set.
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), new string[] { });
			// When IsNullOrEmpty finds no filter, parsing is skipped and the expression stays
			// null. Otherwise the filter text is parsed against the CatAtributo type.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo), jqueryfilter);
			// Both the parsed expression and the raw filter text go to the service. ToList runs
			// the query inside this method, so the rows are fully read before it returns.
			return _atributoContext.GetCatAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Same route as GetCatAtributo, but for CatAtributoDefinicao rows.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetCatAtributoDefinicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalCatAtributoDefinicao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao> GetLocalCatAtributoDefinicao(Telerik.Reporting.Processing.Report report)
		{
			// If another reader already built the service, this one reuses it, even when this
			// report carries different parameters.
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The entity type named here must match the type used for parsing below and the type
			// of rows the service call returns. Changing only one of them would apply one entity's
			// filter to reads of another.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao), jqueryfilter);
			return _atributoContext.GetCatAtributoDefinicaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reads DocMultimidiaAtributo rows by handing the report item to ReadAsCaller together
		/// with the private reader below.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetDocMultimidiaAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDocMultimidiaAtributo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo> GetLocalDocMultimidiaAtributo(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), new string[] { });
			// A null expression with a null or empty raw filter is the case in which the service
			// receives no search at all.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo), jqueryfilter);
			return _atributoContext.GetDocMultimidiaAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for LjvLoteBancoLoja rows of this screen's type. The other report data
		/// sources have readers of the same name for their own types.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), new string[] { });
			// Parsing uses the same type as the filter lookup above, so field names in the filter
			// are resolved against LjvLoteBancoLoja.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja), jqueryfilter);
			return _atributoContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for PrdMercadologicoNivel rows, routed through ReadAsCaller like the other
		/// readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetPrdMercadologicoNivel(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdMercadologicoNivel); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel> GetLocalPrdMercadologicoNivel(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel), jqueryfilter);
			// The query runs against the shared service and is materialized at once, so later
			// changes to the field do not affect rows already returned.
			return _atributoContext.GetPrdMercadologicoNivelByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for TcsAtributo rows of this screen.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetTcsAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsAtributo); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo> GetLocalTcsAtributo(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo), jqueryfilter);
			// Returns a list rather than a deferred query, so the report can enumerate it more
			// than once without querying the service again.
			return _atributoContext.GetTcsAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry for TcsAtributoDefinicao rows, the last of the seven readers.
		/// </summary>
		public IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetTcsAtributoDefinicao(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTcsAtributoDefinicao); }
		private IEnumerable<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao> GetLocalTcsAtributoDefinicao(Telerik.Reporting.Processing.Report report)
		{
			if (_atributoContext == null)
				_atributoContext = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao), jqueryfilter);
			// The service method is chosen by entity name. A new entity type needs a new public
			// and private reader pair that calls its own service method.
			return _atributoContext.GetTcsAtributoDefinicaoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
