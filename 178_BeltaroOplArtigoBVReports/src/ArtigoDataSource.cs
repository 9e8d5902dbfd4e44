// Report data source of the Artigo screen, missing from the first commit: the report's filter as a search, read through the screen's domain service as its exports read the rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Reports
{
	/// <summary>
	/// Serves thirty entity types of the Artigo screen to a report. Each type has a public reader
	/// that hands its private counterpart to ReadAsCaller; every private reader follows the same
	/// four steps, and all of them share one ArtigoDomainService.
	/// </summary>
	public class ArtigoDataSource
	{
		/// <summary>
		/// Shared by all thirty private readers. Whichever runs first on this instance constructs
		/// the service from its own report's parameters with IsSecure set, and every later read,
		/// whatever its entity type, reuses that service and those headers. Because the field is
		/// public, a service assigned before the first read is used as given, and no reader here
		/// then sets IsSecure or headers on it.
		/// </summary>
		public Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService _artigoContext;

		/// <summary>
		/// Forwards unchanged to BeltaroReportHelper.GetFilterExpression. The only inputs that vary
		/// between readers are the entity type and the replacements array they pass in.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
		{
			return Beltaro.Business.Tools.BeltaroReportHelper.GetFilterExpression(report, entityType, replacements);
		}

		/// <summary>
		/// Public entry for PrdArtigo. It hands the report item and GetLocalPrdArtigo, as a
		/// delegate taking a processing Report, to ReadAsCaller and returns what the helper gives
		/// back. Only the private reader touches _artigoContext.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetPrdArtigo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigo); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetLocalPrdArtigo(Telerik.Reporting.Processing.Report report)
		{
			// Construction happens only while the field is null, so no reader ever replaces a
			// service that another reader, or outside code, has already put there.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Plain readers such as this one pass an empty replacements array; the
			// ParentComposition readers further down pass entity names instead.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo), new string[] { });
			// When IsNullOrEmpty holds for the filter, parsing is skipped: jexpression stays null
			// and the domain method receives null beside the unparsed filter value. Otherwise the
			// filter is parsed for PrdArtigo with all three flags false.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo), jqueryfilter, false, false, false);
			// ToList enumerates the service's result inside this reader. The query has therefore
			// finished before the list travels back through ReadAsCaller, and the report reads
			// rows already in memory.
			return _artigoContext.GetPrdArtigoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoAtributo, built exactly like the PrdArtigo pair above; only the
		/// entity type and the domain method name change.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoAtributo); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo> GetLocalPrdArtigoAtributo(Telerik.Reporting.Processing.Report report)
		{
			// For example, if a report first binds PrdArtigoAtributo and then PrdArtigo, the
			// service is built here and the PrdArtigo reader skips its own construction.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The entity type given here is repeated in the parse on the next line and in the
			// domain method's name. Keeping all three on the same entity keeps filter building,
			// parsing and reading on one type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoAtributoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoAtributoParentComposition, the first of fourteen ParentComposition
		/// readers in this class. Each of them is paired with a plain reader of the same stem.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributoParentComposition> GetPrdArtigoAtributoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoAtributoParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributoParentComposition> GetLocalPrdArtigoAtributoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// Every reader repeats this same construction expression. Any one of them may be the
			// first to run, so a change to how the service is built has to be made in all thirty
			// places to keep the readers alike.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Unlike the plain readers, this one passes two names to GetFilterExpression,
			// PrdArtigoAtributo then PrdArtigo. Every ParentComposition reader here ends its list
			// with PrdArtigo, and how the names are applied is decided inside the helper.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributoParentComposition), new string[] { "PrdArtigoAtributo", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributoParentComposition), jqueryfilter, false, false, false);
			// As in every reader of this class, both the parsed expression and the raw filter
			// reach the domain method.
			return _artigoContext.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoBandeira: plain shape, with empty replacements and three false
		/// flags.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeira(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoBandeira); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetLocalPrdArtigoBandeira(Telerik.Reporting.Processing.Report report)
		{
			// If this reader is the first to run, the service it creates here is the one the
			// remaining readers of this instance inherit.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoBandeiraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoBandeiraParentComposition, paired with the PrdArtigoBandeira reader
		/// just above.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeiraParentComposition> GetPrdArtigoBandeiraParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoBandeiraParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeiraParentComposition> GetLocalPrdArtigoBandeiraParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// The headers that GetReportHeaders derives from report.Parameters are fixed at
			// construction; later reads do not refresh them.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Two replacement names again, PrdArtigoBandeira then PrdArtigo. This follows the
			// order the other two-name readers use: own stem first, PrdArtigo last.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeiraParentComposition), new string[] { "PrdArtigoBandeira", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeiraParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoCanalVenda. It takes the same four steps as the plain readers above:
		/// ensure the service, build the filter, parse it if present, list the result.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVenda(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoCanalVenda); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetLocalPrdArtigoCanalVenda(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), jqueryfilter, false, false, false);
			// A list is returned rather than the service's own sequence, so enumerating the result
			// more than once does not query the service again.
			return _artigoContext.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoCanalVendaParentComposition, paired with the CanalVenda reader.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVendaParentComposition> GetPrdArtigoCanalVendaParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoCanalVendaParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVendaParentComposition> GetLocalPrdArtigoCanalVendaParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// Nothing here resets _artigoContext, so a data source instance reused across reports
			// keeps the first service for all of them.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Passes PrdArtigoCanalVenda and PrdArtigo as replacements, in that order.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVendaParentComposition), new string[] { "PrdArtigoCanalVenda", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVendaParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoSearch. Like PrdArtigo, it is a plain reader with no
		/// ParentComposition counterpart in this class.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch> GetPrdArtigoSearch(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoSearch); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch> GetLocalPrdArtigoSearch(Telerik.Reporting.Processing.Report report)
		{
			// IsSecure is set only in this object initializer, at construction; the readers never
			// read or change it afterwards.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// With empty replacements, the helper gets only the report and the PrdArtigoSearch
			// type.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch), new string[] { });
			// Parsed with the same three false flags as most readers here; only the
			// WPrdArtigoGrade pair at the end passes a true flag.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoSearchByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor1, the first of five VarianteValor plain readers (1 to
		/// 4 and Grade). Each of them is followed by its ParentComposition reader.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor1); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1> GetLocalPrdArtigoVarianteValor1(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), new string[] { });
			// When a filter is present, the parse target is PrdArtigoVarianteValor1, the same type
			// handed to GetFilterExpression one line up.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor1ParentComposition. Like the other composition readers,
		/// it differs from its plain pair only in its type, its domain method and the names in its
		/// replacements array.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1ParentComposition> GetPrdArtigoVarianteValor1ParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor1ParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1ParentComposition> GetLocalPrdArtigoVarianteValor1ParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// The field check comes before the filter is built, so the service exists when the
			// domain call runs.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Passes PrdArtigoVarianteValor1 and PrdArtigo. The VarianteValor2, 3, 4 and Grade
			// composition readers below differ only in the first name.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1ParentComposition), new string[] { "PrdArtigoVarianteValor1", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1ParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor2, the same shape as VarianteValor1. It too may be the
		/// first reader to run, and so the one that constructs the shared service.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor2); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2> GetLocalPrdArtigoVarianteValor2(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), jqueryfilter, false, false, false);
			// The domain method name follows the Get-entity-ByEntitySearchNoAssociations pattern
			// used throughout, here for PrdArtigoVarianteValor2.
			return _artigoContext.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor2ParentComposition, the composition partner of the
		/// reader above. It shares the same service field.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2ParentComposition> GetPrdArtigoVarianteValor2ParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor2ParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2ParentComposition> GetLocalPrdArtigoVarianteValor2ParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements PrdArtigoVarianteValor2 and PrdArtigo, in the order the other two-name
			// readers keep.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2ParentComposition), new string[] { "PrdArtigoVarianteValor2", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2ParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor3, built the same way as the two VarianteValor readers
		/// before it.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor3); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3> GetLocalPrdArtigoVarianteValor3(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3), new string[] { });
			// An absent filter yields a null jexpression here too; the domain method then gets
			// null and the filter value unchanged.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor3ParentComposition, paired with VarianteValor3.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3ParentComposition> GetPrdArtigoVarianteValor3ParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor3ParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3ParentComposition> GetLocalPrdArtigoVarianteValor3ParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements PrdArtigoVarianteValor3 then PrdArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3ParentComposition), new string[] { "PrdArtigoVarianteValor3", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3ParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor4, the last numbered VarianteValor plain reader.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor4); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4> GetLocalPrdArtigoVarianteValor4(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4), jqueryfilter, false, false, false);
			// Here, as in every reader, ToList means the report receives a fully read list and not
			// a deferred query.
			return _artigoContext.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValor4ParentComposition. It has the same construction,
		/// filter and parse steps as the other composition readers.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4ParentComposition> GetPrdArtigoVarianteValor4ParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValor4ParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4ParentComposition> GetLocalPrdArtigoVarianteValor4ParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements PrdArtigoVarianteValor4 then PrdArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4ParentComposition), new string[] { "PrdArtigoVarianteValor4", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor4ParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValorGrade, the VarianteValor reader without a number. It
		/// has the plain shape, with empty replacements.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGrade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValorGrade); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade> GetLocalPrdArtigoVarianteValorGrade(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// The filter is built for PrdArtigoVarianteValorGrade with no replacements, as for the
			// four numbered VarianteValor types.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGrade), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdArtigoVarianteValorGradeParentComposition, the last of the VarianteValor
		/// composition readers.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGradeParentComposition> GetPrdArtigoVarianteValorGradeParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdArtigoVarianteValorGradeParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGradeParentComposition> GetLocalPrdArtigoVarianteValorGradeParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements PrdArtigoVarianteValorGrade then PrdArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGradeParentComposition), new string[] { "PrdArtigoVarianteValorGrade", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValorGradeParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdGrade, whose stem does not begin with PrdArtigo. It still reads through
		/// the same ArtigoDomainService as the other readers.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdGrade> GetPrdGrade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdGrade); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdGrade> GetLocalPrdGrade(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdGrade), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdGrade), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdGradeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdGradeParentComposition, paired with PrdGrade.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdGradeParentComposition> GetPrdGradeParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdGradeParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdGradeParentComposition> GetLocalPrdGradeParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements PrdGrade then PrdArtigo, so this composition reader also ends its list
			// with PrdArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdGradeParentComposition), new string[] { "PrdGrade", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdGradeParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdGradeParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuCest, the first of four PrdSku plain readers (Cest, CodigoBarra,
		/// Fornecedor, Produto). Each of them is followed by its ParentComposition reader.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest> GetPrdSkuCest(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuCest); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest> GetLocalPrdSkuCest(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Like every plain reader, this one passes an empty replacements array; the PrdSku
			// names appear only in the composition readers.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuCestByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuCestParentComposition, paired with PrdSkuCest.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCestParentComposition> GetPrdSkuCestParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuCestParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCestParentComposition> GetLocalPrdSkuCestParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// One of three readers that pass three names: the entity's own stem, then
			// PrdSkuProduto, then PrdArtigo. For PrdSkuCest that gives PrdSkuCest, PrdSkuProduto,
			// PrdArtigo, one name more than the two-name composition readers above.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCestParentComposition), new string[] { "PrdSkuCest", "PrdSkuProduto", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCestParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuCodigoBarra. It has the plain shape and uses the same shared service
		/// and the same parse flags as PrdSkuCest.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra> GetPrdSkuCodigoBarra(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuCodigoBarra); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra> GetLocalPrdSkuCodigoBarra(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), new string[] { });
			// The parse target PrdSkuCodigoBarra matches the type given to GetFilterExpression on
			// the line above.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuCodigoBarraParentComposition, paired with PrdSkuCodigoBarra.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarraParentComposition> GetPrdSkuCodigoBarraParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuCodigoBarraParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarraParentComposition> GetLocalPrdSkuCodigoBarraParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Three names again: PrdSkuCodigoBarra, PrdSkuProduto, PrdArtigo, the same layout as
			// the PrdSkuCest composition reader.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarraParentComposition), new string[] { "PrdSkuCodigoBarra", "PrdSkuProduto", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarraParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuFornecedor, with the plain shape and empty replacements.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor> GetPrdSkuFornecedor(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuFornecedor); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor> GetLocalPrdSkuFornecedor(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuFornecedorByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuFornecedorParentComposition, the last of the three-name readers.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuFornecedorParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedorParentComposition> GetLocalPrdSkuFornecedorParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// PrdSkuFornecedor, PrdSkuProduto, PrdArtigo, in the same order as the other two
			// PrdSku composition readers above it.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedorParentComposition), new string[] { "PrdSkuFornecedor", "PrdSkuProduto", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedorParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuProduto, the PrdSku stem that the three-name readers above place in the
		/// middle of their replacement lists.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto> GetPrdSkuProduto(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuProduto); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto> GetLocalPrdSkuProduto(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto), new string[] { });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProduto), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuProdutoByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for PrdSkuProdutoParentComposition, paired with PrdSkuProduto.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProdutoParentComposition> GetPrdSkuProdutoParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalPrdSkuProdutoParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProdutoParentComposition> GetLocalPrdSkuProdutoParentComposition(Telerik.Reporting.Processing.Report report)
		{
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Only two names here, PrdSkuProduto then PrdArtigo. The three PrdSku composition
			// readers above put PrdSkuProduto in the middle of their lists instead.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProdutoParentComposition), new string[] { "PrdSkuProduto", "PrdArtigo" });
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdSkuProdutoParentComposition), jqueryfilter, false, false, false);
			return _artigoContext.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for WPrdArtigoGrade, the one plain reader whose parse call differs from the rest.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade> GetWPrdArtigoGrade(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWPrdArtigoGrade); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade> GetLocalWPrdArtigoGrade(Telerik.Reporting.Processing.Report report)
		{
			// If WPrdArtigoGrade is read first, the service built here serves every other reader
			// too, despite this reader's different parse call.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade), new string[] { });
			// The only call in this class with a named argument: navigationProperties is set to
			// true, and the further flags that the other readers pass positionally are left out of
			// this call.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGrade), jqueryfilter, navigationProperties: true);
			return _artigoContext.GetWPrdArtigoGradeByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}

		/// <summary>
		/// Reader for WPrdArtigoGradeParentComposition, the last reader in the class.
		/// </summary>
		public IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGradeParentComposition> GetWPrdArtigoGradeParentComposition(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalWPrdArtigoGradeParentComposition); }
		private IEnumerable<Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGradeParentComposition> GetLocalWPrdArtigoGradeParentComposition(Telerik.Reporting.Processing.Report report)
		{
			// When a report binds only this type, construction happens here; otherwise an earlier
			// reader may already have filled the field.
			if (_artigoContext == null)
				_artigoContext = new Beltaro.Opl.Artigo.BV.Artigo.ArtigoDomainService(Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters)) { IsSecure = true };
			// Replacements WPrdArtigoGrade then PrdArtigo.
			string jqueryfilter = GetFilterExpression(report, typeof(Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGradeParentComposition), new string[] { "WPrdArtigoGrade", "PrdArtigo" });
			// Positional flags false, true, false. This is the only positional parse here with a
			// true flag; every other positional call passes three falses.
			string jexpression = jqueryfilter.IsNullOrEmpty() ? null : EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.WPrdArtigoGradeParentComposition), jqueryfilter, false, true, false);
			return _artigoContext.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(jexpression, jqueryfilter).ToList();
		}
	}
}
