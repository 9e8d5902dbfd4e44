/*
 * Serves HTTP endpoints for three entity sets, LnfNotaFiscalItemEntradaImpostoOrig,
 * LnfNotaFiscalCupomReferenciado and LnfNotaFiscalItemEntradaImpostoPorItem, all read through the
 * shared repository.Context. Each set has the same endpoints: plain query routes returning
 * IQueryable, search routes whose JSON filter is parsed by EntitySearch.ParseFromJEntitySearch, an
 * Excel export, a zipped report-definition export and a 100-row sample. The export methods read a
 * positional string array and turn the translated expression into a column dictionary. They then
 * change the metadata properties (IsBrowsable, Caption, Order) before handing that metadata to the
 * exporter, so those changes decide which columns appear, in what order and under which headings.
 * The Excel export returns inline base64 content or a paginated result, chosen by comparing rows
 * times visible columns with the class field maxObjectExcelReturned.
 */
using System.Web.Http;
using System.Linq;
using System;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Common;
using System.Reflection.Emit;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
		/// <summary>
		/// POST export: parameters[0] is the search JSON, [1] the expression passed to the
		/// exporter, [2] the translated column list. An array with fewer than three elements throws
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetLnfNotaFiscalItemEntradaImpostoOrigToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoOrigToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			// Splits the translated expression into property-name to caption pairs using these
			// four delimiters. The order of the resulting Keys later becomes the column order, and
			// an empty result leaves the metadata as it is.
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

			// The filter is parsed against the entity type, so names in the search JSON are read
			// as members of LnfNotaFiscalItemEntradaImpostoOrig. The raw JSON is still passed on
			// next to the parsed filter.
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoOrig), jEntitySearch);
			// The string OrderBy comes from the dynamic LINQ extension and gives the export a
			// fixed row order by key. The query stays deferred, so it runs once for Count below
			// and again when the exporter enumerates it.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(filterWithJ, jEntitySearch).OrderBy("IdNotaFiscalItemEntradaImposto asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig", false);
			// With no columns requested, visibility, captions and order stay exactly as the
			// metadata supplied them.
			if (columns.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					// A property stays visible only if its name is a key in the dictionary, so a
					// misspelled name in the request hides that column.
					property.IsBrowsable = columns.ContainsKey(property.Name);
					// The caption is replaced only when the translated text is non-empty; an entry
					// like "Id:" with no text keeps the metadata caption but still shows the
					// column.
					if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
						property.Caption = columns[property.Name];
					
					// Order is the position of the name among the keys. For keys [Valor, Id],
					// Valor gets 0, Id gets 1 and every hidden property gets -1. Keys.ToArray is
					// rebuilt for each property, so the cost is properties times columns.
					property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
				}
			}
            var pathFile = "";
            // Worked example: 500 rows with 8 visible columns give 4000 cells. If
            // maxObjectExcelReturned is greater than 4000, the workbook bytes are built in memory
            // and returned as base64; otherwise the paginated exporter is used. A product equal to
            // the limit also takes the paginated path.
            if (result.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned)
                pathFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } }));
            else 
                pathFile = ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoOrig>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaImpostoOrig", new[] { new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoOrig>.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } });

            return pathFile;
		}

		/// <summary>
		/// POST report export with six positional parameters: report name, search JSON, expression,
		/// translated columns, service bus URL and an image flag.
		/// </summary>
		[Route("GetLnfNotaFiscalItemEntradaImpostoOrigToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoOrigToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpression = parameters[2];
			var jExpressionTranslated = parameters[3];
            var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
			// null. Any other text throws FormatException.
			var showImages = Convert.ToBoolean(parameters[5]);
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoOrig), jEntitySearch);
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(filterWithJ, jEntitySearch);
			// This metadata call uses the three-argument overload (true, false), unlike the
			// two-argument call in the Excel export. The column edits below therefore work on a
			// separately fetched metadata object.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig", true, false);
            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip holds the generated .trdx definition plus two assemblies from the site's bin
            // folder. Server.MapPath needs HttpContext.Current, so this works only inside a live
            // request.
            var zip = new BeltaroZip();
            // The report definition does not embed rows. It names the data-source class and the
            // query method "GetLnfNotaFiscalItemEntradaImpostoOrig" and carries the search JSON
            // and service bus URL, so the report fetches data by those names when run.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalItemEntradaImpostoOrig", JExpressionTranslated = jExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = showImages }));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll" ));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll" ));
			// The whole archive is returned as one base64 string, so the response is about a third
			// larger than the zip bytes.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemEntradaImpostoOrig")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetSampleLnfNotaFiscalItemEntradaImpostoOrig(string details)
        {
			// A null filter and an empty search string request all rows. Take(100) limits them,
			// and ToList runs the query here. AsQueryable then wraps the in-memory list, so any
			// further query composition runs over at most 100 loaded objects.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
            return result;
        }
        
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalCupomReferenciado")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
			// The query is returned unexecuted; it runs when the response is serialized after the
			// method returns.
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciado(); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalCupomReferenciadoNoAssociations")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoNoAssociations()
        {
			// Same as the route above, but reads through the context's NoAssociations query for
			// this entity.
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoNoAssociations(); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalCupomReferenciadoByEntitySearch")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch(string jEntitySearch)
        {
			// Parsing is typed to LnfNotaFiscalCupomReferenciado; the context receives both the
			// parsed filter and the original JSON string.
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(filterWithJ, jEntitySearch); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(string jEntitySearch)
        {
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);
			// Same parsing as the previous route, passed to the NoAssociations search; the export
			// methods below use this same query.
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(filterWithJ, jEntitySearch); 
            return result;
        }
           

		/// <summary>
		/// Excel export for LnfNotaFiscalCupomReferenciado, with the same three-element parameter
		/// layout and the same column-editing and size rules as the first export.
		/// </summary>
		[Route("GetLnfNotaFiscalCupomReferenciadoToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalCupomReferenciadoToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);
			// Rows are ordered by IdNotaFiscalCupomReferenciado, so the export order is stable
			// across the Count and export passes.
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(filterWithJ, jEntitySearch).OrderBy("IdNotaFiscalCupomReferenciado asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado", false);
			if (columns.Count > 0)
			{
				// Each property is made visible, renamed or given an order exactly as in the first
				// export; only keys present in the request stay visible.
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columns.ContainsKey(property.Name);
					if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
						property.Caption = columns[property.Name];
					
					property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
				}
			}
            string pathFile = "";
            // The same rows-times-visible-columns product decides between inline base64 content
            // and the paginated exporter.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                pathFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } }));
            else
                pathFile = ExcelExportPagination<LnfNotaFiscalCupomReferenciado>.CreateExcelDocumentFileMapPath("LnfNotaFiscalCupomReferenciado", new[] { new ExcelExportPagination<LnfNotaFiscalCupomReferenciado>.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } });

            return pathFile;
		}

		[Route("GetLnfNotaFiscalCupomReferenciadoToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalCupomReferenciadoToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpression = parameters[2];
			var jExpressionTranslated = parameters[3];
            var serviceBusUrl = parameters[4];
			// Same Convert.ToBoolean rule: null gives false and unrecognized text throws.
			var showImages = Convert.ToBoolean(parameters[5]);
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(filterWithJ, jEntitySearch);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado", true, false);
            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The report is bound to the query method "GetLnfNotaFiscalCupomReferenciado" on the
            // same data-source class as the other reports in this controller.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalCupomReferenciado", JExpressionTranslated = jExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = showImages }));
			// Both assemblies are read from disk on every call; a missing file makes AddFile fail
			// for the whole request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll" ));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll" ));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalCupomReferenciado")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetSampleLnfNotaFiscalCupomReferenciado(string details)
        {
			// Samples up to 100 rows loaded into memory with no filter, as for the first entity.
			var result = repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
            return result;
        }
        
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItem")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItem()
        {
			// Returns the deferred query for LnfNotaFiscalItemEntradaImpostoPorItem; nothing is
			// read until the response is written.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItem(); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItemNoAssociations")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemNoAssociations()
        {
			// NoAssociations variant of the plain query for this entity.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemNoAssociations(); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch(string jEntitySearch)
        {
			// The filter is parsed against LnfNotaFiscalItemEntradaImpostoPorItem, so property
			// names in the search JSON must exist on that type.
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), jEntitySearch);
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearch(filterWithJ, jEntitySearch); 
            return result;
        }
           

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoPorItem> GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(string jEntitySearch)
        {
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), jEntitySearch);
			// NoAssociations search; the Excel and report exports for this entity also build on
			// this query.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(filterWithJ, jEntitySearch); 
            return result;
        }
           

		/// <summary>
		/// Excel export for LnfNotaFiscalItemEntradaImpostoPorItem, with parameters[0..2] laid out
		/// as in the other two Excel exports.
		/// </summary>
		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItemToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoPorItemToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), jEntitySearch);
			// Rows are ordered by IdNotaFiscalItemEntradaImposto, the same key used by the
			// ImpostoOrig export.
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(filterWithJ, jEntitySearch).OrderBy("IdNotaFiscalItemEntradaImposto asc");
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem", false);
			if (columns.Count > 0)
			{
				// A column is visible only when named in the request, and its Order is the name's
				// position among the requested keys, or -1 if hidden.
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = columns.ContainsKey(property.Name);
					if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
						property.Caption = columns[property.Name];
					
					property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
				}
			}
            string pathFile = "";
            // Example: 0 visible columns give a product of 0, which is below any positive limit,
            // so the in-memory workbook path is taken.
            if (result.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned)
                pathFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } }));
            else
                pathFile = ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoPorItem>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaImpostoPorItem", new[] { new ExcelExportPagination<LnfNotaFiscalItemEntradaImpostoPorItem>.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpression } });
           
            return pathFile;
		}

		[Route("GetLnfNotaFiscalItemEntradaImpostoPorItemToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalItemEntradaImpostoPorItemToReportXml(string[] parameters)
		{
			var reportName = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpression = parameters[2];
			var jExpressionTranslated = parameters[3];
            var serviceBusUrl = parameters[4];
			// Parsed as in the other report exports; it becomes HasMedia in the report definition.
			var showImages = Convert.ToBoolean(parameters[5]);
			var columns = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
			var filterWithJ = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaImpostoPorItem), jEntitySearch);
			var result = repository.Context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(filterWithJ, jEntitySearch);
			// Metadata for this entity is fetched with the same (true, false) flags as the other
			// report exports before the column edits.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem", true, false);
            if (columns.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The report binds to the query method "GetLnfNotaFiscalItemEntradaImpostoPorItem",
            // and the entry name comes from reportName, so a name containing path characters
            // becomes part of the zip entry name.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalItemEntradaImpostoPorItem", JExpressionTranslated = jExpression, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = showImages }));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll" ));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll" ));
			// The archive bytes are returned as base64 for the client to decode and unpack.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
    }
}
