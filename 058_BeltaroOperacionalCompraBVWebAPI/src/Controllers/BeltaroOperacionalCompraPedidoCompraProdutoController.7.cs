/*
 * Serves read, search, Excel export and report-package endpoints for three order log entity sets:
 * LogPedido, LogPedidoItem and LogPedidoItemMovimentacao. Every action is guarded by the
 * controller's authorize attribute. The plain and search actions return deferred queries from
 * repository.Context, and the search actions first parse the jEntitySearch JSON into an
 * EntitySearch for the entity type, then pass both the parsed object and the raw string on. Export
 * actions take a positional string array, rebuild that search and reshape the entity's metadata
 * from a caption dictionary before counting and exporting, so that step must come first. Report
 * actions zip an XML report definition together with two assemblies from the site's bin folder and
 * return the zip as Base64.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Results;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using LogPedido = Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido;
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        /// <summary>
        /// Retorna o LogPedido
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedido")]
        [HttpGet]
        public IQueryable<LogPedido> GetLogPedido()
        {
            // The context's query is returned unexecuted, so it runs only when Web API enumerates
            // the result after the action returns, together with any query options applied to it
            // then.
            return repository.Context.GetLogPedido();
        }
        /// <summary>
        /// Retorna o LogPedido sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedido> GetLogPedidoNoAssociations()
        {
            // Same deferred pattern as GetLogPedido, but it uses the context's NoAssociations
            // variant, which is also the base of the search, export and sample actions below.
            return repository.Context.GetLogPedidoNoAssociations();
        }	
        /// <summary>
        /// Retorna o LogPedido filtrado pelo parâmetro jEntitySearch
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearch(string jEntitySearch)
        {
            // ParseFromJEntitySearch reads the JSON against the LogPedido type, and the context
            // method receives both the parsed EntitySearch and the original string, so it can use
            // either form.
            return repository.Context.GetLogPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Retorna o LogPedido filtrado pelo parâmetro jEntitySearch sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse-then-delegate pattern as GetLogPedidoByEntitySearch, but it returns the
            // NoAssociations query for the parsed search.
            return repository.Context.GetLogPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Método que gera o excel de LogPedido
        /// </summary>
        [Route("GetLogPedidoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoToExcel(string[] parameters)
        {
            // Parameters are positional: 0 is the search JSON, 1 the translated expression handed
            // to the exporter and 2 the caption JSON. An array with fewer than three elements
            // throws IndexOutOfRangeException before any query is built.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertyCaption = parameters[2];
            // propertyCaptions maps property names to captions. Its key set becomes the set of
            // visible columns, and the position of each key becomes that column's order.
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch);
            // The string OrderBy comes from the dynamic LINQ extensions and sorts by DataHoraLog
            // ascending. The query is still unexecuted at this point and runs later, when it is
            // counted and exported.
            var data = repository.Context.GetLogPedidoByEntitySearchNoAssociations(resultSearch, jEntitySearch).OrderBy("DataHoraLog asc");

            // Metadata is requested with false here, while the report action passes true. Entry 0
            // is the only entry this method reads or hands to the exporter.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido", false);
            // With an empty caption dictionary the metadata is left as the context returned it, so
            // its own IsBrowsable flags, captions and order decide the sheet's columns.
            if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    // Only names present in the dictionary stay visible, so a property left out of
                    // the caption JSON is hidden even if the metadata had marked it browsable.
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    // An empty caption value keeps the metadata's own caption while still showing
                    // the column.
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    // Order is the key's index in the dictionary's key sequence, and hidden
                    // properties get -1. For example, keys DataHoraLog then X give DataHoraLog
                    // order 0, X order 1 and every other property -1. The key array is rebuilt for
                    // each property.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }


            string fileResquest;

            // Count() runs the query once for the row count, and that count times the number of
            // visible columns is the cell total. For example, 2,000 rows with 8 visible columns
            // make 16,000 cells: below maxObjectExcelReturned the workbook is built in memory, and
            // at or above it the paginated exporter is used. This test must follow the caption
            // loop, because that loop sets IsBrowsable.
            if (data.Count() * paretMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileResquest = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                                                                                       new ExcelExport.EntitiesToExport
                                                                                           {
                                                                                               // Entities is the ordered query itself rather than a
                                                                                               // list, so any enumeration by the exporter runs the
                                                                                               // query again after the count.
                                                                                               Entities = data,
                                                                                               Metadata = paretMetaData.First(),
                                                                                               JExpressionTranslated = jExpressionTranslated
                                                                                           } }));
            else
                fileResquest = ExcelExportPagination<LogPedido>.CreateExcelDocumentFileMapPath("LogPedido", new[] {
                 new ExcelExportPagination<LogPedido>.EntitiesToExport
                     {
                         // The paginated exporter returns its own string, which is passed back as
                         // is without Base64 encoding. The name argument here is LogPedido.
                         Entities = data,
                         Metadata = paretMetaData.First(),
                         JExpressionTranslated = jExpressionTranslated
                     } });

            return fileResquest;

        }
        /// <summary>
        /// Builds a report package rather than returning rows. There are six positional parameters:
        /// 0 is the session name, used as report name and entry name; 1 the search JSON; 2 the
        /// translated expression; 3 the caption JSON; 4 the service bus URL; 5 the media flag. A
        /// shorter array throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetLogPedidoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoToReportXml(string[] parameters)
        {
            var jSession = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertyCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts true or false in any letter case and gives false for null.
            // Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch);
            var query = repository.Context.GetLogPedidoByEntitySearchNoAssociations(resultSearch, jEntitySearch);

            // Metadata is requested with true here, unlike the Excel export. The caption loop that
            // starts on the same line follows the same visibility, caption and order rules as in
            // GetLogPedidoToExcel.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido", true); if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The entry name is jSession plus .trdx, and it holds the XML definition from
            // CreateXmlReport. That definition is built from the reshaped metadata, the search
            // JSON as JQueryExpression and the data-source assembly, class and GetLogPedido member
            // names, not from rows read here.
            zip.AddStringContent(jSession + ".trdx", ReportExport.CreateXmlReport(
                                                                new ReportExport.EntitiesToExport
                                                                {
                                                                    ReportName = jSession,
                                                                    Metadata = paretMetaData.First(),
                                                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                                                                    DataSourceObject = "GetLogPedido",
                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                    JQueryExpression = jEntitySearch,
                                                                    ServiceBusUrl = serviceBusUrl,
                                                                    HasMedia = hasMedia
                                                                }));
            // Both assemblies are resolved through HttpContext.Current, so this works only inside
            // an HTTP request; outside one, HttpContext.Current is null and this line throws.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // The zip bytes are returned as a Base64 string to fit the action's string return
            // type.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Returns at most 100 LogPedido rows as a sample. The single-argument NoAssociations
        /// overload receives null in place of a parsed search.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleLogPedido")]
        [HttpGet]
        public IQueryable<LogPedido> GetSampleLogPedido(string details)
        {
            // ToList runs the query here, and AsQueryable wraps the in-memory list, so any later
            // query composition applies to those rows in memory, not in the database.
            var result = repository.Context.GetLogPedidoByEntitySearchNoAssociations(null).Take(100).ToList();
            return result.AsQueryable();
        }
        /// <summary>
        /// Retorna o LogPedidoItem
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItem")]
        [HttpGet]
        public IQueryable<LogPedidoItem> GetLogPedidoItem()
        {
            // LogPedidoItem actions repeat the LogPedido set, using the item entity type and the
            // context's matching methods.
            return repository.Context.GetLogPedidoItem();
        }
        /// <summary>
        /// Retorna o LogPedidoItem sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedidoItem> GetLogPedidoItemNoAssociations()
        {
            // Deferred NoAssociations query for LogPedidoItem, the same base that the item export
            // actions build on.
            return repository.Context.GetLogPedidoItemNoAssociations();
        }	
        /// <summary>
        /// Retorna o LogPedidoItem filtrado pelo parâmetro jEntitySearch
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against LogPedidoItem, so property names in the search are
            // resolved on the item type, not on LogPedido.
            return repository.Context.GetLogPedidoItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Retorna o LogPedidoItem filtrado pelo parâmetro jEntitySearch sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Returns the NoAssociations query for the parsed item search, unexecuted.
            return repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Método que gera o excel de LogPedidoItem
        /// </summary>
        [Route("GetLogPedidoItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoItemToExcel(string[] parameters)
        {
            // Same three positional parameters as the LogPedido export; fewer than three elements
            // throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertyCaption = parameters[2];
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch);
            // Item rows are also sorted by DataHoraLog ascending through the dynamic string
            // OrderBy, and the query stays unexecuted here.
            var data = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(resultSearch, jEntitySearch).OrderBy("DataHoraLog asc");

            // Item metadata is requested with false, as in the LogPedido export; entry 0 supplies
            // the columns.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem", false);
            if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    // Visibility is reset for every property whenever captions are supplied, so
                    // the caption JSON alone decides which item columns appear.
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    // Hidden properties get -1, and visible ones get their key's index in the
                    // caption dictionary.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }


            string fileResquest;

            // The row count times the visible column count is compared with
            // maxObjectExcelReturned, using a strict less-than. A product equal to the limit goes
            // to the paginated exporter.
            if (data.Count() * paretMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileResquest = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                                                                                       new ExcelExport.EntitiesToExport
                                                                                           {
                                                                                               // The ordered item query is handed over unexecuted,
                                                                                               // so the exporter's enumeration reruns it after the
                                                                                               // count.
                                                                                               Entities = data,
                                                                                               Metadata = paretMetaData.First(),
                                                                                               JExpressionTranslated = jExpressionTranslated
                                                                                           } }));
            else
                fileResquest = ExcelExportPagination<LogPedidoItem>.CreateExcelDocumentFileMapPath("LogPedidoItem", new[] {
                 new ExcelExportPagination<LogPedidoItem>.EntitiesToExport
                     {
                         // The paginated item export is named LogPedidoItem, and its string is
                         // returned unencoded.
                         Entities = data,
                         Metadata = paretMetaData.First(),
                         JExpressionTranslated = jExpressionTranslated
                     } });

            return fileResquest;

        }
        /// <summary>
        /// Item report package: same six positional parameters as the LogPedido report. Parameter 5
        /// must parse as a boolean, or FormatException is thrown.
        /// </summary>
        [Route("GetLogPedidoItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoItemToReportXml(string[] parameters)
        {
            var jSession = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertyCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // A null media flag gives false, while text other than true or false throws.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch);
            var query = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(resultSearch, jEntitySearch);

            // Metadata is requested with true, and the same-line caption loop reshapes it before
            // it is written into the definition.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem", true); if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition names GetLogPedidoItem as the data-source member and carries the
            // search JSON, so the package pairs that member with the search rather than holding
            // result rows.
            zip.AddStringContent(jSession + ".trdx", ReportExport.CreateXmlReport(
                                                                new ReportExport.EntitiesToExport
                                                                {
                                                                    ReportName = jSession,
                                                                    Metadata = paretMetaData.First(),
                                                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                                                                    DataSourceObject = "GetLogPedidoItem",
                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                    JQueryExpression = jEntitySearch,
                                                                    ServiceBusUrl = serviceBusUrl,
                                                                    HasMedia = hasMedia
                                                                }));
            // Reads from the site's bin folder and needs a live HttpContext.Current, like the
            // LogPedido report.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // Base64 of the whole zip, which holds the definition entry and the two assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// At most 100 item rows, fetched with a null search through the one-argument
        /// NoAssociations overload.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleLogPedidoItem")]
        [HttpGet]
        public IQueryable<LogPedidoItem> GetSampleLogPedidoItem(string details)
        {
            // Take(100) limits the database query, and ToList materializes it, so the returned
            // queryable works over an in-memory list.
            var result = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(null).Take(100).ToList();
            return result.AsQueryable();
        }
        /// <summary>
        /// Retorna o LogPedidoItemMovimentacao
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemMovimentacao")]
        [HttpGet]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
        {
            // LogPedidoItemMovimentacao actions repeat the same pattern for movement logs. This
            // set has no sample action in this file.
            return repository.Context.GetLogPedidoItemMovimentacao();
        }
        /// <summary>
        /// Retorna o LogPedidoItemMovimentacao sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemMovimentacaoNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoNoAssociations()
        {
            // Deferred NoAssociations query for LogPedidoItemMovimentacao.
            return repository.Context.GetLogPedidoItemMovimentacaoNoAssociations();
        }	
        /// <summary>
        /// Retorna o LogPedidoItemMovimentacao filtrado pelo parâmetro jEntitySearch
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemMovimentacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON against LogPedidoItemMovimentacao and passes both the parsed and the
            // raw search to the context.
            return repository.Context.GetLogPedidoItemMovimentacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Retorna o LogPedidoItemMovimentacao filtrado pelo parâmetro jEntitySearch sem dependencias
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations variant of the movement search, returned unexecuted.
            return repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch), jEntitySearch);
        }
        /// <summary>
        /// Método que gera o excel de LogPedidoItemMovimentacao
        /// </summary>
        [Route("GetLogPedidoItemMovimentacaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoItemMovimentacaoToExcel(string[] parameters)
        {
            // Positional parameters: 0 is the search, 1 the translated expression and 2 the
            // captions. Fewer than three elements throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertyCaption = parameters[2];
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch);
            // Movement rows are ordered by DataHoraLog ascending through the string-based OrderBy.
            var data = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(resultSearch, jEntitySearch).OrderBy("DataHoraLog asc");

            // Movement metadata is requested with false. Entry 0's properties are reshaped below
            // and then read for the column count.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao", false);
            if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    // A property is visible only if the caption dictionary names it, replacing
                    // whatever flag the metadata carried.
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    // For example, a caption dictionary holding only DataHoraLog leaves one
                    // visible column with order 0, and every other property hidden with -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }


            string fileResquest;

            // With that single visible column, 50,000 rows make 50,000 cells. The export is built
            // in memory only when that product is below maxObjectExcelReturned.
            if (data.Count() * paretMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileResquest = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                                                                                       new ExcelExport.EntitiesToExport
                                                                                           {
                                                                                               // The ordered query is passed as is, so the exporter
                                                                                               // reruns it rather than reusing the counted result.
                                                                                               Entities = data,
                                                                                               Metadata = paretMetaData.First(),
                                                                                               JExpressionTranslated = jExpressionTranslated
                                                                                           } }));
            else
                fileResquest = ExcelExportPagination<LogPedidoItemMovimentacao>.CreateExcelDocumentFileMapPath("LogPedidoItemMovimentacao", new[] {
                 new ExcelExportPagination<LogPedidoItemMovimentacao>.EntitiesToExport
                     {
                         // The paginated movement export is named LogPedidoItemMovimentacao.
                         Entities = data,
                         Metadata = paretMetaData.First(),
                         JExpressionTranslated = jExpressionTranslated
                     } });

            return fileResquest;

        }
        /// <summary>
        /// Movement report package with the same six positional parameters and the same packaging
        /// steps as the other two report actions.
        /// </summary>
        [Route("GetLogPedidoItemMovimentacaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public string GetLogPedidoItemMovimentacaoToReportXml(string[] parameters)
        {
            var jSession = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertyCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // The boolean conversion throws FormatException for any text other than true or false;
            // null gives false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertyCaptions = jPropertyCaption.ConvertToDictionary();

            var resultSearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch);
            var query = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(resultSearch, jEntitySearch);

            // Metadata is requested with true and reshaped by the same-line caption loop before it
            // goes into the definition.
            List<BeltaroEntityReferenceInfo> paretMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao", true); if (  propertyCaptions.Count > 0 )
            {
                foreach (var prop in paretMetaData[0].Properties)
                {
                    prop.IsBrowsable = propertyCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propertyCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = propertyCaptions[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propertyCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The definition names GetLogPedidoItemMovimentacao as the data-source member and uses
            // jSession for both the report name and the entry name.
            zip.AddStringContent(jSession + ".trdx", ReportExport.CreateXmlReport(
                                                                new ReportExport.EntitiesToExport
                                                                {
                                                                    ReportName = jSession,
                                                                    Metadata = paretMetaData.First(),
                                                                    DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                                                                    DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                                                                    DataSourceObject = "GetLogPedidoItemMovimentacao",
                                                                    JExpressionTranslated = jExpressionTranslated,
                                                                    JQueryExpression = jEntitySearch,
                                                                    ServiceBusUrl = serviceBusUrl,
                                                                    HasMedia = hasMedia
                                                                }));
            // Both assemblies are added from the site's bin folder; this requires
            // HttpContext.Current, which exists only during a request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // Returns the zip as Base64, in the same form as the other two report actions.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
    }
}
