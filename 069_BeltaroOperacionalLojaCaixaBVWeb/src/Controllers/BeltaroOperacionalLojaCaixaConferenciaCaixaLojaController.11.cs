/*
 * Serves the LojaPeriodoSelecionar, LojaTerminalSelecionar and LjvAtendimentoPgtoAlteracao data
 * sets over Web API with plain listings, filtered listings, Excel exports, report packages and
 * 100-row samples. A filter arrives as a JSON string. EntitySearch.ParseFromJEntitySearch turns it
 * into a search string for the entity type, and the context methods of the controller's repository
 * member receive both the parsed and the raw form. The export actions first rewrite the entity's
 * property metadata from a client-supplied column list (visibility, caption, order) and then hand
 * the data and metadata to the Excel or report builders. The Excel export uses the controller's
 * maxObjectExcelReturned member to choose between an in-memory workbook and a paginated export, so
 * the two branches return different kinds of string.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
    using Beltaro.Tools;

    /// <summary>
    /// Web API Controller.
    /// </summary>
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        /// <summary>
        /// Returns a list of LojaPeriodoSelecionar.
        /// </summary>
        /// <returns>IQueryable of LojaPeriodoSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaPeriodoSelecionarNoAssociations")]
        [HttpGet]
        public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarNoAssociations()
        {
            // AsQueryable adapts the repository result to the IQueryable return type; if that
            // result already implements IQueryable<T>, it is returned as it is.
            return repository.Context.GetLojaPeriodoSelecionarNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Returns a list of LojaPeriodoSelecionar by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LojaPeriodoSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaPeriodoSelecionarByEntitySearch")]
        [HttpGet]
        public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearch(string jEntitySearch)
        {
            // The same JSON string is used twice: it is parsed into a search typed for
            // LojaPeriodoSelecionar, and it is also passed raw, so the context method receives
            // both forms of one filter.
            return repository.Context.GetLojaPeriodoSelecionarByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LojaPeriodoSelecionar), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Returns a list of LojaPeriodoSelecionar by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LojaPeriodoSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaPeriodoSelecionarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This works like the search action above but calls the NoAssociations variant of the
            // context query, which is also the query the export actions use.
            return repository.Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaPeriodoSelecionar), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Method to export filtered data
        /// </summary>
        /// <returns>URL to download Excel</returns>
        /// <param name="parameters">Parameters to export</param>
        [Route("GetLojaPeriodoSelecionarToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaPeriodoSelecionarToExcel([FromBody]string[] parameters)
        {
            // The body is a positional array: [0] is the filter JSON, [1] is the translated
            // expression and [2] is the column definitions JSON. A body with fewer than three
            // entries throws IndexOutOfRangeException before any query runs.
            string jarrayFilter = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyDefinitions = parameters[2];
            
            // The result maps property names to optional captions. The order of its keys is later
            // used as the column order of the export.
            Dictionary<string, string> orderedProperties = StringExtension.ConvertToDictionary(jPropertyDefinitions);
            
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LojaPeriodoSelecionar), jarrayFilter);
            // The dynamic LINQ OrderBy string sorts rows by IdLoja ascending, so both export
            // branches see the rows in the same order. The query does not run here; it runs first
            // at Count() below.
            IQueryable<LojaPeriodoSelecionar> entities = repository.Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(entitySearch, jarrayFilter).AsQueryable().OrderBy("IdLoja asc");
            // The metadata is looked up by the entity's full type name, and only its first element
            // is used from here on.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar");
            // When the client sends no columns, the metadata's own IsBrowsable, Caption and Order
            // values stay as loaded, so every default column is exported.
            if (orderedProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // Any property the client did not list is hidden, even if the metadata marked
                    // it browsable.
                    pd.IsBrowsable = orderedProperties.ContainsKey(pd.Name);
                    // Because && short-circuits, the dictionary indexer is read only for listed
                    // properties; reading it for an unlisted name would throw
                    // KeyNotFoundException. An empty or null caption keeps the metadata caption.
                    pd.Caption = pd.IsBrowsable && !orderedProperties[pd.Name].IsNullOrEmpty() ? orderedProperties[pd.Name] : pd.Caption;
                    // The column position is the index of the name in the key list. For keys
                    // {"Nome","IdLoja"}, Nome gets 0 and IdLoja gets 1, and hidden properties get
                    // -1. The key array is rebuilt once for each property.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(orderedProperties.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            // In one branch this string holds the file content and in the other it holds whatever
            // the paginated exporter returns.
            string uriToFile;
            // Size is estimated as rows × visible columns, and Count() runs the query against the
            // store. For example, 2,000 rows × 12 columns gives 24,000 cells. The in-memory path
            // is taken only when that product is strictly below maxObjectExcelReturned; a product
            // equal to it goes to the paginated path.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                ExcelExport.EntitiesToExport exportEntity = new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // In the small-export branch, the workbook bytes themselves are Base64-encoded and
                // returned in the response body.
                uriToFile = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] { exportEntity }));
            }
            else
            {
                ExcelExportPagination<LojaPeriodoSelecionar>.EntitiesToExport exportEntity = new ExcelExportPagination<LojaPeriodoSelecionar>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // In the large-export branch, the entity name and the same data and metadata go to
                // the paginated exporter, and its string result is returned without any Base64
                // encoding.
                uriToFile = (ExcelExportPagination<LojaPeriodoSelecionar>.CreateExcelDocumentFileMapPath("LojaPeriodoSelecionar", new[] { exportEntity }));
            }

            return uriToFile;
        }

        /// <summary>
        /// Gets the XML file formatted with queried result
        /// </summary>
        /// <returns>URL to download report</returns>
        /// <param name="parameters">Parameters to export</param>
        [Route("GetLojaPeriodoSelecionarToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaPeriodoSelecionarToReportXml([FromBody]string[] parameters)
        {
            // The body has six positional entries. Entry [5] goes through Convert.ToBoolean, which
            // accepts "True" or "False" in any case, returns false for null and throws
            // FormatException for any other text.
            string reportName = parameters[0];
            string jarrayFilter = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyDefinitions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool reportHasMedia = Convert.ToBoolean(parameters[5]);
            // Here the column dictionary only shapes the report's metadata; unlike the Excel
            // export, no rows are counted or sorted in this action.
            Dictionary<string, string> orderedProperties = StringExtension.ConvertToDictionary(jPropertyDefinitions);
            
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LojaPeriodoSelecionar), jarrayFilter);
            IEnumerable<LojaPeriodoSelecionar> entities = repository.Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(entitySearch, jarrayFilter);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaPeriodoSelecionar", true);
            if (orderedProperties.Count > 0)
            {
                // This applies the same visibility, caption and order rewrite as the Excel export,
                // so report columns follow the client's list.
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = orderedProperties.ContainsKey(pd.Name);
                    pd.Caption = pd.IsBrowsable && !orderedProperties[pd.Name].IsNullOrEmpty() ? orderedProperties[pd.Name] : pd.Caption;
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(orderedProperties.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            // The package holds the report definition under reportName + ".trdx" and two
            // assemblies from bin. The definition names its data source by assembly, type and
            // method strings, and the first DLL added below has that assembly name. The filter
            // JSON and the service bus URL are stored in the definition rather than evaluated
            // here.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx",
                                     ReportExport.CreateXmlReport(
                                        new ReportExport.EntitiesToExport
                                        {
                                            ReportName = reportName,
                                            Metadata = metadata.First(),
                                            DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                                            DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                                            DataSourceObject = "GetLojaPeriodoSelecionar",
                                            JExpressionTranslated = jExpressionTranslated,
                                            JQueryExpression = jarrayFilter,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = reportHasMedia
                                        })
                                     );

            // MapPath resolves "~/bin" against the web application's root. HttpContext.Current is
            // available only while an ASP.NET request is being handled on this thread.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The whole zip is returned as one Base64 string that the client must decode.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns a sample of LojaPeriodoSelecionar for query builder.
        /// </summary>
        /// <param name="details">The details returned.</param>
        /// <returns>IQueryable of LojaPeriodoSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLojaPeriodoSelecionar")]
        [HttpGet]
        public IQueryable<LojaPeriodoSelecionar> GetSampleLojaPeriodoSelecionar(string details)
        {
            // A null search with an empty JSON string is passed, and Take(100) limits the result.
            // ToList runs the query at this point, so the returned queryable is backed by at most
            // 100 rows held in memory.
            List<LojaPeriodoSelecionar> entities = repository.Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        
        /// <summary>
        /// Returns a list of LojaTerminalSelecionar.
        /// </summary>
        /// <returns>IQueryable of LojaTerminalSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTerminalSelecionar")]
        [HttpGet]
        public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionar()
        {
            // This uses the context's full LojaTerminalSelecionar query, which is the counterpart
            // of the NoAssociations listing below.
            return repository.Context.GetLojaTerminalSelecionar().AsQueryable();
        }
        
        /// <summary>
        /// Returns a list of LojaTerminalSelecionar.
        /// </summary>
        /// <returns>IQueryable of LojaTerminalSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTerminalSelecionarNoAssociations")]
        [HttpGet]
        public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionarNoAssociations()
        {
            // AsQueryable adapts the repository result to the action's IQueryable return type.
            return repository.Context.GetLojaTerminalSelecionarNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Returns a list of LojaTerminalSelecionar by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LojaTerminalSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTerminalSelecionarByEntitySearch")]
        [HttpGet]
        public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearch(string jEntitySearch)
        {
            // The JSON filter is parsed against LojaTerminalSelecionar, and the parsed and raw
            // forms are passed together.
            return repository.Context.GetLojaTerminalSelecionarByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LojaTerminalSelecionar), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Returns a list of LojaTerminalSelecionar by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LojaTerminalSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTerminalSelecionarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This is the NoAssociations form of the terminal search and the same query that the
            // terminal exports run.
            return repository.Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaTerminalSelecionar), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Method to export filtered data
        /// </summary>
        /// <returns>URL to download Excel</returns>
        /// <param name="parameters">Parameters to export</param>
        [Route("GetLojaTerminalSelecionarToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaTerminalSelecionarToExcel([FromBody]string[] parameters)
        {
            // The body uses the same three-entry positional layout as the other Excel exports:
            // filter, translated expression, column definitions.
            string jarrayFilter = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyDefinitions = parameters[2];
            
            Dictionary<string, string> orderedProperties = StringExtension.ConvertToDictionary(jPropertyDefinitions);
            
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LojaTerminalSelecionar), jarrayFilter);
            // Terminal rows are also sorted by IdLoja ascending before counting and export.
            IQueryable<LojaTerminalSelecionar> entities = repository.Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(entitySearch, jarrayFilter).AsQueryable().OrderBy("IdLoja asc");
            // The metadata lookup uses the LojaTerminalSelecionar full type name; a different name
            // would give a different column set.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar");
            if (orderedProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // An unlisted property is hidden, a listed one is shown.
                    pd.IsBrowsable = orderedProperties.ContainsKey(pd.Name);
                    // A caption is overridden only when the client supplied a non-empty one; the
                    // short-circuit keeps unlisted names away from the indexer.
                    pd.Caption = pd.IsBrowsable && !orderedProperties[pd.Name].IsNullOrEmpty() ? orderedProperties[pd.Name] : pd.Caption;
                    // The position in the client's key list becomes the column order, and hidden
                    // columns get -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(orderedProperties.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            string uriToFile;
            // The same rows × visible-columns limit against maxObjectExcelReturned chooses the
            // branch, and Count() runs the query here.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                ExcelExport.EntitiesToExport exportEntity = new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // The small export returns the workbook content Base64-encoded.
                uriToFile = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] { exportEntity }));
            }
            else
            {
                ExcelExportPagination<LojaTerminalSelecionar>.EntitiesToExport exportEntity = new ExcelExportPagination<LojaTerminalSelecionar>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // The large export passes "LojaTerminalSelecionar" as the name given to the
                // paginated exporter.
                uriToFile = (ExcelExportPagination<LojaTerminalSelecionar>.CreateExcelDocumentFileMapPath("LojaTerminalSelecionar", new[] { exportEntity }));
            }

            return uriToFile;
        }

        /// <summary>
        /// Gets the XML file formatted with queried result
        /// </summary>
        /// <returns>URL to download report</returns>
        /// <param name="parameters">Parameters to export</param>
        [Route("GetLojaTerminalSelecionarToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaTerminalSelecionarToReportXml([FromBody]string[] parameters)
        {
            // The six positional entries match the other report action, and entry [5] must be
            // parseable by Convert.ToBoolean.
            string reportName = parameters[0];
            string jarrayFilter = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertyDefinitions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool reportHasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> orderedProperties = StringExtension.ConvertToDictionary(jPropertyDefinitions);
            
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LojaTerminalSelecionar), jarrayFilter);
            IEnumerable<LojaTerminalSelecionar> entities = repository.Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(entitySearch, jarrayFilter);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTerminalSelecionar", true);
            if (orderedProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // This is the same column rewrite as in the Excel exports, applied to the
                    // metadata that the report definition embeds.
                    pd.IsBrowsable = orderedProperties.ContainsKey(pd.Name);
                    pd.Caption = pd.IsBrowsable && !orderedProperties[pd.Name].IsNullOrEmpty() ? orderedProperties[pd.Name] : pd.Caption;
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(orderedProperties.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // Only DataSourceObject differs from the LojaPeriodoSelecionar report. It names
            // GetLojaTerminalSelecionar within the same data source type and assembly.
            beltaroZip.AddStringContent(reportName + ".trdx",
                                     ReportExport.CreateXmlReport(
                                        new ReportExport.EntitiesToExport
                                        {
                                            ReportName = reportName,
                                            Metadata = metadata.First(),
                                            DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                                            DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                                            DataSourceObject = "GetLojaTerminalSelecionar",
                                            JExpressionTranslated = jExpressionTranslated,
                                            JQueryExpression = jarrayFilter,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = reportHasMedia
                                        })
                                     );

            // Both assemblies are added from the application's bin folder, as in the other report
            // action.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip bytes are returned as Base64 text.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns a sample of LojaTerminalSelecionar for query builder.
        /// </summary>
        /// <param name="details">The details returned.</param>
        /// <returns>IQueryable of LojaTerminalSelecionar.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLojaTerminalSelecionar")]
        [HttpGet]
        public IQueryable<LojaTerminalSelecionar> GetSampleLojaTerminalSelecionar(string details)
        {
            // This is a sample of at most 100 terminal rows, loaded into memory before it is
            // returned.
            List<LojaTerminalSelecionar> entities = repository.Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        
        /// <summary>
        /// Returns a list of LjvAtendimentoPgtoAlteracao.
        /// </summary>
        /// <returns>IQueryable of LjvAtendimentoPgtoAlteracao.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracao")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
        {
            // Here the context already returns an IQueryable, so unlike the other two entity types
            // no AsQueryable call is needed.
            return repository.Context.GetLjvAtendimentoPgtoAlteracao();
        }
        
        /// <summary>
        /// Returns a list of LjvAtendimentoPgtoAlteracao.
        /// </summary>
        /// <returns>IQueryable of LjvAtendimentoPgtoAlteracao.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoNoAssociations()
        {
            // The NoAssociations listing is returned directly from the context without any
            // wrapping.
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoNoAssociations();
        }

        /// <summary>
        /// Returns a list of LjvAtendimentoPgtoAlteracao by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LjvAtendimentoPgtoAlteracao.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch(string jEntitySearch)
        {
            // The filter is parsed against LjvAtendimentoPgtoAlteracao, and the context's
            // queryable result is returned as it is.
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Returns a list of LjvAtendimentoPgtoAlteracao by a entity search.
        /// </summary>
        /// <param name="jEntitySearch">String with the JSON format of entity search to be used.</param>
        /// <returns>IQueryable of LjvAtendimentoPgtoAlteracao.</returns>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This NoAssociations search is the query that the LjvAtendimentoPgtoAlteracao Excel
            // export runs below.
            return repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Method to export filtered data
        /// </summary>
        /// <returns>URL to download Excel</returns>
        /// <param name="parameters">Parameters to export</param>
        [Route("GetLjvAtendimentoPgtoAlteracaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLjvAtendimentoPgtoAlteracaoToExcel([FromBody]string[] parameters)
        {
            // The body layout is the same as in the other Excel exports; fewer than three entries
            // throws IndexOutOfRangeException.
            string jarrayFilter = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertyDefinitions = parameters[2];
            
            Dictionary<string, string> orderedProperties = StringExtension.ConvertToDictionary(jPropertyDefinitions);
            
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jarrayFilter);
            // Rows are sorted by Agencia ascending rather than IdLoja, and OrderBy is applied
            // straight to the context's queryable.
            IQueryable<LjvAtendimentoPgtoAlteracao> entities = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(entitySearch, jarrayFilter).OrderBy("Agencia asc");
            // The metadata is looked up by the LjvAtendimentoPgtoAlteracao full type name, and
            // only the first entry is used.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao");
            if (orderedProperties.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadata[0].Properties)
                {
                    // Client-listed properties become visible and all others are hidden.
                    pd.IsBrowsable = orderedProperties.ContainsKey(pd.Name);
                    // The metadata caption is kept when the client's caption is empty or null.
                    pd.Caption = pd.IsBrowsable && !orderedProperties[pd.Name].IsNullOrEmpty() ? orderedProperties[pd.Name] : pd.Caption;
                    // Listed columns take their key-list index as their order, and hidden ones get
                    // -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(orderedProperties.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            string uriToFile;
            // Count() runs the sorted query, and its row count times the visible columns is
            // compared with maxObjectExcelReturned to pick the export path.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                ExcelExport.EntitiesToExport exportEntity = new ExcelExport.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // The small export returns the workbook bytes encoded as Base64.
                uriToFile = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] { exportEntity }));
            }
            else
            {
                ExcelExportPagination<LjvAtendimentoPgtoAlteracao>.EntitiesToExport exportEntity = new ExcelExportPagination<LjvAtendimentoPgtoAlteracao>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                };

                // The large export is built by the paginated exporter under the name
                // "LjvAtendimentoPgtoAlteracao", and its string result is returned unchanged.
                uriToFile = (ExcelExportPagination<LjvAtendimentoPgtoAlteracao>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgtoAlteracao", new[] { exportEntity }));
            }

            return uriToFile;
        }
    }
}
