using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Business.Tools;
using System.Web;
using System.Dynamic;
using Beltaro.LinqExtensions.Dynamic;
using System.IO;
using Beltaro.Tools;
using System.Collections;
using System.Collections.Concurrent;
using Beltaro.Operacional.Loja.Caixa.BV;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.DataService;
using System.Data.Entity.Core.EntityClient;
    
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        
        /// <summary>
        /// Gets Filtros via POST return as Excel file (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string jEntitySearch: JEntitySearch
        ///     1 - string jQueryExpression: JQueryExpression
        ///     2 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        /// </param>
	    /// <returns>Base64String: Base64StringWith Excel File</returns>
        [HttpPost]
        [Route("GetFiltrosToExcel")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetFiltrosToExcel(string[] parameters)
        {
            // The array must hold at least three entries. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string postBody = parameters[2];
            // Keys are property names to show and values are optional captions. The order of the
            // keys sets the column order below.
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jEntitySearch);
            // Sorting by Id fixes the row order, so repeated exports of the same search list the
            // rows the same way.
            IQueryable<Filtros> query = repository.Context.GetFiltrosByEntitySearchNoAssociations(whereExpression, jEntitySearch).OrderBy("Id asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros");
            // If no columns are given, the metadata is left as loaded. Otherwise any property not
            // listed is hidden and gets Order -1. A listed property gets its position in the key
            // list as its Order, so keys "Nome","Id" give Nome 0 and Id 1. A non-empty value
            // replaces its caption. Keys that name no property are ignored.
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            string result;
            // This must run after the visibility loop, because it counts only the browsable
            // columns. Count() is its own round trip to the database. Size is rows times shown
            // columns: 3,000 rows with 8 columns is 24,000 cells. The workbook is built in memory
            // only when that is below maxObjectExcelReturned; at or above it, the paged exporter
            // is used.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned){result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() {
                            Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}}));}
            else {result = Beltaro.Tools.ExcelExportPagination<Filtros>.CreateExcelDocumentFileMapPath("Filtros"
                                ,new Beltaro.Tools.ExcelExportPagination<Filtros>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<Filtros>.EntitiesToExport() {
                                   Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}});}

            // This holds either the base64 of the in-memory workbook or the paged exporter's
            // string, returned unchanged without Convert.ToBase64String.
            return result;
        }
        
        /// <summary>
        /// Gets Filtros via POST return as ZIP File containing XML Report (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string reportName: Report Name
        ///     1 - string jEntitySearch: JEntitySearch
        ///     2 - string jQueryExpression: JQueryExpression
        ///     3 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        ///     4 - string serviceBusUrl: Default Service Bus URL
        ///     5 - bool hasMedia: Media Indicator
        /// </param>
	    /// <returns>Base64String: Base64StringWith Report (XML) File</returns>
        [HttpPost]
        [Route("GetFiltrosToReportXml")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetFiltrosToReportXml(string[] parameters)
        {
            // The array must hold at least six entries, or indexing throws
            // IndexOutOfRangeException.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string postBody = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "true" or "false", in any case and with surrounding
            // spaces. Null gives false, and any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jEntitySearch);
            IQueryable<Filtros> query = repository.Context.GetFiltrosByEntitySearchNoAssociations(whereExpression, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", true);
            // The column rules are the same as in the Excel export. The browsable set, captions
            // and Order that result are what the report definition lays out.
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            BeltaroZip zip = new BeltaroZip();
            // The zip entry is named reportName plus ".trdx". The data-source fields are written
            // into the definition and name the assembly, type and member the report will call.
            // That is why the assembly named here is packed into the same zip.
            zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
                {ReportName = reportName
        ,Metadata = metadata.First()
        ,DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports"
        ,DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource"
        ,DataSourceObject = "GetFiltros"
        ,JExpressionTranslated = jQueryExpression
        ,JQueryExpression = jEntitySearch
        ,ServiceBusUrl = serviceBusUrl
        ,HasMedia = hasMedia}));
            // HttpContext.Current is set only on a request thread. MapPath resolves ~/bin to the
            // site's deployed bin folder, so both DLLs must be present there.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip bytes are base64-encoded so the binary archive travels as a single string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Gets a sample of Filtros
        /// </summary>
        
        /// <param name="details">A hifen ("-") separated string list specifying the details to be included only. EX: Order-OrderItem</param>
        
        /// <returns>Returns a data sample of Filtros</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetSampleFiltros")]
        public IQueryable<Filtros> GetSampleFiltros(string details)
        {

            // A null where expression and an empty search return the set unfiltered. Take(100)
            // caps it, and ToList loads the rows so details are filled on materialized objects.
            var query = repository.Context.GetFiltrosByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            // With null or empty details, the rows come back without any details loaded.
            if (!details.IsNullOrEmpty())
            {
                foreach (Filtros item in query)
                {
                    // Splitting on '-' with RemoveEmptyEntries means "Order--OrderItem" and
                    // "-Order-" still yield only the named details.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries));
                }
            }
        
            // AsQueryable wraps the in-memory list, so any query options the client adds apply to
            // these 100 rows, not to the database.
            return query.AsQueryable();
        }
        /// <summary>
        /// Gets all ConferenciaFiliais instances
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaFiliais")]
        public IQueryable<ConferenciaFiliais> GetConferenciaFiliais() {
        
        	return repository.Context.GetConferenciaFiliais().AsQueryable();
        }
        /// <summary>
        /// Gets all ConferenciaFiliais instances (No WITH(NOLOCK))
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaFiliaisNoAssociations")]
        public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisNoAssociations() {
        
        	return repository.Context.GetConferenciaFiliaisNoAssociations().AsQueryable();
        }
        /// <summary>
        /// Gets ConferenciaFiliais instances expecting an EntitySearch string as parameter
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch string specifying conditions in which entities must meet to be returned by this query.</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaFiliaisByEntitySearch")]
        public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearch(string jEntitySearch) {
            // The EntitySearch is turned into a where expression for ConferenciaFiliais. Both the
            // expression and the raw search string are handed to the context.
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliais), jEntitySearch);
            return repository.Context.GetConferenciaFiliaisByEntitySearch(whereExpression, jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Gets ConferenciaFiliais instances expecting an EntitySearch string as parameter and no With(NoLock)
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch string specifying conditions in which entities must meet to be returned by this query.</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaFiliaisByEntitySearchNoAssociations")]
        public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearchNoAssociations(string jEntitySearch) {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliais), jEntitySearch);
            return repository.Context.GetConferenciaFiliaisByEntitySearchNoAssociations(whereExpression, jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Gets ConferenciaFiliais via POST return as Excel file (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string jEntitySearch: JEntitySearch
        ///     1 - string jQueryExpression: JQueryExpression
        ///     2 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        /// </param>
	    /// <returns>Base64String: Base64StringWith Excel File</returns>
        [HttpPost]
        [Route("GetConferenciaFiliaisToExcel")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetConferenciaFiliaisToExcel(string[] parameters)
        {
            // The array must hold at least three entries, or indexing throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string postBody = parameters[2];
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliais), jEntitySearch);
            // Rows are sorted by store, then by LxIdTipoPgto, so each store's rows stay together
            // in the sheet.
            IQueryable<ConferenciaFiliais> query = repository.Context.GetConferenciaFiliaisByEntitySearchNoAssociations(whereExpression, jEntitySearch).AsQueryable().OrderBy("IdLoja asc, LxIdTipoPgto asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais");
            // Unlisted columns are hidden with Order -1, listed ones follow key order, and
            // non-empty values become captions. With no keys, the metadata is left as loaded.
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            string result;
            // This runs after the visibility loop, so only the shown columns count. For example,
            // 500 rows by 10 columns is 5,000 cells, which is compared with
            // maxObjectExcelReturned.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned){result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() {
                            Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}}));}
            else {result = Beltaro.Tools.ExcelExportPagination<ConferenciaFiliais>.CreateExcelDocumentFileMapPath("ConferenciaFiliais"
                                ,new Beltaro.Tools.ExcelExportPagination<ConferenciaFiliais>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<ConferenciaFiliais>.EntitiesToExport() {
                                   Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}});}

            // This is the base64 workbook for small sets, or the paged exporter's string passed
            // through unchanged.
            return result;
        }
        
        /// <summary>
        /// Gets ConferenciaFiliais via POST return as ZIP File containing XML Report (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string reportName: Report Name
        ///     1 - string jEntitySearch: JEntitySearch
        ///     2 - string jQueryExpression: JQueryExpression
        ///     3 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        ///     4 - string serviceBusUrl: Default Service Bus URL
        ///     5 - bool hasMedia: Media Indicator
        /// </param>
	    /// <returns>Base64String: Base64StringWith Report (XML) File</returns>
        [HttpPost]
        [Route("GetConferenciaFiliaisToReportXml")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetConferenciaFiliaisToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string postBody = parameters[3];
            string serviceBusUrl = parameters[4];
            // Only "true" or "false" in any case parses; null gives false and anything else throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliais), jEntitySearch);
            IEnumerable<ConferenciaFiliais> query = repository.Context.GetConferenciaFiliaisByEntitySearchNoAssociations(whereExpression, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliais", true);
            // The same visibility, order and caption rules decide the layout written into the
            // report definition.
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            BeltaroZip zip = new BeltaroZip();
            // DataSourceObject names the member the report calls in ConferenciaCaixaDataSource.
            // The assembly holding that type is packed into the zip below.
            zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
                {ReportName = reportName
        ,Metadata = metadata.First()
        ,DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports"
        ,DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource"
        ,DataSourceObject = "GetConferenciaFiliais"
        ,JExpressionTranslated = jQueryExpression
        ,JQueryExpression = jEntitySearch
        ,ServiceBusUrl = serviceBusUrl
        ,HasMedia = hasMedia}));
            // This needs a live request for HttpContext.Current, and both DLLs in the site's bin
            // folder.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Gets a sample of ConferenciaFiliais
        /// </summary>
        
        /// <param name="details">A hifen ("-") separated string list specifying the details to be included only. EX: Order-OrderItem</param>
        
        /// <returns>Returns a data sample of ConferenciaFiliais</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetSampleConferenciaFiliais")]
        public IQueryable<ConferenciaFiliais> GetSampleConferenciaFiliais(string details)
        {

            // This returns at most 100 unfiltered rows, loaded into memory before any details are
            // filled.
            var query = repository.Context.GetConferenciaFiliaisByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            if (!details.IsNullOrEmpty())
            {
                foreach (ConferenciaFiliais item in query)
                {
                    // Detail names come from splitting on '-', with empty segments dropped.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries));
                }
            }
        
            // Client query options act on the loaded list, not on the database.
            return query.AsQueryable();
        }
        /// <summary>
        /// Gets all ConferenciaValores instances
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaValores")]
        public IQueryable<ConferenciaValores> GetConferenciaValores() {
        
        	return repository.Context.GetConferenciaValores().AsQueryable();
        }
        /// <summary>
        /// Gets all ConferenciaValores instances (No WITH(NOLOCK))
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaValoresNoAssociations")]
        public IQueryable<ConferenciaValores> GetConferenciaValoresNoAssociations() {
        
        	return repository.Context.GetConferenciaValoresNoAssociations().AsQueryable();
        }
        /// <summary>
        /// Gets ConferenciaValores instances expecting an EntitySearch string as parameter
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch string specifying conditions in which entities must meet to be returned by this query.</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaValoresByEntitySearch")]
        public IQueryable<ConferenciaValores> GetConferenciaValoresByEntitySearch(string jEntitySearch) {
            // The EntitySearch is turned into a where expression for ConferenciaValores, and both
            // forms are passed to the context.
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaValores), jEntitySearch);
            return repository.Context.GetConferenciaValoresByEntitySearch(whereExpression, jEntitySearch).AsQueryable();
        }
        /// <summary>
        /// Gets ConferenciaValores instances expecting an EntitySearch string as parameter and no With(NoLock)
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch string specifying conditions in which entities must meet to be returned by this query.</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetConferenciaValoresByEntitySearchNoAssociations")]
        public IQueryable<ConferenciaValores> GetConferenciaValoresByEntitySearchNoAssociations(string jEntitySearch) {
            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaValores), jEntitySearch);
            return repository.Context.GetConferenciaValoresByEntitySearchNoAssociations(whereExpression, jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Gets ConferenciaValores via POST return as Excel file (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string jEntitySearch: JEntitySearch
        ///     1 - string jQueryExpression: JQueryExpression
        ///     2 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        /// </param>
	    /// <returns>Base64String: Base64StringWith Excel File</returns>
        [HttpPost]
        [Route("GetConferenciaValoresToExcel")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetConferenciaValoresToExcel(string[] parameters)
        {
            // The array must hold at least three entries, or indexing throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string postBody = parameters[2];
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaValores), jEntitySearch);
            // Only IdLoja is sorted, so rows within one store come in whatever order the database
            // returns them.
            IQueryable<ConferenciaValores> query = repository.Context.GetConferenciaValoresByEntitySearchNoAssociations(whereExpression, jEntitySearch).AsQueryable().OrderBy("IdLoja asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores");
            // Unlisted columns are hidden with Order -1 and listed ones take their key position as
            // Order. Non-empty values replace captions.
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            string result;
            // The cell count uses only the columns left browsable above. For example, 1,200 rows
            // by 6 columns is 7,200 cells.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned){result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                        new Beltaro.Tools.ExcelExport.EntitiesToExport() {
                            Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}}));}
            else {result = Beltaro.Tools.ExcelExportPagination<ConferenciaValores>.CreateExcelDocumentFileMapPath("ConferenciaValores"
                                ,new Beltaro.Tools.ExcelExportPagination<ConferenciaValores>.EntitiesToExport[]{new Beltaro.Tools.ExcelExportPagination<ConferenciaValores>.EntitiesToExport() {
                                   Entities = query
        ,Metadata = metadata.First()
        ,JExpressionTranslated = jQueryExpression}});}

            return result;
        }
        
        /// <summary>
        /// Gets ConferenciaValores via POST return as ZIP File containing XML Report (Base64String)
        /// </summary>
        /// <param name="parameters">Parameters for the function
        ///     0 - string reportName: Report Name
        ///     1 - string jEntitySearch: JEntitySearch
        ///     2 - string jQueryExpression: JQueryExpression
        ///     3 - string dynamicSelectProperties: Output columns. If null or empty, all columns will return.
        ///     4 - string serviceBusUrl: Default Service Bus URL
        ///     5 - bool hasMedia: Media Indicator
        /// </param>
	    /// <returns>Base64String: Base64StringWith Report (XML) File</returns>
        [HttpPost]
        [Route("GetConferenciaValoresToReportXml")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetConferenciaValoresToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jQueryExpression = parameters[2];
            string postBody = parameters[3];
            string serviceBusUrl = parameters[4];
            // Only "true" or "false" in any case parses; null gives false and anything else throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> visibleColumns = postBody.ConvertToDictionary();

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaValores), jEntitySearch);
            IEnumerable<ConferenciaValores> query = repository.Context.GetConferenciaValoresByEntitySearchNoAssociations(whereExpression, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValores", true);
            if (visibleColumns.Count > 0) { foreach (var item in metadata[0].Properties) { item.IsBrowsable = visibleColumns.ContainsKey(item.Name); if (item.IsBrowsable && !visibleColumns[item.Name].IsNullOrEmpty()) item.Caption = visibleColumns[item.Name]; item.Order = item.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), item.Name) : -1; } }
            BeltaroZip zip = new BeltaroZip();
            // The entry is named reportName plus ".trdx". The definition points at
            // GetConferenciaValores in the data-source type packed in the zip.
            zip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
                {ReportName = reportName
        ,Metadata = metadata.First()
        ,DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports"
        ,DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource"
        ,DataSourceObject = "GetConferenciaValores"
        ,JExpressionTranslated = jQueryExpression
        ,JQueryExpression = jEntitySearch
        ,ServiceBusUrl = serviceBusUrl
        ,HasMedia = hasMedia}));
            // This depends on HttpContext.Current and on both DLLs existing under ~/bin.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Gets a sample of ConferenciaValores
        /// </summary>
        
        /// <param name="details">A hifen ("-") separated string list specifying the details to be included only. EX: Order-OrderItem</param>
        
        /// <returns>Returns a data sample of ConferenciaValores</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        [Route("GetSampleConferenciaValores")]
        public IQueryable<ConferenciaValores> GetSampleConferenciaValores(string details)
        {

            // This returns at most 100 unfiltered rows, loaded into memory. No details are filled
            // for these rows.
            var query = repository.Context.GetConferenciaValoresByEntitySearchNoAssociations(null, "").Take(100).ToList();
        
            return query.AsQueryable();
        }
    }
}
