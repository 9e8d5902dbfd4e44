/*
 * Web API actions that expose four entity sets (LnfNotaFiscalEntradaParcela,
 * LnfNotaFiscalItemEntradaRomaneio, LnfNotaFiscalItemEntradaVeiculo and LnfNotaFiscalRateio)
 * through the class's shared repository.Context. The plain and search actions hand back the
 * repository's IQueryable results. The search actions parse a JSON entity search with
 * EntitySearch.ParseFromJEntitySearch and pass both the parsed object and the raw string on. The
 * export actions take a positional string array and rewrite the entity metadata from column
 * options, setting which properties are visible, their captions and their order. They then return
 * either a Base64 Excel workbook or a Base64 zip holding a .trdx report definition plus two
 * assemblies from the site's bin folder. Sample actions load at most 100 unfiltered rows into
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Adm.NF.BV;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    ///     API Controller for Data Service
    /// </summary>
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        /// <summary>
        /// Build the report definition for LnfNotaFiscalEntradaParcela, zip it with the report assemblies and convert to Base64 string. This string is used in the Report Viewer
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLnfNotaFiscalEntradaParcelaToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalEntradaParcelaToReportXml(string[] parameters)
        {
            // The parameters array is read by position: 0 report name, 1 query expression, 2
            // translated expression, 3 column options, 4 service bus URL, 5 media flag. An array
            // shorter than six entries throws IndexOutOfRangeException before any work is done.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var colOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The column options become a map from property name to caption. An empty map leaves
            // the stored metadata untouched by the block below.
            Dictionary<string, string> displayNames = colOptions.ConvertToDictionary();

            // The same JSON string is parsed into an EntitySearch for this entity type. The parsed
            // object and the raw text are then both passed to the repository call.
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntradaParcela), jQueryExpression, false);
            var query = repository.Context.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // The report path asks for metadata with the second argument true, while the Excel
            // actions in this class pass false.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntradaParcela", true);

            // Visibility, caption and order are rewritten only when column options were sent;
            // otherwise every property keeps its stored settings.
            if (displayNames.Count > 0)
            {
                // metadata[0] is the same object later passed as metadata.First(), so the changes
                // made here reach the export.
                foreach (var propDef in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in the options. Option keys
                    // that match no property are ignored.
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);

                    // An empty caption in the options still shows the column but keeps its default
                    // caption. For example, {"Valor":""} makes Valor visible with its stored
                    // caption.
                    if (propDef.IsBrowsable && !displayNames[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = displayNames[propDef.Name];

                    // Order is the key's position in the dictionary's key sequence, and hidden
                    // properties get -1. For keys Data then Valor, Data gets 0, Valor gets 1 and
                    // every other property gets -1. The key array is rebuilt for each property.
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // One zip archive collects the report definition and the two assemblies added below.
            var zip = new BeltaroZip();

            // The entry is named after the report, so "Parcelas" becomes "Parcelas.trdx". The
            // definition receives data source names and the two expressions rather than query
            // rows, and DataSourceObject names the data source method to call.
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalEntradaParcela",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // MapPath resolves ~/bin against the application root through HttpContext.Current.
            // This needs a live request context, so the action must run on the request's thread.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            // The zip bytes are Base64-encoded so the archive travels as a plain string response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        ///     Get a sample LnfNotaFiscalEntradaParcela
        /// </summary>
        /// <param name="details">Details</param>
        /// <returns>IQueryable<LnfNotaFiscalEntradaParcela></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalEntradaParcela")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalEntradaParcela> GetSampleLnfNotaFiscalEntradaParcela(string details)
        {
            // The repository is called with no search (null and an empty expression), and
            // Take(100) caps the rows. ToList runs the query now, so the returned IQueryable wraps
            // an in-memory list, and any further query options apply only to those rows.
            var entities = this.repository.Context.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        /// <summary>
        ///     Get all LnfNotaFiscalItemEntradaRomaneioes
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaRomaneio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneio")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            // The repository's query is returned without being run, so filtering or paging the
            // caller applies is composed onto it before execution.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneio();
        }
		       /// <summary>
        ///     Get all LnfNotaFiscalItemEntradaRomaneioes
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaRomaneio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioNoAssociations")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioNoAssociations()
        {
            // Same shape as the action above, but it calls the repository's NoAssociations
            // variant.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioNoAssociations();
        }

        /// <summary>
        ///     Get a LnfNotaFiscalItemEntradaRomaneio by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaRomaneio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed for LnfNotaFiscalItemEntradaRomaneio. An unparsable string
            // fails here, inside the parse call, before the repository is reached.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        ///     Get a LnfNotaFiscalItemEntradaRomaneio by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaRomaneio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the action above, passed to the NoAssociations search instead.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        /// Export the LnfNotaFiscalItemEntradaRomaneio query to an Excel document
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLnfNotaFiscalItemEntradaRomaneioToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaRomaneioToExcel(string[] parameters)
        {
            // Excel exports take three positional entries (query expression, translated
            // expression, column options), with no report name, service bus URL or media flag.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var colOptions = parameters[2];
            Dictionary<string, string> displayNames = colOptions.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jQueryExpression, false);
            // The dynamic OrderBy from Beltaro.LinqExtensions.Dynamic takes the sort as text. Rows
            // are exported in ascending IdNotaFiscalItemEntradaRomaneio order, and a property name
            // that does not exist would fail when the ordering is built.
            var query = repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdNotaFiscalItemEntradaRomaneio asc");

            // Metadata is loaded with false here, unlike the report action below, which passes
            // true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio", false);

            if (displayNames.Count > 0)
            {
                // Same column rules as the report action. This must run before the size check,
                // because that check counts the properties left visible.
                foreach (var propDef in metadata[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);

                    if (propDef.IsBrowsable && !displayNames[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            string result;
            // The export size is rows times visible columns, compared with maxObjectExcelReturned.
            // With 2,000 rows and 10 visible columns the product is 20,000; under a limit of
            // 50,000 that takes the direct branch. A product equal to the limit goes to the
            // paginated branch. Count() runs its own query before the export enumerates the rows
            // again.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // For smaller exports the whole workbook is built in memory, and its bytes are
                // Base64-encoded here.
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // Larger exports go to the paginated exporter, which gets the entity name and the
                // same query and metadata. The string it returns is passed back as is, with no
                // Base64 step in this action.
                result = ExcelExportPagination<LnfNotaFiscalItemEntradaRomaneio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaRomaneio", new ExcelExportPagination<LnfNotaFiscalItemEntradaRomaneio>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalItemEntradaRomaneio>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }

            return result;
        }
        /// <summary>
        /// Build the report definition for LnfNotaFiscalItemEntradaRomaneio, zip it with the report assemblies and convert to Base64 string. This string is used in the Report Viewer
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLnfNotaFiscalItemEntradaRomaneioToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaRomaneioToReportXml(string[] parameters)
        {
            // Same six-entry parameter layout as the Parcela report action.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var colOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> displayNames = colOptions.ConvertToDictionary();

            // The query expression is parsed for LnfNotaFiscalItemEntradaRomaneio before the
            // repository search is built.
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaRomaneio), jQueryExpression, false);
            var query = repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // Report metadata is requested with true, matching the Parcela report action.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio", true);

            if (displayNames.Count > 0)
            {
                foreach (var propDef in metadata[0].Properties)
                {
                    // Visibility, caption and order follow the same rules as in the Parcela report
                    // action, keyed by the option names.
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);

                    if (propDef.IsBrowsable && !displayNames[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            var zip = new BeltaroZip();

            // DataSourceObject names GetLnfNotaFiscalItemEntradaRomaneio inside
            // NotaFiscalEntradaDataSource, which is held in the Beltaro.Adm.NF.BV.Reports assembly
            // zipped below.
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Both assemblies come from ~/bin and need the current HTTP context, as in the Parcela
            // report.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            // The whole archive is returned as one Base64 string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        ///     Get a sample LnfNotaFiscalItemEntradaRomaneio
        /// </summary>
        /// <param name="details">Details</param>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaRomaneio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaRomaneio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetSampleLnfNotaFiscalItemEntradaRomaneio(string details)
        {
            // At most 100 unfiltered rows are loaded into memory, and the returned query works
            // over that list.
            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        /// <summary>
        ///     Get all LnfNotaFiscalItemEntradaVeiculoes
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaVeiculo></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaVeiculo")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculo()
        {
            // Returns the repository's deferred query for every LnfNotaFiscalItemEntradaVeiculo.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaVeiculo();
        }
		       /// <summary>
        ///     Get all LnfNotaFiscalItemEntradaVeiculoes
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaVeiculo></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaVeiculoNoAssociations")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoNoAssociations()
        {
            // Calls the NoAssociations variant of the repository getter.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaVeiculoNoAssociations();
        }

        /// <summary>
        ///     Get a LnfNotaFiscalItemEntradaVeiculo by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaVeiculo></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed for LnfNotaFiscalItemEntradaVeiculo, and the raw text is
            // passed along with it.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        ///     Get a LnfNotaFiscalItemEntradaVeiculo by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaVeiculo></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing, passed to the NoAssociations search.
            return this.repository.Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        /// Export the LnfNotaFiscalItemEntradaVeiculo query to an Excel document
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLnfNotaFiscalItemEntradaVeiculoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaVeiculoToExcel(string[] parameters)
        {
            // Three positional entries, as in the Romaneio Excel action; a shorter array throws
            // IndexOutOfRangeException.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var colOptions = parameters[2];
            Dictionary<string, string> displayNames = colOptions.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), jQueryExpression, false);
            // Rows are ordered by IdNotaFiscalItemEntrada ascending, the property named in this
            // sort string.
            var query = repository.Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdNotaFiscalItemEntrada asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo", false);

            if (displayNames.Count > 0)
            {
                // Same column rules, applied before the size check so hidden columns are left out
                // of the product.
                foreach (var propDef in metadata[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);

                    if (propDef.IsBrowsable && !displayNames[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            string result;
            // For example, 10,000 rows with 8 visible columns give 80,000, and a limit of 50,000
            // sends this export to the paginated branch.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The direct branch returns the workbook bytes as Base64.
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // The paginated exporter's string result is returned unchanged, as in the Romaneio
                // export.
                result = ExcelExportPagination<LnfNotaFiscalItemEntradaVeiculo>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaVeiculo", new ExcelExportPagination<LnfNotaFiscalItemEntradaVeiculo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LnfNotaFiscalItemEntradaVeiculo>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }

            return result;
        }
        /// <summary>
        /// Build the report definition for LnfNotaFiscalItemEntradaVeiculo, zip it with the report assemblies and convert to Base64 string. This string is used in the Report Viewer
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [Route("GetLnfNotaFiscalItemEntradaVeiculoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaVeiculoToReportXml(string[] parameters)
        {
            // Six positional entries are read here; index 5 must parse as a boolean.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var colOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> displayNames = colOptions.ConvertToDictionary();

            // The parsed search targets LnfNotaFiscalItemEntradaVeiculo.
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaVeiculo), jQueryExpression, false);
            var query = repository.Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);

            // Report metadata is requested with true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo", true);

            if (displayNames.Count > 0)
            {
                foreach (var propDef in metadata[0].Properties)
                {
                    // Column options are applied with the same visibility, caption and order rules
                    // as the other actions.
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);

                    if (propDef.IsBrowsable && !displayNames[propDef.Name].IsNullOrEmpty())
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            var zip = new BeltaroZip();

            // The definition points at the GetLnfNotaFiscalItemEntradaVeiculo data source method,
            // and the .trdx entry is named from parameters[0].
            zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaVeiculo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The report assembly and the business assembly are added from the site's bin folder
            // next to the definition.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        ///     Get a sample LnfNotaFiscalItemEntradaVeiculo
        /// </summary>
        /// <param name="details">Details</param>
        /// <returns>IQueryable<LnfNotaFiscalItemEntradaVeiculo></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaVeiculo")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaVeiculo> GetSampleLnfNotaFiscalItemEntradaVeiculo(string details)
        {
            // Only the first 100 rows of an unfiltered search are loaded, and the list is wrapped
            // as an IQueryable.
            var entities = this.repository.Context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        /// <summary>
        ///     Get all LnfNotaFiscalRateios
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalRateio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateio")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            // Returns the repository's deferred query for LnfNotaFiscalRateio.
            return this.repository.Context.GetLnfNotaFiscalRateio();
        }
		       /// <summary>
        ///     Get all LnfNotaFiscalRateios
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalRateio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioNoAssociations")]
        [HttpGet]
		public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioNoAssociations()
        {
            // NoAssociations variant of the repository getter for LnfNotaFiscalRateio.
            return this.repository.Context.GetLnfNotaFiscalRateioNoAssociations();
        }

        /// <summary>
        ///     Get a LnfNotaFiscalRateio by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalRateio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed for LnfNotaFiscalRateio, and both the parsed and raw forms
            // are passed on.
            return this.repository.Context.GetLnfNotaFiscalRateioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch, false), jEntitySearch);
        }
        /// <summary>
        ///     Get a LnfNotaFiscalRateio by EntitySearch
        /// </summary>
        /// <returns>IQueryable<LnfNotaFiscalRateio></returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing, passed to the NoAssociations search for LnfNotaFiscalRateio.
            return this.repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch, false), jEntitySearch);
        }
		  }
}
