/*
 * Serves three entity sets (OperacaoVenda, Item, ItemMercadologico) over Web API, through the
 * `repository` context and the `maxObjectExcelReturned` limit that live elsewhere in this partial
 * class. Plain and search endpoints return deferred queries. Sample endpoints return up to 100
 * rows already loaded. Each export method unpacks a positional string array, adds the requested
 * columns to the search expression, parses it for the entity type and queries without
 * associations. It then rewrites the shared metadata's visibility, captions and order from the
 * headers, and returns either an Excel workbook or a zipped report definition as base64.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Configuration of Controller DataService
    /// </summary>
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {

        #region OperacaoVenda

        /// <summary>
        /// Export to Excel a Entity OperacaoVenda referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">JSON expression as defined in format JQuery, translated expression and headers</param>
        /// <returns>Base 64 string of Excel Document</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetOperacaoVendaToExcel")]
        [HttpPost]
        public string GetOperacaoVendaToExcel(string[] parameters)
        {
            // The array is positional: 0 is the search expression, 1 its translated text for the
            // sheet, 2 the headers. Fewer than three elements throws IndexOutOfRangeException
            // before any query runs.
            string param1 = parameters[0];
            string translatedExpression = parameters[1];
            string headers = parameters[2];
            // The keys are treated as property names and the values as optional captions, as the
            // loop below reads them.
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            // Appends the header keys, comma-joined, as an extra clause. For keys Cidade and Valor
            // the tail is "LinqValidProperties{LinqValidProperties#==#SCidade,Valor}". With no
            // headers the list after "S" is empty.
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            // Parses against the OperacaoVenda type; the repository call receives both the parsed
            // form and the raw string with the added clause.
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda), param1);
            // The ordering is a dynamic LINQ string and the query stays deferred, so the database
            // is first hit by Count() below.
            var retCons = repository.Context.GetOperacaoVendaByEntitySearchNoAssociations(param1Parsed, param1).OrderBy("Cidade asc");
            // Only the first metadata entry is used; an empty result would make meta[0] throw.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda");
            // Without headers the metadata keeps its own visibility, captions and order, and the
            // export uses those defaults.
            if (headersDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    // Any property not named in the headers is hidden, so the header list alone
                    // decides the columns.
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    // An empty header value keeps the metadata's default caption; only a non-empty
                    // value replaces it.
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    // Order is the key's position in the dictionary's key sequence. For keys
                    // [Cidade, Valor], Cidade gets 0, Valor gets 1 and every hidden property gets
                    // -1.
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            string base64;
            // Estimates the number of cells as rows times visible columns. For 500 rows and 8
            // visible columns that is 4000. Below maxObjectExcelReturned the workbook is built
            // whole and its bytes are encoded here. Otherwise the paginated helper, given the
            // entity name, returns the base64 string itself. Count() runs a separate query from
            // the export's own enumeration.
            if (retCons.Count() * meta[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression }));
            else
                base64 = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda>.CreateExcelDocumentFileMapPath("OperacaoVenda",new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda>.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression });
            // The caller receives text, not binary; it must decode base64 to get the workbook
            // bytes.
            return base64;
        }

        /// <summary>
        /// Export to Report Xml a Entity OperacaoVenda referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">Report name, JSON expression as defined in format JQuery, translated expression, headers, service bus url and media flag</param>
        /// <returns>Base 64 string of Report Xml File</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetOperacaoVendaToReportXml")]
        [HttpPost]
        public string GetOperacaoVendaToReportXml(string[] parameters)
        {
            // The array is positional: report name, search expression, translated text, headers,
            // service bus URL and media flag, in that order. It needs at least six elements.
            string reportName = parameters[0];
            string param1 = parameters[1];
            string translatedExpression = parameters[2];
            string headers = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case, returns false for null and
            // throws FormatException for other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda), param1);
            var retCons = repository.Context.GetOperacaoVendaByEntitySearchNoAssociations(param1Parsed, param1);
            // Asks for the report form of the metadata, which the header loop below then adjusts
            // like the Excel path does.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda",isReport: true);
            if (headersDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            // The zip bundles the report definition with two assemblies, so the result can be
            // opened away from this server.
            var reportZip = new BeltaroZip();
            // No entity rows are passed in. The report XML gets the adjusted metadata, the data
            // source assembly, type and method name "GetOperacaoVenda", both expression forms and
            // the service bus URL. The entry is named from reportName plus ".trdx".
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = meta.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource", DataSourceObject = "GetOperacaoVenda", JExpressionTranslated = translatedExpression, JQueryExpression = param1, ServiceBusUrl = serviceBusUrl, HasMedia= hasMedia }));
            // MapPath turns the app-relative bin path into a physical one. It relies on
            // HttpContext.Current, so it works only on a thread serving an ASP.NET request.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are base64-encoded so the archive travels as a JSON string.
            var retFile = Convert.ToBase64String(reportZip.GetZipBytes());
            return retFile;
        }

        
		
		
        /// <summary>
        /// Gets SampleOperacaoVenda
        /// </summary>
        /// <returns>IQueryable of SampleOperacaoVenda</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetSampleOperacaoVenda")]
        [HttpGet]
        public IQueryable<OperacaoVenda> GetSampleOperacaoVenda(string details)
        {
            // Passes a null parsed expression and an empty raw one, then loads the first 100 rows
            // with ToList. The IQueryable returned is in memory, so any further query options
            // apply to those 100 rows only.
            var sample = repository.Context.GetOperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }
		
        #endregion
		

        #region Item

        /// <summary>
        /// Gets Item
        /// </summary>
        /// <returns>IQueryable of Item</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItem")]
        [HttpGet]
        public IQueryable<Item> GetItem()
        {
            // Returns the repository query unexecuted; it runs when the response is serialized or
            // composed further.
            return repository.Context.GetItem();
        }

        /// <summary>
        /// Gets Item without associations
        /// </summary>
        /// <returns>IQueryable of Item</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemNoAssociations")]
        [HttpGet]
        public IQueryable<Item> GetItemNoAssociations()
        {
            // Same shape as GetItem, but calls the repository's no-associations method, the one
            // the export methods also use.
            return repository.Context.GetItemNoAssociations();
        }

        /// <summary>
        /// Gets Item referenced by jEntitySearch
        /// </summary>
        /// <param name="JEntitySearch">JSON Entity Search Expression</param>
        /// <returns>IQueryable of Item</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemByEntitySearch")]
        [HttpGet]
        public IQueryable<Item> GetItemByEntitySearch(string jEntitySearch)
        {
             // The raw jEntitySearch is parsed against the Item type, and both the parsed and the
             // raw strings go to the repository.
             return repository.Context.GetItemByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Gets Item referenced by jEntitySearch without associations
        /// </summary>
        /// <param name="JEntitySearch">JSON Entity Search Expression</param>
        /// <returns>IQueryable of Item</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Item> GetItemByEntitySearchNoAssociations(string jEntitySearch)
        {
             // Parses like GetItemByEntitySearch but calls the no-associations variant, returning
             // a deferred query.
             return repository.Context.GetItemByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Export to Excel a Entity Item referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">JSON expression as defined in format JQuery, translated expression and headers</param>
        /// <returns>Base 64 string of Excel Document</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemToExcel")]
        [HttpPost]
        public string GetItemToExcel(string[] parameters)
        {
            // Same positional layout as the OperacaoVenda Excel export: expression, translated
            // text, headers.
            string param1 = parameters[0];
            string translatedExpression = parameters[1];
            string headers = parameters[2];
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            // Header keys are added to the expression exactly as for OperacaoVenda, so only
            // requested properties are named in the search.
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item), param1);
            // Item results are ordered by the same dynamic "Cidade asc" string before export.
            var retCons = repository.Context.GetItemByEntitySearchNoAssociations(param1Parsed, param1).OrderBy("Cidade asc");
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item");
            if (headersDictionary.Count > 0)
            {
                // Changes made here to the metadata's IsBrowsable feed directly into the
                // visible-column count used by the size check.
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    // Header order becomes column order, with -1 for every hidden property.
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            string base64;
            // Rows times visible columns against maxObjectExcelReturned picks in-memory or
            // paginated export, as for OperacaoVenda.
            if (retCons.Count() * meta[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression }));
            else
                base64 = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item>.CreateExcelDocumentFileMapPath("Item",new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item>.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression });
            // Returns base64 text from either branch.
            return base64;
        }

        /// <summary>
        /// Export to Report Xml a Entity Item referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">Report name, JSON expression as defined in format JQuery, translated expression, headers, service bus url and media flag</param>
        /// <returns>Base 64 string of Report Xml File</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemToReportXml")]
        [HttpPost]
        public string GetItemToReportXml(string[] parameters)
        {
            // Six positional strings as in the OperacaoVenda report export; parameters[5] must be
            // convertible to bool.
            string reportName = parameters[0];
            string param1 = parameters[1];
            string translatedExpression = parameters[2];
            string headers = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            // The expression embedded in the report below includes this added column clause.
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item), param1);
            var retCons = repository.Context.GetItemByEntitySearchNoAssociations(param1Parsed, param1);
            // Report-form metadata for Item, mutated below by the headers.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Item",isReport: true);
            if (headersDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            var reportZip = new BeltaroZip();
            // The report names "GetItem" as its data source method, with the same data source
            // assembly and type as the other report exports.
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = meta.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource", DataSourceObject = "GetItem", JExpressionTranslated = translatedExpression, JQueryExpression = param1, ServiceBusUrl = serviceBusUrl, HasMedia= hasMedia }));
            // Both assemblies are read from the site's bin folder; the request depends on those
            // files being present there.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The whole archive is returned as one base64 string.
            var retFile = Convert.ToBase64String(reportZip.GetZipBytes());
            return retFile;
        }

        
		
		
        /// <summary>
        /// Gets SampleItem
        /// </summary>
        /// <returns>IQueryable of SampleItem</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetSampleItem")]
        [HttpGet]
        public IQueryable<Item> GetSampleItem(string details)
        {
            // Loads the first 100 Item rows unfiltered and returns them as an in-memory
            // IQueryable.
            var sample = repository.Context.GetItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }
		
        #endregion
		

        #region ItemMercadologico

        /// <summary>
        /// Gets ItemMercadologico
        /// </summary>
        /// <returns>IQueryable of ItemMercadologico</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologico")]
        [HttpGet]
        public IQueryable<ItemMercadologico> GetItemMercadologico()
        {
            // Deferred repository query for ItemMercadologico, run when serialized.
            return repository.Context.GetItemMercadologico();
        }

        /// <summary>
        /// Gets ItemMercadologico without associations
        /// </summary>
        /// <returns>IQueryable of ItemMercadologico</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologicoNoAssociations")]
        [HttpGet]
        public IQueryable<ItemMercadologico> GetItemMercadologicoNoAssociations()
        {
            // No-associations counterpart, the same repository method family the exports query.
            return repository.Context.GetItemMercadologicoNoAssociations();
        }

        /// <summary>
        /// Gets ItemMercadologico referenced by jEntitySearch
        /// </summary>
        /// <param name="JEntitySearch">JSON Entity Search Expression</param>
        /// <returns>IQueryable of ItemMercadologico</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologicoByEntitySearch")]
        [HttpGet]
        public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearch(string jEntitySearch)
        {
             // Parses jEntitySearch against the ItemMercadologico type and passes both forms on.
             return repository.Context.GetItemMercadologicoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Gets ItemMercadologico referenced by jEntitySearch without associations
        /// </summary>
        /// <param name="JEntitySearch">JSON Entity Search Expression</param>
        /// <returns>IQueryable of ItemMercadologico</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologicoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearchNoAssociations(string jEntitySearch)
        {
             // No-associations search, returned deferred like the other search endpoints.
             return repository.Context.GetItemMercadologicoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Export to Excel a Entity ItemMercadologico referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">JSON expression as defined in format JQuery, translated expression and headers</param>
        /// <returns>Base 64 string of Excel Document</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologicoToExcel")]
        [HttpPost]
        public string GetItemMercadologicoToExcel(string[] parameters)
        {
            // Positional input: expression, translated text, headers.
            string param1 = parameters[0];
            string translatedExpression = parameters[1];
            string headers = parameters[2];
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            // The column clause is built from the header keys in their dictionary order.
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico), param1);
            // Ordered by the dynamic "Cidade asc" string like the other Excel exports.
            var retCons = repository.Context.GetItemMercadologicoByEntitySearchNoAssociations(param1Parsed, param1).OrderBy("Cidade asc");
            // Non-report metadata; only its first entry is adjusted and exported.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico");
            if (headersDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    // Properties absent from the headers are hidden from the sheet.
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    // Column order follows the header key positions; hidden ones get -1.
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            string base64;
            // For example, 10,000 rows with 5 visible columns gives 50,000 cells, compared against
            // maxObjectExcelReturned to choose the export path.
            if (retCons.Count() * meta[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression }));
            else
                base64 = Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico>.CreateExcelDocumentFileMapPath("ItemMercadologico",new Beltaro.Tools.ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico>.EntitiesToExport() { Entities = retCons, Metadata = meta.First(), JExpressionTranslated = translatedExpression });
            // Base64 text from whichever branch ran.
            return base64;
        }

        /// <summary>
        /// Export to Report Xml a Entity ItemMercadologico referenced by a JQueryExpression
        /// </summary>
        /// <param name="parameters">Report name, JSON expression as defined in format JQuery, translated expression, headers, service bus url and media flag</param>
        /// <returns>Base 64 string of Report Xml File</returns>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        [Route("GetItemMercadologicoToReportXml")]
        [HttpPost]
        public string GetItemMercadologicoToReportXml(string[] parameters)
        {
            // Same six positional strings as the other report exports.
            string reportName = parameters[0];
            string param1 = parameters[1];
            string translatedExpression = parameters[2];
            string headers = parameters[3];
            string serviceBusUrl = parameters[4];
            // Anything other than "true" or "false" text throws before the zip is built.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> headersDictionary = headers.ConvertToDictionary();
            // The expanded expression is both parsed here and embedded in the report XML below.
            param1 = param1 + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", headersDictionary.Keys) + "}";
            string param1Parsed = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico), param1);
            var retCons = repository.Context.GetItemMercadologicoByEntitySearchNoAssociations(param1Parsed, param1);
            // Report-form metadata, mutated by the header loop before the XML is generated.
            var meta = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.ItemMercadologico",isReport: true);
            if (headersDictionary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in meta[0].Properties)
                {
                    propertyDef.IsBrowsable = headersDictionary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !headersDictionary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = headersDictionary[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(headersDictionary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            var reportZip = new BeltaroZip();
            // The report names "GetItemMercadologico" as its data source method and carries the
            // metadata, expressions and service bus URL rather than rows.
            reportZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = meta.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource", DataSourceObject = "GetItemMercadologico", JExpressionTranslated = translatedExpression, JQueryExpression = param1, ServiceBusUrl = serviceBusUrl, HasMedia= hasMedia }));
            // Resolved through HttpContext.Current, so it works only within an ASP.NET request.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip is encoded to base64 for return as a string.
            var retFile = Convert.ToBase64String(reportZip.GetZipBytes());
            return retFile;
        }

        #endregion
		
    }

}
