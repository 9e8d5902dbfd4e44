/*
 * Exposes authorized HTTP endpoints that read four romaneio-related entity sets through the shared
 * `repository` context and export some of them as Excel files or zipped report definitions. Each
 * entity gets the same family of actions: a full query, a query without associations, queries
 * filtered by a JSON entity search, and, for some, Excel export, report export and a 100-row
 * sample. The export actions unpack a positional string array, parse the search expression, build
 * the query and load the entity's metadata. They then rewrite that metadata's column visibility,
 * captions and order from a configuration dictionary before passing query and metadata to an
 * exporter. Excel exports also compare an estimated cell count against `maxObjectExcelReturned` to
 * choose between an inline file and a paginated exporter.
 */
namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Estoque.BV;
    using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
    using Beltaro.Tools;

    public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
    {
        #region GetStkRomaneioNotasRetornoDevolucao
        /// <summary>
        /// Produces a zipped report definition for StkRomaneioNotasRetornoDevolucao and returns it
        /// as base64 text. The definition refers to a data source by assembly, type and member name
        /// together with the search expression, so it carries no rows from this request.
        /// </summary>
        [Route("GetStkRomaneioNotasRetornoDevolucaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioNotasRetornoDevolucaoToReportXml(string[] parameters)
        {
            // The array is positional: module name, search expression, translated expression,
            // column configuration, service bus URL and media flag. Fewer than six elements throws
            // IndexOutOfRangeException before any work is done.
            string moduleMetaData = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jConfiguration = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean on a string accepts "true" or "false" in any case and returns
            // false for null. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values are captions; the order of the keys later becomes
            // the column order.
            var columnCaptionDictionary = jConfiguration.ConvertToDictionary();
            // The raw expression is parsed against the entity type, and the resulting string is
            // passed to the repository together with the raw expression.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jExpression, false, false, false);
            var query = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // Report exports pass true as the second flag, while the Excel exports below pass
            // false for the same entity.
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", true, false);

            // An empty configuration leaves the loaded metadata untouched, so every column keeps
            // its default visibility, caption and order.
            if (columnCaptionDictionary.Count > 0)
            {
                // The loop mutates metaDataList[0] in place, and that same object is handed to the
                // exporter through metaDataList.First(), so these edits shape the output.
                foreach (PropertyDefinitions item in metaDataList[0].Properties)
                {
                    // Only properties named in the configuration stay visible; every other
                    // property is hidden.
                    item.IsBrowsable = columnCaptionDictionary.ContainsKey(item.Name);

                    // A blank caption in the configuration keeps the metadata's existing caption
                    // instead of clearing it.
                    if (item.IsBrowsable && !columnCaptionDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnCaptionDictionary[item.Name];

                    // Column order is the property's index in the key sequence. With keys [Numero,
                    // Data], Data gets 1 and a property absent from the keys gets -1. The key
                    // array is rebuilt for every property.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnCaptionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The zip holds the .trdx definition named after the module plus the two assemblies
            // that the definition references.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(moduleMetaData + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = moduleMetaData,
                Metadata = metaDataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioNotasRetornoDevolucao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath turns the app-relative bin path into a physical path. It needs
            // HttpContext.Current, which is null outside a request thread.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            // Base64 lets the binary zip travel back as the string return value.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 rows with no filter, using a null search and an empty expression.
        /// </summary>
        [HttpGet]
        [Route("GetSampleStkRomaneioNotasRetornoDevolucao")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetSampleStkRomaneioNotasRetornoDevolucao(string details)
        {
            // ToList runs the query here, so the IQueryable returned next wraps an in-memory list
            // and any further query options apply in memory.
            var sample = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable<StkRomaneioNotasRetornoDevolucao>();
        }
        #endregion

        #region GetStkRomaneioItemCriticas
        /// <summary>
        /// The query stays deferred, so nothing is read from the store until the result is
        /// enumerated.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemCriticas")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            return repository.Context.GetStkRomaneioItemCriticas();
        }

        /// <summary>
        /// Same rows as the action above, but fetched through the repository method that omits
        /// associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemCriticasNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemCriticasNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against StkRomaneioItemCriticas and passes both the parsed form and
        /// the raw text to the repository.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemCriticasByEntitySearch")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemCriticasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the previous action, but it calls the repository method that omits
        /// associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemCriticasByEntitySearchNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Exports StkRomaneioItemCriticas to Excel. The array carries search expression,
        /// translated expression and column configuration at positions 0 to 2, and fewer than three
        /// elements throws.
        /// </summary>
        [Route("GetStkRomaneioItemCriticasToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemCriticasToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jConfiguration = parameters[2];

            var columnCaptionDictionary = jConfiguration.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jExpression, false, false, false);
            // The dynamic OrderBy sorts by IdStkRomaneioItem ascending, which gives both export
            // paths the same deterministic row order.
            var query = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdStkRomaneioItem asc");
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", false, false);

            if (columnCaptionDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in metaDataList[0].Properties)
                {
                    item.IsBrowsable = columnCaptionDictionary.ContainsKey(item.Name);

                    if (item.IsBrowsable && !columnCaptionDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnCaptionDictionary[item.Name];

                    item.Order = item.IsBrowsable ? Array.IndexOf(columnCaptionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Estimates cells as rows times visible columns. For example, 2,000 rows with 10
            // visible columns gives 20,000, and the inline path is taken only when that is below
            // maxObjectExcelReturned. With no visible columns the product is 0, so the inline path
            // is always taken. Count() executes the query once and the export enumerates it again.
            if ((query.Count() * metaDataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Despite its name, filePath holds the generated workbook bytes encoded as base64,
                // not a path.
                string filePath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));

                return filePath;
            }
            else
            {
                // Above the limit, the same query, metadata and translated expression go to the
                // paginated exporter inside a one-element array.
                var dictionaryForPagination = new ExcelExportPagination<StkRomaneioItemCriticas>.EntitiesToExport[] {
                    new ExcelExportPagination<StkRomaneioItemCriticas>.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                };

                // Returns whatever the paginated exporter produces for the name
                // "StkRomaneioItemCriticas", rather than base64 content built in this action.
                return ExcelExportPagination<StkRomaneioItemCriticas>.CreateExcelDocumentFileMapPath("StkRomaneioItemCriticas", dictionaryForPagination);
            }
        }

        /// <summary>
        /// Report export for StkRomaneioItemCriticas. It follows the same six-parameter layout and
        /// steps as the report export above, and only the entity type, metadata name and
        /// DataSourceObject differ.
        /// </summary>
        [Route("GetStkRomaneioItemCriticasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemCriticasToReportXml(string[] parameters)
        {
            string moduleMetaData = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jConfiguration = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnCaptionDictionary = jConfiguration.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jExpression, false, false, false);
            var query = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // The true flag matches the other report export; the Excel export for this entity
            // passes false.
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", true, false);

            // Same caption, visibility and order rewrite as the other exports: keys listed in the
            // configuration become visible columns, ordered by key position.
            if (columnCaptionDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in metaDataList[0].Properties)
                {
                    item.IsBrowsable = columnCaptionDictionary.ContainsKey(item.Name);

                    if (item.IsBrowsable && !columnCaptionDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnCaptionDictionary[item.Name];

                    item.Order = item.IsBrowsable ? Array.IndexOf(columnCaptionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // DataSourceObject names GetStkRomaneioItemCriticas, so the report's data source
            // member must keep that name for the definition to resolve.
            zip.AddStringContent(moduleMetaData + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = moduleMetaData,
                Metadata = metaDataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioItemCriticas",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are read from the site's bin folder at request time and need
            // HttpContext.Current.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Samples at most 100 unfiltered rows and materializes them, so callers get an in-memory
        /// query.
        /// </summary>
        [HttpGet]
        [Route("GetSampleStkRomaneioItemCriticas")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemCriticas> GetSampleStkRomaneioItemCriticas(string details)
        {
            var sample = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable<StkRomaneioItemCriticas>();
        }
        #endregion


        #region GetStkRomaneioItemRelacao
        /// <summary>
        /// Deferred query over every StkRomaneioItemRelacao, including associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacao")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            return repository.Context.GetStkRomaneioItemRelacao();
        }

        /// <summary>
        /// Same set without associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemRelacaoNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against StkRomaneioItemRelacao before querying with associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoByEntitySearch")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same search as the previous action, but it uses the variant that omits associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Excel export for StkRomaneioItemRelacao, using the same three-parameter layout and
        /// inline-or-paginated choice as the StkRomaneioItemCriticas export.
        /// </summary>
        [Route("GetStkRomaneioItemRelacaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToExcel(string[] parameters)
        {
            string jExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jConfiguration = parameters[2];

            var columnCaptionDictionary = jConfiguration.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jExpression, false, false, false);
            // Sorting by IdRomaneioItemRelacao ascending fixes the row order for both the inline
            // and the paginated path.
            var query = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy("IdRomaneioItemRelacao asc");
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", false, false);

            if (columnCaptionDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in metaDataList[0].Properties)
                {
                    // Hides every property not named in the configuration; this step runs only
                    // when the configuration has entries.
                    item.IsBrowsable = columnCaptionDictionary.ContainsKey(item.Name);

                    if (item.IsBrowsable && !columnCaptionDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnCaptionDictionary[item.Name];

                    item.Order = item.IsBrowsable ? Array.IndexOf(columnCaptionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Rows times visible columns against maxObjectExcelReturned; for example, 500 rows
            // times 8 columns is 4,000 cells. Reaching or passing the limit switches to
            // pagination.
            if ((query.Count() * metaDataList[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                string filePath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));

                // Inline path: the base64 workbook content is returned directly.
                return filePath;
            }
            else
            {
                var dictionaryForPagination = new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport[] {
                    new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                };

                // Paginated path, keyed by the entity name "StkRomaneioItemRelacao".
                return ExcelExportPagination<StkRomaneioItemRelacao>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao", dictionaryForPagination);
            }
        }

        /// <summary>
        /// Report export for StkRomaneioItemRelacao, built the same way as the other report exports
        /// and returned as a base64 zip.
        /// </summary>
        [Route("GetStkRomaneioItemRelacaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToReportXml(string[] parameters)
        {
            string moduleMetaData = parameters[0];
            string jExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jConfiguration = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same boolean conversion as the other report exports: invalid text throws and null
            // gives false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnCaptionDictionary = jConfiguration.ConvertToDictionary();
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jExpression, false, false, false);
            var query = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", true, false);

            if (columnCaptionDictionary.Count > 0)
            {
                foreach (PropertyDefinitions item in metaDataList[0].Properties)
                {
                    item.IsBrowsable = columnCaptionDictionary.ContainsKey(item.Name);

                    if (item.IsBrowsable && !columnCaptionDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnCaptionDictionary[item.Name];

                    // Order is the key's index in the configuration; properties not named in it
                    // get -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnCaptionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The definition is named after the module and points at the GetStkRomaneioItemRelacao
            // member of the report data source.
            zip.AddStringContent(moduleMetaData + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = moduleMetaData,
                Metadata = metaDataList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
                DataSourceObject = "GetStkRomaneioItemRelacao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            // The zip bytes are returned as base64 text, just as in the other report exports.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetSampleStkRomaneioItemRelacao")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetSampleStkRomaneioItemRelacao(string details)
        {
            // A null search with an empty expression, limited to 100 rows and materialized before
            // returning.
            var sample = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable<StkRomaneioItemRelacao>();
        }
        #endregion

        #region GetStkRomaneioLog
        /// <summary>
        /// Deferred query over every StkRomaneioLog, including associations; this entity has no
        /// export or sample actions.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioLog")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLog()
        {
            return repository.Context.GetStkRomaneioLog();
        }

        /// <summary>
        /// StkRomaneioLog rows without associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioLogNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogNoAssociations()
        {
            return repository.Context.GetStkRomaneioLogNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against StkRomaneioLog and passes both the parsed and the raw form
        /// to the repository.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioLogByEntitySearch")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioLogByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLog), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same search as the previous action, but it uses the repository variant that omits
        /// associations.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioLogByEntitySearchNoAssociations")]
        [BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioLogByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioLog), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
    }
}
