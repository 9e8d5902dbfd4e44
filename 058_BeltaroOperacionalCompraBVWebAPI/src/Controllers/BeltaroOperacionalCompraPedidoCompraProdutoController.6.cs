/*
 * Serves read, Excel export and report-package endpoints for three purchase-order entity types
 * over a shared repository context. For each type, a JSON search string is turned by
 * EntitySearch.ParseFromJEntitySearch into a command that the context's matching query method
 * runs. The Excel and report endpoints then load the type's metadata and let the caller's column
 * list hide, rename and reorder properties before handing both to an export helper. Excel output
 * is built in memory below a cell-count limit and by a paginated exporter above it. Report
 * endpoints zip a generated definition with two assemblies from the site's bin folder.
 */
using Breeze.WebApi2;
using System.Web.Http;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Tools;
using Beltaro.DataService;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        #region	    GalralioPedidoItem
        /// <summary>
        /// Runs the search through the context method that skips associations, passing both the
        /// parsed command and the original JSON text.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Expects at least three strings: the search JSON, a translated filter description and the
        /// column list. A shorter array throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetGalralioPedidoItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetGalralioPedidoItemToExcel(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1]; // Usado pelo relatório para mostrar a descricao dos filtros
            var columns = parameters[2];

            // ConvertToDictionary yields property names mapped to captions. When it is empty, the
            // metadata keeps its own visibility, captions and order.
            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            string comand = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);

            // The sort key is a property name inside a string for the dynamic OrderBy extension,
            // so the compiler does not check it against GalralioPedidoItem. A fixed order keeps
            // exported rows in the same sequence between runs.
            IQueryable<GalralioPedidoItem> entities = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(comand, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");

            // Metadata is looked up by the entity's full type name as a string. Index 0 and
            // First() below assume the list holds at least one entry and throw otherwise.
            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem", false, false);
            if (columnsDictionary.Count > 0)
            {
                // Each property is shown only if its name is a key of the column list. It takes
                // the list's caption only when that caption is non-empty.
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    // The key list is copied to an array on every pass, and a column's position in
                    // that list becomes its order. Example: keys X then Y give X order 0 and Y
                    // order 1, while a property absent from the list is hidden with order -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            String resultFile;
            // The limit counts cells, that is rows times visible columns. For example, 2,000 rows
            // with 10 visible columns gives 20,000, which takes the in-memory branch only when
            // maxObjectExcelReturned is above 20,000. Count() runs before the exporter reads the
            // rows.
            if ((entities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // The whole workbook is built as bytes and returned Base64-encoded, so the
                // response string is about four thirds the size of the file.
                resultFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } }));
            }
            else
            {
                // Large results go to the paginated exporter under the entity's name. Its returned
                // string is passed back as is, with no Base64 encoding here.
                resultFile = ExcelExportPagination<GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport[] { new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            }
            return resultFile;
        }

        /// <summary>
        /// Needs six strings in this order: report name, query JSON, translated filter description,
        /// column list, service bus URL and media flag. The translated description sits at index 2
        /// here, whereas the Excel endpoint reads it from index 1.
        /// </summary>
        [Route("GetGalralioPedidoItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetGalralioPedidoItemToReportXml(String[] parameters)
        {
            // This first string only names the report and its .trdx entry in the zip; filtering
            // uses jQueryExpression from index 1.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[2];
            var jQueryExpression = parameters[1];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            // The command is parsed from the query JSON at index 1, not from the report name.
            string comand = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jQueryExpression, false, false, false);

            IQueryable<GalralioPedidoItem> entities = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(comand, jQueryExpression);

            // This uses the same metadata lookup as the Excel export but with true as the second
            // argument. The column list then edits visibility, captions and order in the same way,
            // and the edited metadata is what the report definition receives.
            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem", true, false);
            if (columnsDictionary.Count > 0)
            {
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }
            // The package holds the generated definition plus the reports and model assemblies,
            // and the zip bytes are returned Base64-encoded.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition names the data-source assembly, type and method that it will
            // call when it is rendered later. Renaming PedidoCompraProdutoDataSource or
            // GetGalralioPedidoItem breaks reports that have already been downloaded.
            beltaroZip.AddStringContent(jEntitySearch + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jEntitySearch,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetGalralioPedidoItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Server.MapPath goes through HttpContext.Current, so this needs a live request
            // context. Both DLLs are read from the site's bin folder at call time.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows with no filter, passing a null command and empty search text to
        /// the context.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetSampleGalralioPedidoItem(String details)
        {
            List<GalralioPedidoItem> entities = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a dash-separated list, and splitting drops empty pieces, so "A--B-"
            // yields A and B. Each loaded row then gets FillDetails on the same context with 5 as
            // the last argument.
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in entities)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // The list is already materialised, so any further query operators run in memory over
            // these rows.
            return entities.AsQueryable();
        }
        #endregion	GalralioPedidoItem

        #region	    DigitacaoRapidaSKU
        /// <summary>
        /// Loads through the context method that includes associations. AsQueryable wraps whatever
        /// the context returns so it fits the IQueryable return type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetDigitacaoRapidaSKU")]
        [HttpGet]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
            return repository.Context.GetDigitacaoRapidaSKU().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetDigitacaoRapidaSKUNoAssociations")]
        [HttpGet]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUNoAssociations()
        {
            // Same as the endpoint above, but goes through the context method that skips
            // associations.
            return repository.Context.GetDigitacaoRapidaSKUNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetDigitacaoRapidaSKUByEntitySearch")]
        [HttpGet]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch(String jEntitySearch)
        {
            // Follows the same parse-then-query steps as the other search endpoints, choosing the
            // context method that includes associations.
            return repository.Context.GetDigitacaoRapidaSKUByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetDigitacaoRapidaSKUByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Takes the same three-string layout and runs the same flow as the GalralioPedidoItem
        /// export. Only the entity type, metadata name, sort key and paginated-export name differ.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetDigitacaoRapidaSKUToExcel(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1]; // Usado pelo relatório para mostrar a descricao dos filtros
            var columns = parameters[2];

            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            string comand = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch, false, false, false);

            // The DescSku sort key is a string, so renaming that property on DigitacaoRapidaSKU is
            // not caught at compile time.
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> entities = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(comand, jEntitySearch).AsQueryable().OrderBy("DescSku asc");

            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU", false, false);
            if (columnsDictionary.Count > 0)
            {
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    // The rules match the other exports: a present key shows the column, a
                    // non-empty value replaces its caption, and the key's position sets its order.
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            String resultFile;
            // Same cell-count threshold as the GalralioPedidoItem export: rows times visible columns.
            if ((entities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Below the cell limit the workbook bytes are Base64-encoded into the response, as
                // in the other exports.
                resultFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } }));
            }
            else
            {
                // Past the cell limit, the paginated exporter takes over under the name
                // DigitacaoRapidaSKU, and its string is returned unencoded.
                resultFile = ExcelExportPagination<DigitacaoRapidaSKU>.CreateExcelDocumentFileMapPath("DigitacaoRapidaSKU", new ExcelExportPagination<DigitacaoRapidaSKU>.EntitiesToExport[] { new ExcelExportPagination<DigitacaoRapidaSKU>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            }
            return resultFile;
        }

        /// <summary>
        /// Uses the same six-string layout as the GalralioPedidoItem report endpoint, with index 1
        /// holding the query and index 2 the translated description.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetDigitacaoRapidaSKUToReportXml(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[2];
            var jQueryExpression = parameters[1];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            // The query JSON from index 1 is parsed here, not the report name at index 0.
            string comand = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jQueryExpression, false, false, false);

            IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> entities = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(comand, jQueryExpression);

            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU", true, false);
            if (columnsDictionary.Count > 0)
            {
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The definition receives only metadata and query text, not any rows. The zip entry
            // takes its name from the string at index 0.
            beltaroZip.AddStringContent(jEntitySearch + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jEntitySearch,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetDigitacaoRapidaSKU",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are added on every call, so the zip's size does not depend on how
            // many rows match.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered rows in memory.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleDigitacaoRapidaSKU")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> GetSampleDigitacaoRapidaSKU(String details)
        {
            // Unlike the GalralioPedidoItem sample, details is accepted here but ignored; no
            // associations are filled.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> entities = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entities.AsQueryable();
        }
        #endregion	DigitacaoRapidaSKU

        #region	    CriticasSKU
        /// <summary>
        /// Passes the context's result straight through, wrapped by AsQueryable.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetCriticasSKU")]
        [HttpGet]
        public IQueryable<CriticasSKU> GetCriticasSKU()
        {
            return repository.Context.GetCriticasSKU().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetCriticasSKUNoAssociations")]
        [HttpGet]
        public IQueryable<CriticasSKU> GetCriticasSKUNoAssociations()
        {
            return repository.Context.GetCriticasSKUNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetCriticasSKUByEntitySearch")]
        [HttpGet]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearch(String jEntitySearch)
        {
            // Parses the JSON for CriticasSKU and runs the search through the context method that
            // includes associations.
            return repository.Context.GetCriticasSKUByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetCriticasSKUByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetCriticasSKUByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// This Excel export for CriticasSKU reads its three strings at the same indexes as the
        /// other exports.
        /// </summary>
        [Route("GetCriticasSKUToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetCriticasSKUToExcel(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1]; // Usado pelo relatório para mostrar a descricao dos filtros
            var columns = parameters[2];

            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            string comand = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch, false, false, false);

            // The sort key is CodSku, given as a string to the dynamic OrderBy extension and so
            // unchecked at compile time.
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> entities = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(comand, jEntitySearch).AsQueryable().OrderBy("CodSku asc");

            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU", false, false);
            if (columnsDictionary.Count > 0)
            {
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }

            String resultFile;
            // Example: 300 rows with 4 visible columns is 1,200 cells. Those are built in memory
            // if 1,200 is under maxObjectExcelReturned; otherwise the paginated branch runs.
            if ((entities.Count() * metaDataInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                resultFile = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } }));
            }
            else
            {
                // The paginated exporter is keyed by the name CriticasSKU, and its string is
                // returned without encoding.
                resultFile = ExcelExportPagination<CriticasSKU>.CreateExcelDocumentFileMapPath("CriticasSKU", new ExcelExportPagination<CriticasSKU>.EntitiesToExport[] { new ExcelExportPagination<CriticasSKU>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaDataInfo.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            }
            return resultFile;
        }

        /// <summary>
        /// Expects six strings; a shorter array throws IndexOutOfRangeException, and index 5 must
        /// parse as a boolean.
        /// </summary>
        [Route("GetCriticasSKUToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public String GetCriticasSKUToReportXml(String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[2];
            var jQueryExpression = parameters[1];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> columnsDictionary = columns.ConvertToDictionary();

            // The command is parsed from the query JSON at index 1, not from the report name.
            string comand = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jQueryExpression, false, false, false);

            IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> entities = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(comand, jQueryExpression);

            List<BeltaroEntityReferenceInfo> metaDataInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU", true, false);
            if (columnsDictionary.Count > 0)
            {
                foreach (var pd in metaDataInfo[0].Properties)
                {
                    pd.IsBrowsable = columnsDictionary.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !columnsDictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = columnsDictionary[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray<string>(), pd.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetCriticasSKU, the method the definition will look up on
            // PedidoCompraProdutoDataSource.
            beltaroZip.AddStringContent(jEntitySearch + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = jEntitySearch,
                Metadata = metaDataInfo.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraProdutoDataSource",
                DataSourceObject = "GetCriticasSKU",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Like the DigitacaoRapidaSKU sample, details is not read here, and up to 100 rows come
        /// back without associations.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        [Route("GetSampleCriticasSKU")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> GetSampleCriticasSKU(String details)
        {
            // Take(100) is applied to the context's unfiltered result before ToList loads it into
            // memory.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU> entities = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entities.AsQueryable();
        }
        #endregion	CriticasSKU
    }
}
