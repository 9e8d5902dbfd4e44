/*
 * Serves Web API endpoints for three cash-check entity sets (LjvCaixaLancamentoLoja,
 * ConferenciaCaixasLoja and ConferenciaCaixaLancamentoLoja), each behind the same authorize
 * attribute and each backed by the controller's repository context. Search endpoints turn the JSON
 * search text into a typed EntitySearch with EntitySearch.ParseFromJEntitySearch and hand both
 * forms to the context query. Export endpoints load entity metadata, reshape its columns from the
 * caller's column list, then build either an Excel file or a zipped report definition. The Excel
 * path also reads the controller's maxObjectExcelReturned threshold. Sample endpoints return at
 * most 100 materialized rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RouteAttribute = System.Web.Http.RouteAttribute;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        #region LjvCaixaLancamentoLojaController

        /// <summary>
        /// Returns the context's query without running it, so further query options from the client
        /// can still be composed on the IQueryable before execution.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parses the JSON search against the entity type so the context can filter with a
            // typed search while also receiving the raw JSON text.
            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja), jEntitySearch, false, false, false);
            var result = repository.Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(sEntitySearch, jEntitySearch);
            return result;
        }

        /// <summary>
        /// Builds an Excel export of LjvCaixaLancamentoLoja and returns it as a string. Small
        /// results come back as a Base64 workbook, large ones go through the paginated exporter.
        /// </summary>
        [Route("GetLjvCaixaLancamentoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLjvCaixaLancamentoLojaToExcel(string[] parameters)
        {
            // The POST body must be an array with at least three entries in this order. A shorter
            // array throws IndexOutOfRangeException before any query runs.
            var entityName = parameters[0];
            var jEntitySearchTranslatedQresult = parameters[1];
            var jEntitiesPropertiesOnExport = parameters[2];

            // Splits the column list with the given delimiters into a dictionary from property
            // name to caption. The keys pick the exported columns and the values replace their
            // captions.
            var entitiesPropertiesOnExport = jEntitiesPropertiesOnExport.ConvertToDictionary(",", "[", ":", "]");

            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja), entityName, false, false, false);
            // The fixed sort gives the export a stable row order, which the paginated path relies
            // on when it reads the query in chunks.
            var queryable = repository.Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(sEntitySearch, entityName).OrderBy("IdCaixaLancamento asc");


            // Both metadata[0] and First() assume this list has at least one entry; an empty list
            // throws.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", false, false);
            // With an empty column list the metadata is left untouched, so the export and the size
            // check below use the metadata's own IsBrowsable flags.
            if (entitiesPropertiesOnExport.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // Hides every property whose name is not a key, so only the requested columns
                    // are exported.
                    p.IsBrowsable = entitiesPropertiesOnExport.ContainsKey(p.Name);
                    // An empty caption keeps the metadata's default caption and does not blank the
                    // column header.
                    if (p.IsBrowsable && !entitiesPropertiesOnExport[p.Name].IsNullOrEmpty())
                        p.Caption = entitiesPropertiesOnExport[p.Name];
                    // Column order follows the key position. For keys Valor then Data, Valor gets
                    // Order 0, Data gets 1, and every hidden property gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(entitiesPropertiesOnExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Estimates cell count as rows times visible columns, and Count() runs its own query
            // before the export reads the rows again. Example: 2,000 rows times 5 columns gives
            // 10,000 cells. Only a product strictly below maxObjectExcelReturned takes the
            // in-memory path; an equal or larger one takes the paginated path.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jEntitySearchTranslatedQresult
                    }
                }));
            else
                result = ExcelExportPagination<LjvCaixaLancamentoLoja>.CreateExcelDocumentFileMapPath(
                    "LjvCaixaLancamentoLoja",
                    new[]
                    {
                        new ExcelExportPagination<LjvCaixaLancamentoLoja>.EntitiesToExport
                        {
                            // The paginated exporter's string result is returned as it is, with no
                            // Base64 encoding here, so callers receive a different kind of string
                            // than the other branch gives.
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jEntitySearchTranslatedQresult
                        }
                    });
            return result;
        }

        /// <summary>
        /// Builds a report package: a .trdx report definition plus the two assemblies it needs,
        /// zipped and returned as Base64.
        /// </summary>
        [Route("GetLjvCaixaLancamentoLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLjvCaixaLancamentoLojaToReportXml(string[] parameters)
        {
            // Expects six entries. The search JSON sits at index 1 here, unlike the Excel
            // endpoint, where index 1 holds the translated expression.
            var entityName = parameters[0];
            var jEntitySearch = parameters[1];
            var jEntitySearchTranslatedQresult = parameters[2];
            var jEntitiesPropertiesOnExport = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any case, throws FormatException
            // for other text, and returns false for null.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var entitiesPropertiesOnExport = jEntitiesPropertiesOnExport.ConvertToDictionary(",", "[", ":", "]");

            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja), jEntitySearch, false, false, false);
            IEnumerable queryable = repository.Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(sEntitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", true, false);

            // Same column filtering, captions and ordering as the Excel export, applied to
            // metadata fetched with its second flag set to true.
            if (entitiesPropertiesOnExport.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = entitiesPropertiesOnExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entitiesPropertiesOnExport[p.Name].IsNullOrEmpty())
                        p.Caption = entitiesPropertiesOnExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entitiesPropertiesOnExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The report definition names the data source class and its method
            // GetLjvCaixaLancamentoLoja, and it carries both the raw search JSON and its
            // translated form, so the report can re-query the data when it runs instead of
            // embedding rows.
            zip.AddStringContent(entityName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = entityName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                DataSourceObject = "GetLjvCaixaLancamentoLoja",
                JExpressionTranslated = jEntitySearchTranslatedQresult,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath goes through HttpContext.Current, so this method needs a live ASP.NET
            // request and cannot run from a background thread.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // The zip is built in memory and Base64-encoded so it can travel as a JSON string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Runs an unfiltered query (null search, empty JSON), takes the first 100 rows and
        /// materializes them with ToList. The returned IQueryable then works over that in-memory
        /// list and not the database.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLjvCaixaLancamentoLoja")]
        [HttpGet]
        public IQueryable<LjvCaixaLancamentoLoja> GetSampleLjvCaixaLancamentoLoja(string details)
        {
            var sample = repository.Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }
        #endregion
        #region ConferenciaCaixasLojaController

        /// <summary>
        /// Returns the context's full ConferenciaCaixasLoja query as an IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixasLoja")]
        [HttpGet]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLoja()
        {
            return repository.Context.GetConferenciaCaixasLoja().AsQueryable<ConferenciaCaixasLoja>();
        }
        /// <summary>
        /// Same as GetConferenciaCaixasLoja but through the context's NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixasLojaNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaNoAssociations()
        {
            return repository.Context.GetConferenciaCaixasLojaNoAssociations().AsQueryable<ConferenciaCaixasLoja>();
        }

        /// <summary>
        /// Parses the search JSON for ConferenciaCaixasLoja and passes both forms to the context's
        /// filtered query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixasLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearch(string jEntitySearch)
        {
            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja), jEntitySearch, false, false, false);
            return repository.Context.GetConferenciaCaixasLojaByEntitySearch(sEntitySearch, jEntitySearch).AsQueryable<ConferenciaCaixasLoja>();
        }

        /// <summary>
        /// Same search parsing as above, routed to the NoAssociations variant of the filtered
        /// query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixasLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja), jEntitySearch, false, false, false);
            return repository.Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(sEntitySearch, jEntitySearch).AsQueryable<ConferenciaCaixasLoja>();
        }

        /// <summary>
        /// Same flow as the LjvCaixaLancamentoLoja Excel export, with the same three-entry
        /// parameter layout, here sorted by Id.
        /// </summary>
        [Route("GetConferenciaCaixasLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetConferenciaCaixasLojaToExcel(string[] parameters)
        {
            var entityName = parameters[0];
            var jEntitySearchTranslatedQresult = parameters[1];
            var jEntitiesPropertiesOnExport = parameters[2];

            var entitiesPropertiesOnExport = jEntitiesPropertiesOnExport.ConvertToDictionary(",", "[", ":", "]");

            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja), entityName, false, false, false);
            // AsQueryable lets the dynamic string OrderBy apply to the context result. Sorting by
            // Id gives the export a fixed row order.
            var queryable = repository.Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(sEntitySearch, entityName).AsQueryable<ConferenciaCaixasLoja>().OrderBy("Id asc");


            // Metadata is looked up by the full type name of ConferenciaCaixasLoja; a non-empty
            // list is required, as in the other exports.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja", false, false);
            if (entitiesPropertiesOnExport.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = entitiesPropertiesOnExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entitiesPropertiesOnExport[p.Name].IsNullOrEmpty())
                        p.Caption = entitiesPropertiesOnExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entitiesPropertiesOnExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Same cells-versus-threshold choice between an in-memory Base64 workbook and the
            // paginated exporter.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jEntitySearchTranslatedQresult
                    }
                }));
            else
                result = ExcelExportPagination<ConferenciaCaixasLoja>.CreateExcelDocumentFileMapPath(
                    "ConferenciaCaixasLoja",
                    new[]
                    {
                        new ExcelExportPagination<ConferenciaCaixasLoja>.EntitiesToExport
                        {
                            // The sorted query is handed over unexecuted, so the paginated
                            // exporter enumerates it itself.
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jEntitySearchTranslatedQresult
                        }
                    });
            return result;
        }

        /// <summary>
        /// Same six-entry layout and zip packaging as the LjvCaixaLancamentoLoja report, with the
        /// data source method GetConferenciaCaixasLoja.
        /// </summary>
        [Route("GetConferenciaCaixasLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetConferenciaCaixasLojaToReportXml(string[] parameters)
        {
            var entityName = parameters[0];
            var jEntitySearch = parameters[1];
            var jEntitySearchTranslatedQresult = parameters[2];
            var jEntitiesPropertiesOnExport = parameters[3];
            var serviceBusUrl = parameters[4];
            // Invalid boolean text here throws before any query or zip work starts.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var entitiesPropertiesOnExport = jEntitiesPropertiesOnExport.ConvertToDictionary(",", "[", ":", "]");

            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja), jEntitySearch, false, false, false);
            var queryable = repository.Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(sEntitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixasLoja", true, false);

            if (entitiesPropertiesOnExport.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = entitiesPropertiesOnExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entitiesPropertiesOnExport[p.Name].IsNullOrEmpty())
                        p.Caption = entitiesPropertiesOnExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entitiesPropertiesOnExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the .trdx named after entityName plus the two assemblies read from the
            // site's bin folder.
            var zip = new BeltaroZip();
            zip.AddStringContent(entityName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = entityName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                DataSourceObject = "GetConferenciaCaixasLoja",
                JExpressionTranslated = jEntitySearchTranslatedQresult,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered rows and can also load their related details.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleConferenciaCaixasLoja")]
        [HttpGet]
        public IQueryable<ConferenciaCaixasLoja> GetSampleConferenciaCaixasLoja(string details)
        {
            // ToList runs the query once, so FillDetails below works on in-memory objects rather
            // than on a live query.
            var sample = repository.Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details string skips detail loading and returns the plain sample.
            if (!details.IsNullOrEmpty())
            {
                foreach (var i in sample)
                {
                    // Details are dash-separated names and empty segments are dropped, so "A--B-"
                    // yields ["A","B"]. Each sample row then loads those details through the same
                    // context.
                    i.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return sample.AsQueryable();
        }
        #endregion
        #region ConferenciaCaixaLancamentoLojaController

        /// <summary>
        /// Returns the context's full ConferenciaCaixaLancamentoLoja query as an IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixaLancamentoLoja")]
        [HttpGet]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja()
        {
            return repository.Context.GetConferenciaCaixaLancamentoLoja().AsQueryable<ConferenciaCaixaLancamentoLoja>();
        }
        /// <summary>
        /// Same as above through the context's NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixaLancamentoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaNoAssociations()
        {
            return repository.Context.GetConferenciaCaixaLancamentoLojaNoAssociations().AsQueryable<ConferenciaCaixaLancamentoLoja>();
        }

        /// <summary>
        /// Parses the search JSON for ConferenciaCaixaLancamentoLoja and passes both forms to the
        /// filtered context query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixaLancamentoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearch(string jEntitySearch)
        {
            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja), jEntitySearch, false, false, false);
            return repository.Context.GetConferenciaCaixaLancamentoLojaByEntitySearch(sEntitySearch, jEntitySearch).AsQueryable<ConferenciaCaixaLancamentoLoja>();
        }

        /// <summary>
        /// NoAssociations variant of the filtered query. The Excel export below uses this same
        /// query.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja), jEntitySearch, false, false, false);
            return repository.Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(sEntitySearch, jEntitySearch).AsQueryable<ConferenciaCaixaLancamentoLoja>();
        }

        /// <summary>
        /// Same three-entry Excel export flow as the other entity sets, sorted by launch date and
        /// then by id.
        /// </summary>
        [Route("GetConferenciaCaixaLancamentoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetConferenciaCaixaLancamentoLojaToExcel(string[] parameters)
        {
            var entityName = parameters[0];
            var jEntitySearchTranslatedQresult = parameters[1];
            var jEntitiesPropertiesOnExport = parameters[2];

            var entitiesPropertiesOnExport = jEntitiesPropertiesOnExport.ConvertToDictionary(",", "[", ":", "]");

            var sEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja), entityName, false, false, false);
            // DataLancamento alone may not be unique, so IdCaixaLancamento breaks ties among rows
            // that share a date and keeps the order stable across pages.
            var queryable = repository.Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(sEntitySearch, entityName).AsQueryable<ConferenciaCaixaLancamentoLoja>().OrderBy("DataLancamento asc, IdCaixaLancamento asc");


            // Metadata for ConferenciaCaixaLancamentoLoja drives both the column filtering and the
            // cell-count estimate below.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja", false, false);
            if (entitiesPropertiesOnExport.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = entitiesPropertiesOnExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !entitiesPropertiesOnExport[p.Name].IsNullOrEmpty())
                        p.Caption = entitiesPropertiesOnExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(entitiesPropertiesOnExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Same rule as the other exports: strictly fewer cells than maxObjectExcelReturned
            // gives a Base64 workbook, otherwise the paginated path is used.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jEntitySearchTranslatedQresult
                    }
                }));
            else
                result = ExcelExportPagination<ConferenciaCaixaLancamentoLoja>.CreateExcelDocumentFileMapPath(
                    "ConferenciaCaixaLancamentoLoja",
                    new[]
                    {
                        new ExcelExportPagination<ConferenciaCaixaLancamentoLoja>.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jEntitySearchTranslatedQresult
                        }
                    });
            // Depending on the branch taken, the result is either Base64 workbook bytes or the
            // paginated exporter's string.
            return result;
        }
        #endregion
    }
}
