/*
 * Exposes Web API endpoints over three composition views of incoming invoice data: item
 * allocations, payments and item tax observations, plus a 100-row sample for one more view. Each
 * view gets the same four kinds of endpoint. A search endpoint turns a JSON entity search into a
 * query context and returns the repository's query. A sample endpoint returns the first 100 rows
 * of an unfiltered search. An Excel export and a report export both run the search, then use the
 * caller's column list to set which metadata properties are shown, with their captions and order.
 * The Excel export picks a direct or a paginated writer by result size, and the report export zips
 * an XML report definition with two assemblies from the site's bin folder.
 */
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Convert = System.Convert;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        /// <summary>
        /// Calls the repository with a null query context and an empty search string, so no filter
        /// is given, and keeps the first 100 rows. ToList runs the query inside this method, and
        /// AsQueryable only wraps the list in memory, so no later operator reaches the data source.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRateioParentComposition")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalRateioParentComposition>
            GetSampleLnfNotaFiscalRateioParentComposition(string details)
        {
            // Take(100) comes before ToList, so at most 100 rows are read; an empty source gives
            // an empty queryable.
            var results = repository.Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return results.AsQueryable();
        }

        /// <summary>
        /// Parses the JSON search against the composition type and passes both the parsed context
        /// and the raw JSON to the repository. The query is returned without being run, so it
        /// executes when the response is serialized.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>
            GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects parameters as [query JSON, translated expression, column details]; a shorter
        /// array throws IndexOutOfRangeException. It returns either a Base64 workbook or the
        /// paginated writer's string, depending on how large the result is.
        /// </summary>
        [Route("GetLnfNotaFiscalItemRateioParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var details = parameters[2];
            // Keys are property names and values are captions, as the loop below uses them; an
            // empty value keeps the metadata's own caption.
            var columns = details.ConvertToDictionary(",", "[", ":", "]");

            // The incoming expression may name the allocation, the item or the invoice entity; all
            // three are rewritten to the composition type so the parser sees one entity. The
            // replacement text contains none of the later patterns, so the order of the three
            // Replace calls does not change the result.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemRateioParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRateioParentComposition{");

            string queryContext = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition),
                jQueryExpression);

            // Sorts ascending by the allocation id through the string-based dynamic OrderBy, so
            // the exported rows come out in id order.
            var results = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression).OrderBy("IdNotaFiscalItemRateio asc");
            // Metadata is taken from the base allocation entity rather than from the composition
            // type, and its first entry holds the property definitions used below.
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio");

            // With no columns given, the metadata's visibility, captions and order stay as they
            // were loaded.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    // Only properties named in the details are shown. For example, keys [Valor,
                    // Data] give Valor order 0 and Data order 1, and every other property gets
                    // IsBrowsable false and order -1.
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    // The order is the property's position among the dictionary keys, so it
                    // follows the key sequence the dictionary enumerates.
                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            string rv;
            // Compares cells, not rows, against the limit: 500 rows times 8 visible columns gives
            // 4000. Count() runs the query once here, and the exporter enumerates it again.
            if ((results.Count() * listMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                rv = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport {Entities = results, Metadata = listMetadata.First(),
                        JExpressionTranslated = jExpressionTranslated}
                }));
            else
            {
                // At or above the limit, the paginated writer gets the same query and metadata
                // under the entity name, and its returned string is passed back as is, without
                // Base64 encoding here.
                rv = ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>.CreateExcelDocumentFileMapPath(
                    "LnfNotaFiscalItemRateio", new[]
                    {
                        new ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>.EntitiesToExport
                        {
                            Entities = results, Metadata = listMetadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            }
            
            return rv;
        }

        /// <summary>
        /// Expects parameters as [file name, query JSON, translated expression, column details,
        /// service bus URL, media flag]. Convert.ToBoolean accepts only "True" or "False" in any
        /// case, throws FormatException on other text and gives false for null.
        /// </summary>
        [Route("GetLnfNotaFiscalItemRateioParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioParentCompositionToReportXml(string[] parameters)
        {
            var fileName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = details.ConvertToDictionary(",", "[", ":", "]");


            // Unlike the Excel export, the query text is not rewritten to the composition type
            // before parsing, and the same text is stored in the report definition below.
            string queryContext =
                    EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition),
                        jQueryExpression);

            var results = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression);
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio", true);

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            // The zip holds the report definition as "<fileName>.trdx", built from the metadata
            // and pointing at a named data source type and method, plus the two assemblies added
            // below.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent($"{fileName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {

                ReportName = fileName,
                Metadata = listMetadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemRateioParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath resolves against the running application's root, so HttpContext.Current must
            // be set; outside a request this call fails.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The whole archive is returned as one Base64 string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Same sampling as the first endpoint, for item allocations: an unfiltered search cut to
        /// 100 rows and materialized before returning.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemRateioParentComposition")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalItemRateioParentComposition>
            GetSampleLnfNotaFiscalItemRateioParentComposition(string details)
        {
            var results = repository.Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return results.AsQueryable();
        }

        /// <summary>
        /// Search endpoint for payments, built like the allocation one: a parsed context plus the
        /// raw JSON, with execution deferred to serialization.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition>
            GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Payment Excel export with the same parameter layout, column handling and size threshold
        /// as the allocation export.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var details = parameters[2];
            var columns = details.ConvertToDictionary(",", "[", ":", "]");

            // Only the payment and invoice entity names are rewritten here, since the payment
            // composition has no item level.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalPagamento{", "LnfNotaFiscalPagamentoParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalPagamentoParentComposition{");

            string queryContext = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition),
                jQueryExpression);

            // Rows are ordered ascending by the payment id column before counting and export.
            var results = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression).OrderBy("IdLnfNotaFiscalPagamento asc");
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento");

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            string rv;
            // The same cell-count rule decides between the direct Base64 workbook and the
            // paginated writer.
            if ((results.Count() * listMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                rv = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport {Entities = results, Metadata = listMetadata.First(),
                        JExpressionTranslated = jExpressionTranslated}
                }));
            else
            {
                // The paginated writer is given "LnfNotaFiscalPagamento" as the entity name, which
                // matches the metadata key above.
                rv = ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition>.CreateExcelDocumentFileMapPath(
                    "LnfNotaFiscalPagamento", new[]
                    {
                        new ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition>.EntitiesToExport
                        {
                            Entities = results, Metadata = listMetadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            }
            
            return rv;
        }

        /// <summary>
        /// Payment report export: the same six-element parameter layout, unrewritten query text and
        /// zip contents as the allocation report, with the data source method switched to payments.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalPagamentoParentCompositionToReportXml(string[] parameters)
        {
            var fileName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = details.ConvertToDictionary(",", "[", ":", "]");


            string queryContext =
                    EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition),
                        jQueryExpression);

            var results = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression);
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento", true);

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            // The data source type name is shared by all three reports; only DataSourceObject
            // differs between them.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent($"{fileName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {

                ReportName = fileName,
                Metadata = listMetadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalPagamentoParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two assemblies are bundled with each report, resolved under ~/bin.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        /// <summary>
        /// Payment sample: the first 100 rows of an unfiltered search, materialized in memory.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalPagamentoParentComposition")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalPagamentoParentComposition>
            GetSampleLnfNotaFiscalPagamentoParentComposition(string details)
        {
            var results = repository.Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return results.AsQueryable();
        }

        /// <summary>
        /// Search endpoint for item tax observations, built the same way as the other two searches.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition>
            GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for item tax observations; the parameter layout, column selection and
        /// threshold match the other two exports.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContParentCompositionToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var details = parameters[2];
            var columns = details.ConvertToDictionary(",", "[", ":", "]");

            // Three entity names, observation, item and invoice, are mapped to the observation
            // composition, so expressions written against any of those levels parse.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemObsFiscoCont{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemObsFiscoContParentComposition{");

            string queryContext = EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition),
                jQueryExpression);

            // Ascending sort by the observation id column gives the export a deterministic row
            // order.
            var results = repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression).OrderBy("IdNotaFiscalItemObsFiscoCont asc");
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont");

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            string rv;
            // The cell count uses the visibility the loop just set, or the metadata defaults when
            // no columns were sent.
            if ((results.Count() * listMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                rv = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport {Entities = results, Metadata = listMetadata.First(),
                        JExpressionTranslated = jExpressionTranslated}
                }));
            else
            {
                // For large results the paginated writer is given "LnfNotaFiscalItemObsFiscoCont"
                // and its result string is returned unchanged.
                rv = ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition>.CreateExcelDocumentFileMapPath(
                    "LnfNotaFiscalItemObsFiscoCont", new[]
                    {
                        new ExcelExportPagination<NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition>.EntitiesToExport
                        {
                            Entities = results, Metadata = listMetadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            }
            
            return rv;
        }

        /// <summary>
        /// Report export for item tax observations, with the same parameter layout as the other
        /// report exports; a parameters array with fewer than six elements throws before any query
        /// runs.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemObsFiscoContParentCompositionToReportXml(string[] parameters)
        {
            var fileName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var details = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columns = details.ConvertToDictionary(",", "[", ":", "]");


            string queryContext =
                    EntitySearch.ParseFromJEntitySearch(typeof (NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoContParentComposition),
                        jQueryExpression);

            var results = repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(queryContext, jQueryExpression);
            var listMetadata =
                repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont", true);

            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions property in listMetadata[0].Properties)
                {
                    property.IsBrowsable = columns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
                        property.Caption = columns[property.Name];

                    property.Order = property.IsBrowsable ? columns.Keys.ToArray().IndexOf(property.Name) : -1;
                }
            }

            // The report definition points at the observation method on the shared data source
            // type and carries the service bus URL and media flag from the request.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent($"{fileName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {

                ReportName = fileName,
                Metadata = listMetadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemObsFiscoContParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are added after the definition; each call needs a live HttpContext
            // to map the path.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The archive bytes are Base64 encoded for the string response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
    }
}
