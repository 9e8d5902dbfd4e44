/*
 * Serves HTTP endpoints for StkRomaneioLog, StkRomaneioNfPagamento,
 * StkRomaneioItemParentComposition and StkRomaneioNotasRelacionadasParentComposition, all through
 * the repository field's Context. The search endpoints turn a JSON entity search into a query
 * string with EntitySearch.ParseFromJEntitySearch and pass both strings to the matching context
 * method. The export endpoints take a positional string array, restrict and relabel the entity
 * metadata from a column dictionary, and return Base64 text. Excel exports choose between an
 * in-memory workbook and a paginated one by comparing rows times visible columns with
 * maxObjectExcelReturned. Report exports zip an XML report definition together with two assemblies
 * from the site's bin folder.
 */
namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Data.Common;
    using Beltaro.DataService;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Newtonsoft.Json.Linq;
    using Beltaro.Operacional.Estoque.BV;
    using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;

    public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
    {
        #region Reports

        /// <summary>
        /// Expects at least three positional strings: the JSON entity search, the translated
        /// expression and the column list. A shorter array throws IndexOutOfRangeException before
        /// any query runs.
        /// </summary>
        [Route("GetStkRomaneioLogToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioLogToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpression = parameters[1]; //treenode
            string columns = parameters[2];
            // Each key is a property name to show, in export order. Its value is an optional
            // caption, and an empty value keeps the metadata caption.
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLog), entitySearch);
            // The fixed sort by id gives the exported rows a stable order. The query is not yet
            // executed, so Count below and the exporter each enumerate it again.
            var entities = repository.Context.GetStkRomaneioLogByEntitySearchNoAssociations(queryString, entitySearch).OrderBy("IdStkRomaneioLog asc");
            // The metadata describes the entity's properties. This loop changes the returned
            // PropertyDefinitions objects in place before they are handed to the exporter.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", false, false);
            // With no columns given, the metadata keeps its own visibility, captions and order.
            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // A property is visible only if its exact name is a key. Properties missing
                    // from the dictionary are hidden even if the metadata showed them.
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    // A caption is replaced only for visible properties with a non-empty value.
                    // For example, with {"Data": "", "Usuario": "User"}, Data keeps its caption
                    // and Usuario becomes "User".
                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];

                    // Order is the name's position among the keys as the dictionary enumerates
                    // them, and hidden properties get -1. With keys Usuario then Data, Usuario
                    // gets 0 and Data gets 1.
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The estimate counts cells: 500 rows with 4 visible columns gives 2000, and it must
            // be strictly below maxObjectExcelReturned to take the in-memory branch. When no
            // columns were given, the visible count is whatever the metadata flags already say.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Builds the whole workbook as bytes in one call and returns it Base64-encoded to
                // the caller.
                string file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
                return file;
            }
            else
            {
                // Above the limit, the paginated exporter is given the entity name and returns its
                // own string result. That result is passed back unchanged, with no Base64 step
                // here.
                string file = ExcelExportPagination<StkRomaneioLog>.CreateExcelDocumentFileMapPath("StkRomaneioLog", new ExcelExportPagination<StkRomaneioLog>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioLog>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } });
                return file;
            }
            
            
        }

        /// <summary>
        /// Expects six positional strings: report name, entity search, translated expression,
        /// column list, service bus URL and a boolean flag for media.
        /// </summary>
        [Route("GetStkRomaneioLogToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioLogToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2]; //treenode
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and turns null into
            // false. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLog), entitySearch);
            // No ordering is applied here, unlike the Excel export.
            var entities = repository.Context.GetStkRomaneioLogByEntitySearchNoAssociations(queryString, entitySearch);
            // The second argument is true here but false in the Excel export, so both exports ask
            // GetMetaDataObject for different metadata.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", true, false);

            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];
                        
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the report definition plus the assemblies named in its data source
            // settings.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition does not embed rows. It names the data source assembly, class
            // and method, and stores the raw entity search and service bus URL so the report can
            // fetch data itself.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource", DataSourceObject = "GetStkRomaneioLog", JExpressionTranslated = jexpression, JQueryExpression = entitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Server.MapPath needs HttpContext.Current, which is null outside a request thread and
            // would then throw NullReferenceException.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            // The zip bytes are returned Base64-encoded so they travel as a JSON string.
            string file = Convert.ToBase64String(beltaroZip.GetZipBytes());
            return file;
        }

        #endregion

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioLog")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> GetSampleStkRomaneioLog(string details)
        {
            // A null query string with an empty search asks the context for an unfiltered set.
            // Take(100) and ToList run the query at once, so at most 100 rows are loaded.
            System.Collections.Generic.List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog> entities = repository.Context.GetStkRomaneioLogByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Wrapping the list in AsQueryable means any further query on the result runs in
            // memory over those loaded rows.
            return entities.AsQueryable();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNfPagamento")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamento()
        {
             // The query is returned unexecuted, so the caller or the framework can still compose
             // filters before it runs against the store.
             return repository.Context.GetStkRomaneioNfPagamento();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNfPagamentoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoNoAssociations()
        {
             return repository.Context.GetStkRomaneioNfPagamentoNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNfPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearch(string jEntitySearch)
        {
            // Both the parsed query string and the original JSON are passed on, so the context
            // method receives both forms of the search.
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamento), jEntitySearch);
            return repository.Context.GetStkRomaneioNfPagamentoByEntitySearch(queryString, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNfPagamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamento), jEntitySearch);
            return repository.Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(queryString, jEntitySearch);
        }

        #region Reports

        [Route("GetStkRomaneioNfPagamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNfPagamentoToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpression = parameters[1]; //treenode
            string columns = parameters[2];
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamento), entitySearch);
            // Sorted by IdStkRomaneioNfPagamento for a stable row order; the steps match the
            // StkRomaneioLog Excel export.
            var entities = repository.Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(queryString, entitySearch).OrderBy("IdStkRomaneioNfPagamento asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", false, false);
            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];

                    // Same ordering rule as the other exports: position among the dictionary keys,
                    // or -1 when hidden.
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Same cell-count threshold as above, using this entity's visible property count.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                string file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
                return file;
            }
            else
            {
                // The paginated exporter is typed to StkRomaneioNfPagamento and labelled with that
                // entity name.
                string file = ExcelExportPagination<StkRomaneioNfPagamento>.CreateExcelDocumentFileMapPath("StkRomaneioNfPagamento", new ExcelExportPagination<StkRomaneioNfPagamento>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioNfPagamento>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } });
                return file;
            }
            
            
        }

        [Route("GetStkRomaneioNfPagamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNfPagamentoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2]; //treenode
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            // The same flag parsing rules apply: null gives false, and text other than true or
            // false throws.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNfPagamento), entitySearch);
            var entities = repository.Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(queryString, entitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", true, false);

            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];
                        
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetStkRomaneioNfPagamento, the method the report data source
            // will call for its rows.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource", DataSourceObject = "GetStkRomaneioNfPagamento", JExpressionTranslated = jexpression, JQueryExpression = entitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            string file = Convert.ToBase64String(beltaroZip.GetZipBytes());
            return file;
        }

        #endregion

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioNfPagamento")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> GetSampleStkRomaneioNfPagamento(string details)
        {
            // Loads at most 100 unfiltered rows with the NoAssociations variant and serves them
            // from memory.
            System.Collections.Generic.List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento> entities = repository.Context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Only a NoAssociations search is exposed for this composition type in this part of
            // the controller.
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch);
            return repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(queryString, jEntitySearch);
        }

        #region Reports

        [Route("GetStkRomaneioItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToExcel(string[] parameters)
        {
            string entitySearch = parameters[0];
            string jexpression = parameters[1]; //treenode
            string columns = parameters[2];
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            // Searches written against the item entity are renamed to the composition type, which
            // is the type passed to ParseFromJEntitySearch. The match is ordinal and
            // case-sensitive and includes the opening brace.
            entitySearch = entitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            // Header-entity searches are renamed too. Text made by the line above is not matched
            // again, because "StkRomaneio" there is followed by "Item" and not by a brace.
            entitySearch = entitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), entitySearch);
            // Sorted by IdStkRomaneioItem, a property the composition query is expected to expose.
            var entities = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(queryString, entitySearch).OrderBy("IdStkRomaneioItem asc");
            // The column metadata comes from StkRomaneioItem and not from the composition type.
            // Column names in the dictionary must therefore match StkRomaneioItem property names.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", false, false);
            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];

                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The cell estimate uses the item metadata's visible count against the composition
            // rows.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                string file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } }));
                return file;
            }
            else
            {
                // The paginated file is labelled "StkRomaneioItem", although the rows are typed as
                // the composition.
                string file = ExcelExportPagination<StkRomaneioItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpression } });
                return file;
            }
            
            
        }

        [Route("GetStkRomaneioItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearch = parameters[1];
            string jexpression = parameters[2]; //treenode
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dicColumns = columns.ConvertToDictionary();
            // As in the Excel export, item or header entity names are renamed to the composition
            // type before parsing.
            entitySearch = entitySearch.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
            entitySearch = entitySearch.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), entitySearch);
            var entities = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(queryString, entitySearch);
            // As in the Excel export, the report is laid out from StkRomaneioItem metadata, here
            // with the second flag set to true.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", true, false);

            if (dicColumns.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dicColumns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dicColumns[p.Name].IsNullOrEmpty())
                        p.Caption = dicColumns[p.Name];
                        
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(dicColumns.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // The data source method is named after the composition, and JQueryExpression carries
            // the already renamed search.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource", DataSourceObject = "GetStkRomaneioItemParentComposition", JExpressionTranslated = jexpression, JQueryExpression = entitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            string file = Convert.ToBase64String(beltaroZip.GetZipBytes());
            return file;
        }

        #endregion

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetSampleStkRomaneioItemParentComposition")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition> GetSampleStkRomaneioItemParentComposition(string details)
        {
            // Uses the same 100-row in-memory sample as the other entities, from the composition
            // query.
            System.Collections.Generic.List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemParentComposition> entities = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        [BeltaroOperacionalEstoqueRomaneioNfSaidaController.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadasParentComposition> GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Unlike the item composition, no renaming is applied here. The search must already
            // name the related-notes composition type.
            string queryString = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadasParentComposition), jEntitySearch);
            return repository.Context.GetStkRomaneioNotasRelacionadasParentCompositionByEntitySearchNoAssociations(queryString, jEntitySearch);
        }

    }
}
