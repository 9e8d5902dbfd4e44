/*
 * Serves authorized Web API endpoints over three parent-composition entity sets. Each set can be
 * queried by a search expression, exported to an Excel workbook, exported as a zipped report
 * definition, or sampled, and a shared endpoint saves a Breeze change bundle. The export endpoints
 * read a positional string array and parse a search expression with EntitySearch. They fetch
 * matching rows from the controller's repository context and load the base entity's metadata. When
 * a column list is supplied, they rewrite the metadata's visibility, captions and order before
 * passing rows and metadata to the exporter. The three regions repeat this shape, differing only
 * in type names, sort keys, metadata names and file names.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Administrativo.BM;

using System;
using System.Linq;
using System.Web.Http;

using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Business.Tools;
using Beltaro.Data;

using BeltaroData = Beltaro.Data;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region LnfNotaFiscalItemObsFiscoContParentComposition

        /// <summary>
        /// Reads three positional parameters: the search text, an expression stored as the sheet's
        /// translated expression, and the column list. An array with fewer than three elements
        /// fails with an index error before any query runs. The method returns a Base64 workbook
        /// for small exports, or the pagination exporter's string for large ones.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContParentCompositionToExcel(string[] parameters)
        {
            var exportData = parameters[0];
            var jQueryExpression = parameters[1];
            var details = parameters[2];

            // The result is used as a map from property name to optional caption. Only membership,
            // caption values and each key's position in Keys are read below.
            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            // These ordinal, case-sensitive replacements retarget type prefixes written against
            // the item, its parent item or the invoice onto the composition type parsed next. A
            // prefix matches only when the brace follows the name directly. For example,
            // "LnfNotaFiscalSaida{...}" becomes
            // "LnfNotaFiscalItemObsFiscoContParentComposition{...}". No replacement output
            // contains a later search string, so the order of the three calls does not change the
            // result.
            exportData = exportData.Replace("LnfNotaFiscalItemObsFiscoCont{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
            exportData = exportData.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
            exportData = exportData.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemObsFiscoContParentComposition{");

            // The rewritten text is parsed for the composition type and is also passed raw to the
            // context query on the next line, so both must stay in step.
            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoContParentComposition), exportData, false);

            // The dynamic-LINQ string sort on the id gives the workbook a fixed row order. The
            // property name in the string is only checked at run time.
            var entityFiltered = repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(_jEntitySearch, exportData).OrderBy("IdNotaFiscalItemObsFiscoCont asc");
            // Metadata is loaded for the base entity rather than the composition, and only its
            // first element is used. The report endpoints call the overload that passes true
            // instead.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont");

            // An empty column list leaves the metadata as loaded, so the export uses its default
            // visibility, captions and order.
            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // Any property not named in the column list is hidden, including ones that
                    // were visible by default.
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    // An empty caption in the list keeps the metadata's own caption and only makes
                    // the column visible.
                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    // Column order is the key's index in the list. For keys Numero, Serie, Valor,
                    // Serie gets Order 1, and hidden properties get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The size test counts cells, meaning rows times visible columns, against the
            // maxObjectExcelReturned field. For example, 500 rows × 8 columns = 4000 cells. A
            // total below the limit is built in memory and Base64-encoded. A total equal to or
            // above the limit goes to the pagination exporter under the base entity's name. The
            // row count runs the query before the exporter reads it.
            var bytes = entityFiltered.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    }))
                : ExcelExportPagination<LnfNotaFiscalItemObsFiscoContParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemObsFiscoCont",
                    new[]
                    {
                        new ExcelExportPagination<LnfNotaFiscalItemObsFiscoContParentComposition>.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    });

            return bytes;
        }

        /// <summary>
        /// Reads six positional parameters: report name, query expression, translated expression,
        /// column list, service bus URL and media flag. Convert.ToBoolean accepts "true" or "false"
        /// in any case, returns false for null, and throws FormatException for other text.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            // Unlike the Excel endpoint, the query expression is parsed as received, without any
            // type-prefix rewriting.
            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoContParentComposition), jQueryExpression, false);

            var entityFiltered = repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(_jEntitySearch, jQueryExpression);
            // This overload passes true, unlike the Excel path. The column edits below apply to
            // this metadata object.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont", true);

            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The archive holds a .trdx definition named after the report. The definition carries
            // the data source assembly, class and member names together with both expressions, the
            // service bus URL and the media flag, rather than the rows themselves.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemObsFiscoContParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath resolves against the web application root through HttpContext.Current, so
            // these lines need a live request context. The two assemblies are packed beside the
            // definition so that the data source it names can be loaded.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The zip bytes are Base64-encoded so the archive travels as a plain string result.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 rows fetched with a null search and empty text. ToList runs the query
        /// here, and AsQueryable wraps the list back into the return type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemObsFiscoContParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetSampleLnfNotaFiscalItemObsFiscoContParentComposition(String details)
        {
            var sample = repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return sample.AsQueryable();
        }

        #endregion

        #region LnfNotaFiscalObsFiscoContParentComposition

        /// <summary>
        /// The search string is parsed for the composition type and also passed raw, mirroring how
        /// the export endpoints call the same context method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jEntitySearch, false), jEntitySearch);
        }

        /// <summary>
        /// Follows the same parameter layout, size test and return forms as the Excel export in the
        /// first region. Only two type prefixes are rewritten here.
        /// </summary>
        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContParentCompositionToExcel(string[] parameters)
        {
            var exportData = parameters[0];
            var jQueryExpression = parameters[1];
            var details = parameters[2];

            // As in the first region, list membership sets visibility, non-empty values set
            // captions, and key position sets order.
            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            // Retargets item-level and invoice-level prefixes onto the composition type. The first
            // replacement's output contains neither search string, so order does not matter.
            exportData = exportData.Replace("LnfNotaFiscalObsFiscoCont{", "LnfNotaFiscalObsFiscoContParentComposition{");
            exportData = exportData.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalObsFiscoContParentComposition{");

            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), exportData, false);

            // Rows are sorted by IdNotaFiscalObsFiscoCont ascending before counting and export.
            var entityFiltered = repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(_jEntitySearch, exportData).OrderBy("IdNotaFiscalObsFiscoCont asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont");

            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same rule as before: cells below maxObjectExcelReturned go in memory, and equal or
            // larger go to pagination under "LnfNotaFiscalObsFiscoCont".
            var bytes = entityFiltered.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    }))
                : ExcelExportPagination<LnfNotaFiscalObsFiscoContParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalObsFiscoCont",
                    new[]
                    {
                        new ExcelExportPagination<LnfNotaFiscalObsFiscoContParentComposition>.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    });

            return bytes;
        }

        /// <summary>
        /// Same six-parameter layout and zip contents as the first report endpoint, with this
        /// composition's data source member named in the definition.
        /// </summary>
        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            // The query expression is parsed without prefix rewriting.
            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jQueryExpression, false);

            var entityFiltered = repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(_jEntitySearch, jQueryExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont", true);

            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The archive contains the definition and the same two bin assemblies, and is returned
            // Base64-encoded.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalObsFiscoContParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same 100-row sample pattern as the first region, materialized before it is returned.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalObsFiscoContParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetSampleLnfNotaFiscalObsFiscoContParentComposition(String details)
        {
            var sample = repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return sample.AsQueryable();
        }

        #endregion

        #region LnfRefPagamentoAntecipadoParentComposition

        /// <summary>
        /// Passes both the parsed search and the raw string to the context query for this
        /// composition type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfRefPagamentoAntecipadoParentComposition> GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfRefPagamentoAntecipadoParentComposition), jEntitySearch, false), jEntitySearch);
        }

        /// <summary>
        /// Same three-parameter Excel layout as the other regions. Rows are sorted by
        /// IdLnfRefPagamentoAntecipado, and large exports are named "LnfRefPagamentoAntecipado".
        /// </summary>
        [Route("GetLnfRefPagamentoAntecipadoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfRefPagamentoAntecipadoParentCompositionToExcel(string[] parameters)
        {
            var exportData = parameters[0];
            var jQueryExpression = parameters[1];
            var details = parameters[2];

            // The column list drives visibility, captions and order exactly as in the other Excel
            // endpoints.
            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            // Only the advance-payment reference and invoice prefixes are retargeted. Other type
            // prefixes in the text reach the parser unchanged.
            exportData = exportData.Replace("LnfRefPagamentoAntecipado{", "LnfRefPagamentoAntecipadoParentComposition{");
            exportData = exportData.Replace("LnfNotaFiscalSaida{", "LnfRefPagamentoAntecipadoParentComposition{");

            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfRefPagamentoAntecipadoParentComposition), exportData, false);

            var entityFiltered = repository.Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(_jEntitySearch, exportData).OrderBy("IdLnfRefPagamentoAntecipado asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado");

            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // A cell count below maxObjectExcelReturned builds the workbook in memory. An equal or
            // larger count uses the pagination exporter.
            var bytes = entityFiltered.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                    {
                        new ExcelExport.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    }))
                : ExcelExportPagination<LnfRefPagamentoAntecipadoParentComposition>.CreateExcelDocumentFileMapPath("LnfRefPagamentoAntecipado",
                    new[]
                    {
                        new ExcelExportPagination<LnfRefPagamentoAntecipadoParentComposition>.EntitiesToExport{ Entities = entityFiltered, Metadata = metaData.First(), JExpressionTranslated = jQueryExpression }
                    });

            return bytes;
        }

        /// <summary>
        /// Same six-parameter report layout. The definition names
        /// GetLnfRefPagamentoAntecipadoParentComposition as its data source member.
        /// </summary>
        [Route("GetLnfRefPagamentoAntecipadoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfRefPagamentoAntecipadoParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var propsVisibleOrdered = details.ConvertToDictionary(",", "[",  ":", "]");

            var _jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfRefPagamentoAntecipadoParentComposition), jQueryExpression, false);

            var entityFiltered = repository.Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(_jEntitySearch, jQueryExpression);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado", true);

            // The column list is applied to the metadata that is embedded in the report
            // definition.
            if (propsVisibleOrdered.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = propsVisibleOrdered.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !propsVisibleOrdered[prop.Name].IsNullOrEmpty())
                        prop.Caption = propsVisibleOrdered[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propsVisibleOrdered.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same packaging as the other report endpoints: the definition plus two assemblies
            // from bin, returned as Base64.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfRefPagamentoAntecipadoParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unsorted rows of this composition, fetched with a null search.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfRefPagamentoAntecipadoParentComposition")]
        [HttpGet]
        public IQueryable<LnfRefPagamentoAntecipadoParentComposition> GetSampleLnfRefPagamentoAntecipadoParentComposition(String details)
        {
            var sample = repository.Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return sample.AsQueryable();
        }

        #endregion

        #region General

        /// <summary>
        /// Passes the Breeze save bundle to the repository and returns its SaveResult unchanged.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            var result = repository.SaveChanges(saveBundle);

            // The context is disposed once the save has finished. Any later use of
            // repository.Context on this controller instance would meet a disposed context.
            repository.Context.Dispose();

            return result;
        }

        #endregion
    }
}
