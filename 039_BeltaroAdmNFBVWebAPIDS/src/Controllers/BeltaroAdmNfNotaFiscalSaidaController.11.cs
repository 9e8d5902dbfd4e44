/*
 * Exposes Web API routes that query and export several fiscal document entity types, all built the
 * same way. A JSON entity search string is parsed into a filter expression for the target type,
 * and the repository context's query method receives both. Query routes return that IQueryable
 * unchanged. Export routes take a string array, write the caller's column choices onto the type's
 * metadata, and return either an Excel document or a base64 ZIP holding a report definition plus
 * two assemblies. Sample routes load at most 100 rows with no filter into a list.
 */
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
		/// <summary>
		/// POST export to Excel. The parameters array is read by position as search, translated
		/// expression and column definition, so an array shorter than three entries throws an
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetLnfNotaFiscalObsFiscoContToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumnDef = parameters[2];
			// The column definition maps a property name to a caption. A name present with an
			// empty caption still selects the column but keeps the metadata's own caption.
			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			// The parser works from the type's properties. The repository receives both the parsed
			// expression and the raw search text.
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalObsFiscoCont).ParseFromJEntitySearch(jEntitySearch);
			// Sorting by the key column gives the sheet a fixed row order. The query stays
			// deferred here, so the Count below and the exporter each run it against the data
			// store.
			var entitiesToExport = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch).OrderBy("IdNotaFiscalObsFiscoCont asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont");
			// With an empty column definition, the browsable flags, captions and order stay as
			// GetMetaDataObject returned them.
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					// For example, with keys {"Numero":"Nº","Valor":""}, Numero becomes browsable
					// with caption "Nº", Valor becomes browsable with its existing caption, and
					// every other property is hidden.
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					// A column's order is its name's position among the dictionary keys, so in the
					// example Numero gets 0 and Valor gets 1, and hidden properties get -1. The
					// key array is rebuilt for each property.
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			string excelDoc = null;
			// The size test multiplies rows by visible columns. For example, 500 rows with 8
			// browsable properties gives 4000 cells, which picks the in-memory workbook only if
			// that is below maxObjectExcelReturned. Otherwise the paginated builder is used.
			if (entitiesToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				excelDoc =
					Convert.ToBase64String(
						ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							// The same ordered query object goes to the exporter, which enumerates
							// it again.
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					}));
			else
				excelDoc = ExcelExportPagination<LnfNotaFiscalObsFiscoCont>.CreateExcelDocumentFileMapPath("LnfNotaFiscalObsFiscoCont", new ExcelExportPagination<LnfNotaFiscalObsFiscoCont>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfNotaFiscalObsFiscoCont>.EntitiesToExport()
						{
							// The paginated builder gets the type name as its first argument and
							// builds from the same query and reshaped metadata.
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					});
			// The two branches return different kinds of string: base64 of the workbook bytes, or
			// the paginated builder's result, which this method does not encode.
			return excelDoc;
		}
		/// <summary>
		/// POST report export. It needs six positional entries. The sixth goes through
		/// Convert.ToBoolean, which accepts "true" or "false" in any letter case, gives false for
		/// null and throws FormatException for any other text.
		/// </summary>
		[Route("GetLnfNotaFiscalObsFiscoContToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnDef = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalObsFiscoCont).ParseFromJEntitySearch(jEntitySearch);
			// Unlike the Excel route, this query is not sorted.
			var entitiesToExport = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
			// Here the metadata is requested with the extra argument true, which the Excel route
			// does not pass.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont", true);
			// The same column reshaping as the Excel route, so the report layout follows the
			// column definition.
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			//Transfer to ZIP
			BeltaroZip strZip = new BeltaroZip();
			// The report definition is stored in the ZIP as reportName plus ".trdx". It sets no
			// Entities. Instead it names the data source assembly, the type and the method
			// GetLnfNotaFiscalObsFiscoCont, and passes the raw search as JQueryExpression together
			// with the service bus URL.
			strZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport()
					{
						ReportName = reportName,
						Metadata = metaData.First(),
						DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
						DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
						DataSourceObject = "GetLnfNotaFiscalObsFiscoCont",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jEntitySearch,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}));
			// MapPath resolves against the running site's bin folder. HttpContext.Current is null
			// off the request thread, and there this line would throw.
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			// The ZIP bytes are base64-encoded so they can travel as the string return value.
			return Convert.ToBase64String(strZip.GetZipBytes());
		}

		/// <summary>
		/// The sample uses a null filter and an empty search, takes 100 rows, and ToList runs the
		/// query here. The result is an in-memory list wrapped as IQueryable, so later query
		/// operators run in memory, not in the database.
		/// </summary>
		[System.Web.Http.Route("GetSampleLnfNotaFiscalObsFiscoCont")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetSampleLnfNotaFiscalObsFiscoCont(string details)
        {
			List<LnfNotaFiscalObsFiscoCont> objsToReturn = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return objsToReturn.AsQueryable();
		}

		[System.Web.Http.Route("GetLnfRefPagamentoAntecipado")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipado()
        {
			// Returns the context's query as is. The routes below differ only in which context
			// method they call and whether they parse a search.
			return repository.Context.GetLnfRefPagamentoAntecipado();
		}

		[System.Web.Http.Route("GetLnfRefPagamentoAntecipadoNoAssociations")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoNoAssociations()
        {
			return repository.Context.GetLnfRefPagamentoAntecipadoNoAssociations();
		}

		[System.Web.Http.Route("GetLnfRefPagamentoAntecipadoByEntitySearch")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearch(string jEntitySearch)
        {
			// The search is parsed against LnfRefPagamentoAntecipado, and both forms are passed
			// on, as in the other search routes.
			string jEntitySearchFilterExpression = typeof(LnfRefPagamentoAntecipado).ParseFromJEntitySearch(jEntitySearch);
			return repository.Context.GetLnfRefPagamentoAntecipadoByEntitySearch(jEntitySearchFilterExpression, jEntitySearch);
		}

		[System.Web.Http.Route("GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(string jEntitySearch)
        {
			string jEntitySearchFilterExpression = typeof(LnfRefPagamentoAntecipado).ParseFromJEntitySearch(jEntitySearch);
			return repository.Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
		}
		/// <summary>
		/// Excel export for LnfRefPagamentoAntecipado. It uses the same three positional
		/// parameters, column reshaping and size threshold as the first export route.
		/// </summary>
		[Route("GetLnfRefPagamentoAntecipadoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfRefPagamentoAntecipadoToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumnDef = parameters[2];
			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			string jEntitySearchFilterExpression = typeof(LnfRefPagamentoAntecipado).ParseFromJEntitySearch(jEntitySearch);
			// Rows are ordered by IdLnfRefPagamentoAntecipado so the sheet order does not depend
			// on the store.
			var entitiesToExport = repository.Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch).OrderBy("IdLnfRefPagamentoAntecipado asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado");
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			string excelDoc = null;
			// For example, 2000 rows with 5 visible columns is 10000 cells, compared against
			// maxObjectExcelReturned to choose between the two builders.
			if (entitiesToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				excelDoc =
					Convert.ToBase64String(
						ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					}));
			else
				excelDoc = ExcelExportPagination<LnfRefPagamentoAntecipado>.CreateExcelDocumentFileMapPath("LnfRefPagamentoAntecipado", new ExcelExportPagination<LnfRefPagamentoAntecipado>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfRefPagamentoAntecipado>.EntitiesToExport()
						{
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					});
			return excelDoc;
		}
		/// <summary>
		/// Report export for LnfRefPagamentoAntecipado, with the same six positional parameters and
		/// boolean parsing as the earlier report route.
		/// </summary>
		[Route("GetLnfRefPagamentoAntecipadoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfRefPagamentoAntecipadoToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnDef = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			string jEntitySearchFilterExpression = typeof(LnfRefPagamentoAntecipado).ParseFromJEntitySearch(jEntitySearch);
			var entitiesToExport = repository.Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado", true);
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			//Transfer to ZIP
			BeltaroZip strZip = new BeltaroZip();
			// The definition points the report at GetLnfRefPagamentoAntecipado on the same data
			// source type, with the raw search as its query expression.
			strZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport()
					{
						ReportName = reportName,
						Metadata = metaData.First(),
						DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
						DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
						DataSourceObject = "GetLnfRefPagamentoAntecipado",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jEntitySearch,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}));
			// Both assemblies come from the site's bin folder, so the ZIP carries them next to the
			// definition.
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(strZip.GetZipBytes());
		}

		[System.Web.Http.Route("GetSampleLnfRefPagamentoAntecipado")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetSampleLnfRefPagamentoAntecipado(string details)
        {
			// Same sample pattern: at most 100 unfiltered rows, loaded into memory before they are
			// returned.
			List<LnfRefPagamentoAntecipado> objsToReturn = repository.Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return objsToReturn.AsQueryable();
		}

		/// <summary>
		/// This query route parses the search exactly as given. Only the export routes below
		/// rewrite type names first.
		/// </summary>
		[System.Web.Http.Route("GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalItemSaidaParentComposition).ParseFromJEntitySearch(jEntitySearch);
			return repository.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
		}
		/// <summary>
		/// Excel export for item rows in their parent composition form. Searches written for the
		/// item or invoice type are accepted by renaming them first.
		/// </summary>
		[Route("GetLnfNotaFiscalItemSaidaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaParentCompositionToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumnDef = parameters[2];
			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			// For example, "LnfNotaFiscalItemSaida{...}" becomes
			// "LnfNotaFiscalItemSaidaParentComposition{...}", so the parser resolves properties on
			// the composition type.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
			// An invoice-level search "LnfNotaFiscalSaida{...}" is mapped to the composition type
			// too. The item replacement runs first, and its output does not contain this pattern,
			// so the second Replace does not touch it.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalItemSaidaParentComposition).ParseFromJEntitySearch(jEntitySearch);
			// Rows are ordered by ItemSequencia, so items come out in their sequence order.
			var entitiesToExport = repository.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch).OrderBy("ItemSequencia asc");
			// The metadata comes from LnfNotaFiscalItemSaida, not the composition type, so column
			// names in the definition and the captions follow the item type.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida");
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			string excelDoc = null;
			if (entitiesToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				excelDoc =
					Convert.ToBase64String(
						ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					}));
			else
				excelDoc = ExcelExportPagination<LnfNotaFiscalItemSaidaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaida", new ExcelExportPagination<LnfNotaFiscalItemSaidaParentComposition>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfNotaFiscalItemSaidaParentComposition>.EntitiesToExport()
						{
							// The paginated builder is given the item type's name, matching the
							// metadata above, while its entity type is the composition.
							Entities = entitiesToExport,
							Metadata = metaData.First(),
							JExpressionTranslated=jExpressionTranslated
						}
					});
			return excelDoc;
		}
		/// <summary>
		/// Report export for the composition rows, with six positional parameters as in the other
		/// report routes.
		/// </summary>
		[Route("GetLnfNotaFiscalItemSaidaParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaParentCompositionToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jColumnDef = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> ColumnsDef = jColumnDef.ConvertToDictionary();
			// The search goes to the parser and into the report with the Excel export's name rewrite.
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalItemSaidaParentComposition).ParseFromJEntitySearch(jEntitySearch);
			var entitiesToExport = repository.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
			// As in the Excel route, this uses item metadata, with the extra argument true.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida", true);
			if (ColumnsDef.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = ColumnsDef.ContainsKey(p.Name);
					if (p.IsBrowsable && !ColumnsDef[p.Name].IsNullOrEmpty())
						p.Caption = ColumnsDef[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(ColumnsDef.Keys.ToArray(), p.Name) : -1;
				}
			}

			//Transfer to ZIP
			BeltaroZip strZip = new BeltaroZip();
			// JQueryExpression receives the rewritten search, and the data source method is
			// GetLnfNotaFiscalItemSaidaParentComposition.
			strZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport()
					{
						ReportName = reportName,
						Metadata = metaData.First(),
						DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
						DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
						DataSourceObject = "GetLnfNotaFiscalItemSaidaParentComposition",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jEntitySearch,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}));
			// The same two assemblies are bundled as in the other report routes.
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			strZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
			return Convert.ToBase64String(strZip.GetZipBytes());
		}

		/// <summary>
		/// Sample of up to 100 composition rows with no filter, loaded into memory.
		/// </summary>
		[System.Web.Http.Route("GetSampleLnfNotaFiscalItemSaidaParentComposition")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetSampleLnfNotaFiscalItemSaidaParentComposition(string details)
        {
			List<LnfNotaFiscalItemSaidaParentComposition> objsToReturn = repository.Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return objsToReturn.AsQueryable();
		}

		/// <summary>
		/// Query route for related item rows in their parent composition form.
		/// </summary>
		[System.Web.Http.Route("GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
			// The search is parsed against the composition type as given, with no type name
			// rewrite.
			string jEntitySearchFilterExpression = typeof(LnfNotaFiscalItemRelacionadaParentComposition).ParseFromJEntitySearch(jEntitySearch);
			return repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(jEntitySearchFilterExpression, jEntitySearch);
		}

    }
}
