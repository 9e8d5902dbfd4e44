/*
 * Serves query and export endpoints over three entity sets, FiltrosLojas, LjvAtendimentoPgto and
 * ConferenciaFiliaisAtendimento, each action passing the work to repository.Context under the
 * controller's authorize attribute. Each entity has a plain list query, a "NoAssociations" list
 * query, and search variants that parse a JSON search string and hand the context both the parsed
 * object and the raw text. The POST export actions parse the search, fetch the query, load the
 * entity's metadata and rewrite column visibility, caption and order from a caller field list
 * before producing output. FiltrosLojas and LjvAtendimentoPgto also get a zipped report export and
 * a sample endpoint capped at 100 rows.
 */
using System;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using System.Data;
using System.Data.Entity;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : System.Web.Http.ApiController
    {
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetFiltrosLojas")]
        [HttpGet]
        public IQueryable<FiltrosLojas> GetFiltrosLojas()
        {
            // AsQueryable wraps whatever the context returns, so the action's IQueryable return
            // type holds.
            return repository.Context.GetFiltrosLojas().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetFiltrosLojasNoAssociations")]
        [HttpGet]
        public IQueryable<FiltrosLojas> GetFiltrosLojasNoAssociations()
        {
            return repository.Context.GetFiltrosLojasNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetFiltrosLojasByEntitySearch")]
        [HttpGet]
        public IQueryable<FiltrosLojas> GetFiltrosLojasByEntitySearch(string jEntitySearch)
        {
            // The parsed search and the raw jEntitySearch string are both forwarded; every parse
            // call in this controller passes the same three false flags.
            return repository.Context.GetFiltrosLojasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FiltrosLojas), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetFiltrosLojasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FiltrosLojas> GetFiltrosLojasByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFiltrosLojasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FiltrosLojas), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }


        [Route("GetFiltrosLojasToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetFiltrosLojasToExcel(string[] parameters)
        {
            // The export expects at least three elements: [0] search JSON, [1] translated
            // expression text, [2] field list; a shorter array throws IndexOutOfRangeException
            // here or below.
            var jqueryInSearch = parameters[0];
            var jExpressionInSearchTranslated = parameters[1];
            // Builds a dictionary whose keys are property names to export and whose values, when
            // not empty, are captions to use instead, as the loop below reads it.
            var dictionaryFields = StringExtension.ConvertToDictionary(parameters[2], ",", "[", ":", "]");
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FiltrosLojas), jqueryInSearch, false, false, false);
            // The string-based OrderBy from the imported dynamic extensions sorts by Id ascending,
            // so the exported rows come out in a fixed order.
            var queryable = repository.Context.GetFiltrosLojasByEntitySearchNoAssociations(jEntitySearch, jqueryInSearch).AsQueryable().OrderBy("Id asc");
            // Metadata is loaded with the second flag false here, while the report export passes
            // true.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas", false, false);
            // An empty field list skips the loop, leaving every property's visibility, caption and
            // order as the metadata returned them.
            if (dictionaryFields.Count > 0)
            {
                foreach (var propDef in metadataList[0].Properties)
                {
                    // A property becomes visible only if the caller named it; any property left
                    // out of the list is hidden.
                    propDef.IsBrowsable = dictionaryFields.ContainsKey(propDef.Name);
                    // The caption changes only when the caller gave a non-empty value; "[Nome:]"
                    // keeps the metadata caption but still shows the column.
                    if (propDef.IsBrowsable && !dictionaryFields[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = dictionaryFields[propDef.Name];
                    // Order is the property's position among the dictionary keys, and hidden
                    // properties get -1; with keys Nome, Id, Nome gets 0 and Id gets 1.
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictionaryFields.Keys.ToArray(), propDef.Name) : -1;
                }
            }
            // Both branches below assign result, so the empty start value never reaches the
            // caller.
            var result = "";
            // The size check multiplies row count by visible column count and uses strict
            // less-than. With a limit of 5000, 500 rows × 8 columns = 4000 goes to the in-memory
            // export, while 700 × 8 = 5600 or exactly 5000 goes to the paginated exporter. Count()
            // runs the query once before the export enumerates it again.
            if (queryable.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated }));
            else
                result = ExcelExportPagination<FiltrosLojas>.CreateExcelDocumentFileMapPath("FiltrosLojas", new ExcelExportPagination<FiltrosLojas>.EntitiesToExport() { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated });

            // The first branch gives base64 of the built file bytes; the paginated branch's string
            // is returned as the exporter produced it, without encoding here.
            return result;
        }

        [Route("GetFiltrosLojasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetFiltrosLojasToReportXml(string[] parameters)
        {
            // The report export expects six elements: [0] report name, [1] search JSON, [2]
            // translated expression, [3] field list, [4] service bus URL, [5] media flag.
            var reportName = parameters[0];
            var jqueryInSearch = parameters[1];
            var jExpressionInSearchTranslated = parameters[2];
            var dictionaryFields = StringExtension.ConvertToDictionary(parameters[3], ",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
            // for other text; a null element gives false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FiltrosLojas), jqueryInSearch, false, false, false);
            var queryable = repository.Context.GetFiltrosLojasByEntitySearchNoAssociations(jEntitySearch, jqueryInSearch);
            // The second metadata flag is true here, unlike the Excel export.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojas", true, false);
            if (dictionaryFields.Count > 0)
            {
                foreach (var propDef in metadataList[0].Properties)
                {
                    propDef.IsBrowsable = dictionaryFields.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictionaryFields[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = dictionaryFields[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictionaryFields.Keys.ToArray(), propDef.Name) : -1;
                }
            }
            // The zip bundles the report definition with the two assemblies it names, and the
            // whole archive is returned as one string.
            var beltaroZip = new BeltaroZip();
            // The .trdx entry is named after the report and carries metadata, a data source
            // assembly, type and method name, and the search strings, not any row data.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
                DataSourceObject = "GetFiltrosLojas",
                JExpressionTranslated = jExpressionInSearchTranslated,
                JQueryExpression = jqueryInSearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath needs HttpContext.Current, so this only works on a thread that still carries
            // the request context.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // Zip bytes are base64-encoded to fit the string return type.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetSampleFiltrosLojas")]
        [HttpGet]
        public IQueryable<FiltrosLojas> GetSampleFiltrosLojas(string details)
        {
            // Passes no parsed search and an empty raw string to the search method.
            var queryable = repository.Context.GetFiltrosLojasByEntitySearchNoAssociations(null, "");
            // Take(100) before ToList caps the rows read at 100, and ToList runs the query now.
            var listEntities = queryable.Take(100).ToList();
            // The list is re-wrapped, so later query operators on the result run in memory over
            // those rows at most.
            return listEntities.AsQueryable();
        }



        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvAtendimentoPgto")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto()
        {
            // No AsQueryable is needed because the context's result is returned directly as
            // IQueryable.
            return repository.Context.GetLjvAtendimentoPgto();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoPgtoNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string jEntitySearch)
        {
            // Same parse-then-forward pattern as the FiltrosLojas search, typed for
            // LjvAtendimentoPgto.
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }


        [Route("GetLjvAtendimentoPgtoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetLjvAtendimentoPgtoToExcel(string[] parameters)
        {
            // Parameter layout matches the FiltrosLojas Excel export: search JSON, translated
            // expression, field list.
            var jqueryInSearch = parameters[0];
            var jExpressionInSearchTranslated = parameters[1];
            var dictionaryFields = StringExtension.ConvertToDictionary(parameters[2], ",", "[", ":", "]");
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jqueryInSearch, false, false, false);
            // Sorts by IdAtendimentoPgto ascending; OrderBy is applied directly to the context
            // result, with no AsQueryable call in between.
            var queryable = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(jEntitySearch, jqueryInSearch).OrderBy("IdAtendimentoPgto asc");
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", false, false);
            // Same visibility, caption and order rewrite as the FiltrosLojas export, applied to
            // this entity's metadata.
            if (dictionaryFields.Count > 0)
            {
                foreach (var propDef in metadataList[0].Properties)
                {
                    propDef.IsBrowsable = dictionaryFields.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictionaryFields[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = dictionaryFields[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictionaryFields.Keys.ToArray(), propDef.Name) : -1;
                }
            }
            var result = "";
            // Same rows × visible columns threshold against maxObjectExcelReturned picks the
            // direct or paginated export.
            if (queryable.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated }));
            else
                result = ExcelExportPagination<LjvAtendimentoPgto>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgto", new ExcelExportPagination<LjvAtendimentoPgto>.EntitiesToExport() { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated });

            // The returned string's form depends on which branch ran, as in the FiltrosLojas
            // export.
            return result;
        }

        [Route("GetLjvAtendimentoPgtoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetLjvAtendimentoPgtoToReportXml(string[] parameters)
        {
            // Same six-element layout as the FiltrosLojas report export.
            var reportName = parameters[0];
            var jqueryInSearch = parameters[1];
            var jExpressionInSearchTranslated = parameters[2];
            var dictionaryFields = StringExtension.ConvertToDictionary(parameters[3], ",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            // A missing sixth element throws before any query or metadata work starts.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jqueryInSearch, false, false, false);
            var queryable = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(jEntitySearch, jqueryInSearch);
            // Metadata here is loaded with the second flag true, as in the other report export.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", true, false);
            if (dictionaryFields.Count > 0)
            {
                foreach (var propDef in metadataList[0].Properties)
                {
                    propDef.IsBrowsable = dictionaryFields.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictionaryFields[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = dictionaryFields[propDef.Name];
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictionaryFields.Keys.ToArray(), propDef.Name) : -1;
                }
            }
            // Archive contents match the FiltrosLojas report: one .trdx entry plus the two
            // assemblies.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
                DataSourceObject = "GetLjvAtendimentoPgto",
                JExpressionTranslated = jExpressionInSearchTranslated,
                JQueryExpression = jqueryInSearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assembly paths resolve under the web application's bin folder.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The archive is returned base64-encoded like the other report export.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgto")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgto> GetSampleLjvAtendimentoPgto(string details)
        {
            // Unfiltered sample call, like the FiltrosLojas sample, with no parsed search and an
            // empty raw string.
            var queryable = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(null, "");
            // At most 100 rows are read and materialized.
            var listEntities = queryable.Take(100).ToList();
            // Result is an in-memory list wrapped as IQueryable.
            return listEntities.AsQueryable();
        }




        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetConferenciaFiliaisAtendimento")]
        [HttpGet]
        public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimento()
        {
            // AsQueryable makes the context result fit the action's IQueryable return type.
            return repository.Context.GetConferenciaFiliaisAtendimento().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetConferenciaFiliaisAtendimentoNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoNoAssociations()
        {
            // Same wrapping for the variant without associations.
            return repository.Context.GetConferenciaFiliaisAtendimentoNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetConferenciaFiliaisAtendimentoByEntitySearch")]
        [HttpGet]
        public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search against the ConferenciaFiliaisAtendimento type and forwards
            // the raw string as well.
            return repository.Context.GetConferenciaFiliaisAtendimentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliaisAtendimento), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The variant without associations takes the same two search arguments.
            return repository.Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliaisAtendimento), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }


        [Route("GetConferenciaFiliaisAtendimentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetConferenciaFiliaisAtendimentoToExcel(string[] parameters)
        {
            // Three-element parameter layout as in the other Excel exports.
            var jqueryInSearch = parameters[0];
            var jExpressionInSearchTranslated = parameters[1];
            var dictionaryFields = StringExtension.ConvertToDictionary(parameters[2], ",", "[", ":", "]");
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliaisAtendimento), jqueryInSearch, false, false, false);
            // Rows are sorted by DataAtendimento ascending; rows sharing a date have no order
            // defined among themselves.
            var queryable = repository.Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(jEntitySearch, jqueryInSearch).AsQueryable().OrderBy("DataAtendimento asc");
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimento", false, false);
            // A non-empty field list decides which columns appear and in what sequence.
            if (dictionaryFields.Count > 0)
            {
                foreach (var propDef in metadataList[0].Properties)
                {
                    propDef.IsBrowsable = dictionaryFields.ContainsKey(propDef.Name);
                    if (propDef.IsBrowsable && !dictionaryFields[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = dictionaryFields[propDef.Name];
                    // Position in the key sequence becomes the column order; -1 marks a hidden
                    // column.
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(dictionaryFields.Keys.ToArray(), propDef.Name) : -1;
                }
            }
            var result = "";
            // The same size threshold chooses between the direct and the paginated exporter for
            // this entity.
            if (queryable.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated }));
            else
                result = ExcelExportPagination<ConferenciaFiliaisAtendimento>.CreateExcelDocumentFileMapPath("ConferenciaFiliaisAtendimento", new ExcelExportPagination<ConferenciaFiliaisAtendimento>.EntitiesToExport() { Entities = queryable, Metadata = metadataList.First(), JExpressionTranslated = jExpressionInSearchTranslated });

            // Returns base64 file bytes or the paginated exporter's string, depending on the
            // branch taken.
            return result;
        }
    }
}
