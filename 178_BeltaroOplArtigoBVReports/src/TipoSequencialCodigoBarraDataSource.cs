// Report data source of the TipoSequencialCodigoBarra screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Reports
{
	/// <summary>
	/// Serves three entity types through one domain service. Each public Get method passes its
	/// report item and a private reader to BeltaroReportHelper.ReadAsCaller, and the reader turns
	/// the Report's filter into a search for that type.
	/// </summary>
	public class TipoSequencialCodigoBarraDataSource
	{
		/// <summary>
		/// Null until the first reader runs; that reader builds it from its own report's
		/// parameters, and the other two then reuse it. For example, reading
		/// TbcTipoSequencialCodigoBarra after TbcSequencialCodigoBarra on one instance keeps the
		/// service, and its headers, from the first read. As a public field it can also be set
		/// before any read, which skips the creation.
		/// </summary>
		public Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService _tipoSequencialCodigoBarraContext;

		/// <summary>
		/// Delegates to BeltaroReportHelper.GetFilterExpression; each reader supplies its own
		/// entity type and replacement names.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcSequencialCodigoBarra); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra> GetLocalTbcSequencialCodigoBarra(Telerik.Reporting.Processing.Report report)
		{
			// The service gets the report headers from report.Parameters and has IsSecure set to
			// true before any query goes through it.
			if (_tipoSequencialCodigoBarraContext == null)
				_tipoSequencialCodigoBarraContext = new Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra), new string[] { });
			// Parsing happens only for a non-empty filter. Otherwise null is passed as the
			// expression, and the filter string is still handed over.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarra), jqueryfilter, false, false, false);
			// ToList runs the search before the method returns, so the list holds the rows as they
			// were read at this moment.
			return _tipoSequencialCodigoBarraContext.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		public IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarraParentComposition> GetTbcSequencialCodigoBarraParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcSequencialCodigoBarraParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarraParentComposition> GetLocalTbcSequencialCodigoBarraParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_tipoSequencialCodigoBarraContext == null)
				_tipoSequencialCodigoBarraContext = new Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The composition reader is the only one that names a replacement,
			// TbcTipoSequencialCodigoBarra; the other two pass an empty array.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarraParentComposition), new string[] { "TbcTipoSequencialCodigoBarra" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcSequencialCodigoBarraParentComposition), jqueryfilter, false, false, false);
			return _tipoSequencialCodigoBarraContext.GetTbcSequencialCodigoBarraParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Public entry that takes the report item as object; only ReadAsCaller turns it into the
		/// Report the reader needs.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra> GetTbcTipoSequencialCodigoBarra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalTbcTipoSequencialCodigoBarra); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra> GetLocalTbcTipoSequencialCodigoBarra(Telerik.Reporting.Processing.Report report)
		{
			if (_tipoSequencialCodigoBarraContext == null)
				_tipoSequencialCodigoBarraContext = new Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TipoSequencialCodigoBarraDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra), new string[] { });
			// The filter is parsed against TbcTipoSequencialCodigoBarra, the type this reader
			// returns.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra), jqueryfilter, false, false, false);
			return _tipoSequencialCodigoBarraContext.GetTbcTipoSequencialCodigoBarraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
