/*
 * Exposes HTTP actions that search three parent-composition views of article data (attribute,
 * variant value 1 and variant value 2) and return the rows as a query, an Excel file or a zipped
 * report package, plus a search action for variant value 3. Each action parses an entity-search
 * expression string against the view's type with EntitySearch.ParseFromJEntitySearch. It then
 * passes both the parsed expression and the raw string to the matching repository.Context method.
 * Export actions also load property metadata for the base entity and reshape it from a client
 * column list. They then hand rows and metadata to ExcelExport, ExcelExportPagination or
 * ReportExport. The repository field is read by every action here and maxObjectExcelReturned by
 * the Excel ones.
 */
#pragma warning disable CS1591

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Beltaro.LinqExtensions.Dynamic;
     
    using Beltaro.DataService;
    using Beltaro.Opl.Artigo.BV.Artigo;
    
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
		/// <summary>
		/// Builds an Excel export of the attribute composition rows matched by a search expression.
		/// parameters must hold at least three items in this order: search expression, a translated
		/// form of it that goes into the workbook, and a column list. A shorter array throws
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetPrdArtigoAtributoParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoAtributoParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jTranslated = parameters[1];
            var columns = parameters[2];
            // The column list becomes a dictionary keyed by property name with an optional caption
            // as value. When it is empty, the loop below is skipped and the metadata keeps its own
            // visibility, captions and order.
            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            // Both the base attribute prefix and the article prefix are renamed to the composition
            // type so the expression parses against PrdArtigoAtributoParentComposition. The new
            // name does not contain "PrdArtigo{", so the two replacements cannot interfere with
            // each other.
            jQueryExpression = jQueryExpression.Replace("PrdArtigoAtributo{", "PrdArtigoAtributoParentComposition{");
            jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "PrdArtigoAtributoParentComposition{");
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoAtributoParentComposition), jQueryExpression, false, false, false);
            // The dynamic OrderBy string sorts by IdArtigoAtributo so the sheet has a stable row
            // order.
            var results = repository.Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression).OrderBy("IdArtigoAtributo asc", Array.Empty<object>());
            // Metadata is fetched under the base entity name, not the composition type, so column
            // definitions and captions come from PrdArtigoAtributo. metaData[0] is read without a
            // check, so an empty result throws.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo", false, false);
            if (columnNames.Count > 0)
            {
                // A property is visible only if the client listed it. A listed name with a
                // non-empty value also replaces the caption, while a name mapped to an empty value
                // keeps the existing caption. Order is the name's index among the dictionary keys,
                // or -1 when hidden. For a list naming A then B, A gets order 0, B gets order 1,
                // and every other property is hidden with order -1.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            string fileNameBase64;
            // The size check multiplies row count by visible column count. For example, 2,000 rows
            // with 10 visible columns give 20,000 cells, which use the in-memory workbook only if
            // below maxObjectExcelReturned; otherwise the paginated exporter is used. Count() runs
            // the query here, and the chosen exporter enumerates it again.
            if (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileNameBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						// The in-memory branch Base64-encodes the workbook bytes so the file
						// travels as a plain string in the response.
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}}));
            else 
                fileNameBase64 = ExcelExportPagination<PrdArtigoAtributoParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoAtributo", new ExcelExportPagination<PrdArtigoAtributoParentComposition>.EntitiesToExport[] {
					new ExcelExportPagination<PrdArtigoAtributoParentComposition>.EntitiesToExport() {
						// The paginated branch gets the same query and metadata plus a base name.
						// Its string result is returned as is, with no Base64 step in this method.
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}});

            return fileNameBase64;
        }
		
		/// <summary>
		/// Packages a report definition for the attribute composition into a zip and returns the
		/// zip Base64-encoded. parameters needs six items in order: report name, search expression,
		/// translated expression, column list, service bus URL and a media flag.
		/// </summary>
		[Route("GetPrdArtigoAtributoParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoAtributoParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
            // white space. It returns false for null and throws FormatException for anything else,
            // such as "1".
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            // Unlike the Excel export, no prefix renaming is applied here, so the expression is
            // parsed exactly as sent.
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoAtributoParentComposition), jQueryExpression, false, false, false);
            var results = repository.Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo", true, false);
            if (columnNames.Count > 0)
            {
                // Same column filter as the Excel export: listed names become visible in list
                // order with optional new captions, and all others are hidden with order -1.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            // The zip holds the generated definition under the report name with a .trdx extension,
            // plus two assemblies from the site's bin folder. The definition names its data source
            // by assembly, class and method and carries the query expression, service bus URL and
            // media flag.
            var zipper = new BeltaroZip();
            zipper.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                    DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                    DataSourceObject = "GetPrdArtigoAtributoParentComposition",
                    JExpressionTranslated = jTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Server.MapPath goes through HttpContext.Current, which is set only while a request
            // is being handled. Outside a request these lines throw NullReferenceException.
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zipper.GetZipBytes());
        }

		/// <summary>
		/// Returns up to 100 attribute composition rows with no caller search criteria (null parsed
		/// expression, empty string); details is not used. ToList runs the query before returning,
		/// so the IQueryable wraps an in-memory list and any further composition works on those
		/// rows only.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoAtributoParentComposition")]
        [HttpGet]
        public IQueryable<PrdArtigoAtributoParentComposition> GetSamplePrdArtigoAtributoParentComposition(string details)
        {
            List<PrdArtigoAtributoParentComposition> results = repository.Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

		/// <summary>
		/// Parses the caller's search expression against the variant value 1 composition and
		/// returns the repository's IQueryable directly. Any deferred work happens when the
		/// response is enumerated.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor1ParentComposition> GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor1ParentComposition), jEntitySearch, false, false, false);
            return repository.Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(expressionUrl, jEntitySearch);
        }

		/// <summary>
		/// Same flow as the attribute Excel export for variant value 1. Both the
		/// PrdArtigoVarianteValor1 and PrdArtigo prefixes are renamed to the composition type, rows
		/// are ordered by IdPrdVarianteValor, and metadata comes from PrdArtigoVarianteValor1.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor1ParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor1ParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jTranslated = parameters[1];
            var columns = parameters[2];
            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            jQueryExpression = jQueryExpression.Replace("PrdArtigoVarianteValor1{", "PrdArtigoVarianteValor1ParentComposition{");
            jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "PrdArtigoVarianteValor1ParentComposition{");
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor1ParentComposition), jQueryExpression, false, false, false);
            var results = repository.Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression).OrderBy("IdPrdVarianteValor asc", Array.Empty<object>());
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1", false, false);
            // An empty column list skips this loop and leaves the metadata's visibility and order
            // as loaded.
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            string fileNameBase64;
            // Same cell-count threshold; for example, 300 rows times 5 visible columns gives 1,500
            // cells to compare against maxObjectExcelReturned.
            if (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileNameBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}}));
            else 
                fileNameBase64 = ExcelExportPagination<PrdArtigoVarianteValor1ParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor1", new ExcelExportPagination<PrdArtigoVarianteValor1ParentComposition>.EntitiesToExport[] {
					new ExcelExportPagination<PrdArtigoVarianteValor1ParentComposition>.EntitiesToExport() {
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}});

            return fileNameBase64;
        }
		
		/// <summary>
		/// Builds the zipped report package for variant value 1 with the same six-item parameters
		/// layout. The definition points at GetPrdArtigoVarianteValor1ParentComposition in the
		/// reports assembly.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor1ParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor1ParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Throws FormatException unless the sixth item reads True or False, in any case.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor1ParentComposition), jQueryExpression, false, false, false);
            var results = repository.Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1", true, false);
            if (columnNames.Count > 0)
            {
                // Column filter as in the other exports, applied to the PrdArtigoVarianteValor1
                // metadata loaded with true as its second argument.
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipper = new BeltaroZip();
            zipper.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                    DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                    DataSourceObject = "GetPrdArtigoVarianteValor1ParentComposition",
                    JExpressionTranslated = jTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Both assembly paths resolve against the current request's site root, so this also
            // needs HttpContext.Current.
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zipper.GetZipBytes());
        }

		/// <summary>
		/// Up to 100 variant value 1 composition rows, materialized before return; details is
		/// ignored.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoVarianteValor1ParentComposition")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor1ParentComposition> GetSamplePrdArtigoVarianteValor1ParentComposition(string details)
        {
            List<PrdArtigoVarianteValor1ParentComposition> results = repository.Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

		/// <summary>
		/// Search action for variant value 2. It parses against
		/// PrdArtigoVarianteValor2ParentComposition and returns the repository's IQueryable
		/// unchanged.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor2ParentComposition> GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor2ParentComposition), jEntitySearch, false, false, false);
            return repository.Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(expressionUrl, jEntitySearch);
        }

		/// <summary>
		/// Excel export for variant value 2, with the same three-item parameters layout as the
		/// other Excel actions. The PrdArtigoVarianteValor2 and PrdArtigo prefixes are renamed to
		/// the composition type before parsing.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor2ParentCompositionToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor2ParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jTranslated = parameters[1];
            var columns = parameters[2];
            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            jQueryExpression = jQueryExpression.Replace("PrdArtigoVarianteValor2{", "PrdArtigoVarianteValor2ParentComposition{");
            jQueryExpression = jQueryExpression.Replace("PrdArtigo{", "PrdArtigoVarianteValor2ParentComposition{");
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor2ParentComposition), jQueryExpression, false, false, false);
            // Sorted by IdPrdVarianteValor, the same key used for variant value 1.
            var results = repository.Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression).OrderBy("IdPrdVarianteValor asc", Array.Empty<object>());
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2", false, false);
            // Visibility, captions and order follow the client column list; with no columns listed
            // the metadata is left untouched.
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            string fileNameBase64;
            // Rows times visible columns decides between the in-memory workbook and the paginated
            // exporter. With 0 rows, or no visible column, the product is 0, which goes to the
            // in-memory branch whenever maxObjectExcelReturned is positive.
            if (results.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileNameBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}}));
            else 
                fileNameBase64 = ExcelExportPagination<PrdArtigoVarianteValor2ParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor2", new ExcelExportPagination<PrdArtigoVarianteValor2ParentComposition>.EntitiesToExport[] {
					new ExcelExportPagination<PrdArtigoVarianteValor2ParentComposition>.EntitiesToExport() {
						Entities = results, 
						Metadata = metaData.First(), 
						JExpressionTranslated = jTranslated
					}});

            return fileNameBase64;
        }
		
		/// <summary>
		/// Report package for variant value 2. It uses six parameters in the same order as the
		/// other report actions and names GetPrdArtigoVarianteValor2ParentComposition as the data
		/// source method.
		/// </summary>
		[Route("GetPrdArtigoVarianteValor2ParentCompositionToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoVarianteValor2ParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // A value other than True or False in the sixth item throws FormatException here,
            // before any query is built.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnNames = StringExtension.ConvertToDictionary(columns, ",", "[", ":", "]");
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor2ParentComposition), jQueryExpression, false, false, false);
            var results = repository.Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(expressionUrl, jQueryExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2", true, false);
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnNames.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !ObjectExtension.IsNullOrEmpty(columnNames[prop.Name])) prop.Caption = columnNames[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnNames.Keys.ToArray(), prop.Name) : -1;
                }
            }
            var zipper = new BeltaroZip();
            zipper.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                    DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                    DataSourceObject = "GetPrdArtigoVarianteValor2ParentComposition",
                    JExpressionTranslated = jTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Same two assemblies as the other report actions, resolved through the current
            // request.
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            zipper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
            return Convert.ToBase64String(zipper.GetZipBytes());
        }

		/// <summary>
		/// Returns at most 100 variant value 2 composition rows as an in-memory IQueryable; details
		/// is ignored.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoVarianteValor2ParentComposition")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor2ParentComposition> GetSamplePrdArtigoVarianteValor2ParentComposition(string details)
        {
            List<PrdArtigoVarianteValor2ParentComposition> results = repository.Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

		/// <summary>
		/// Search action for variant value 3. It parses the expression against
		/// PrdArtigoVarianteValor3ParentComposition and passes both the parsed form and the raw
		/// string to the repository.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor3ParentComposition> GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var expressionUrl = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3ParentComposition), jEntitySearch, false, false, false);
            return repository.Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(expressionUrl, jEntitySearch);
        }
		
    }
}

#pragma warning restore CS1591
