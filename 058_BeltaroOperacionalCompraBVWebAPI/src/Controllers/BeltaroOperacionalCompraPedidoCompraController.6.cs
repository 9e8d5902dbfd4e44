/*
 * Exposes Web API actions over three entity sets, GalralioPedidoItem, DigitacaoRapidaSKU and
 * CriticasSKU, all read through repository.Context. Query actions turn the client's JSON search
 * into a parsed search string with EntitySearch.ParseFromJEntitySearch and pass both the parsed
 * and the raw form to the context, returning the rows as IQueryable. Excel actions reuse that
 * path, reshape the entity metadata from a property-to-caption rule map, and then build either a
 * base64 workbook or, when rows times columns reaches maxObjectExcelReturned, the string returned
 * by the paginated exporter. Report actions zip a generated .trdx definition with two assemblies
 * from the site's bin folder and return the zip as base64. A parsed search can also be cached and
 * later addressed by a Guid.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using Beltaro.DataService;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using System.Net.Http;
using System.Web;
using System.Web.Http;


namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        #region GalralioPedidoItem custom actions
        /// <summary>
        /// Expects parameters as [search JSON, translated expression JSON, Excel rules]. A shorter
        /// array throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetGalralioPedidoItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemToExcel(string[] parameters)
        {
            string QJSon = parameters[0];
            string ExpressionJson = parameters[1];
            string ExcelRules = parameters[2];
            // Each key names an entity property to export and its value is an optional caption. An
            // empty map leaves the metadata's own visibility, captions and order untouched.
            Dictionary<string, string> PropertyNames = ExcelRules.ConvertToDictionary();
            // The parsed search and the raw JSON are both handed to the context query on the next
            // line, so the two must describe the same search.
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), QJSon);
            // Ordering by key gives the exported rows a fixed order. The string form needs the
            // dynamic LINQ OrderBy from Beltaro.LinqExtensions.Dynamic.
            IQueryable<GalralioPedidoItem> queryGalralioPedidoItems = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(QEntitySearch, QJSon).OrderBy("IdGalralioPedidoItem asc");
            // Only the first element of this list is used, both here and as the Metadata handed to
            // the exporter below.
            List<BeltaroEntityReferenceInfo> metaDataObjs = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem", false);
            // The loop edits the same PropertyDefinitions objects that are passed on as Metadata,
            // so visibility, captions and order set here decide the exported columns.
            if (PropertyNames.Count > 0)
            {
                foreach (PropertyDefinitions property in metaDataObjs[0].Properties)
                {
                    // A property missing from the rule map is hidden. A property named in the map
                    // but absent from the metadata is ignored.
                    property.IsBrowsable = PropertyNames.ContainsKey(property.Name);
                    // A null or empty caption value keeps the metadata's existing caption and only
                    // makes the column visible.
                    if (property.IsBrowsable && !PropertyNames[property.Name].IsNullOrEmpty())
                        property.Caption = PropertyNames[property.Name];
                    // Order is the key's position in the map's key enumeration. With keys Qtd,
                    // Preco, the property Preco gets 1, and an unlisted property Codigo gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(PropertyNames.Keys.ToArray(), property.Name) : -1;
                }
            }

            string lQZip;
            // The size test counts cells, not rows. For example, 500 rows with 8 visible columns
            // give 4000, which is then compared with maxObjectExcelReturned. Count() runs its own
            // query before the chosen exporter reads the same query again.
            if (queryGalralioPedidoItems.Count() * metaDataObjs[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                lQZip =
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                    {
                        Entities = queryGalralioPedidoItems,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    }));
            else
                lQZip =
                    ExcelExportPagination<GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport
                    {
                        Entities = queryGalralioPedidoItems,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    });

            // Holds the base64 workbook in the small case and the paginated exporter's string
            // unchanged in the large case, so the caller must tell the two apart.
            return lQZip;
        }

        /// <summary>
        /// Expects parameters as [report name, search JSON, translated expression JSON, Excel
        /// rules, service bus URL, media flag].
        /// </summary>
        [Route("GetGalralioPedidoItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string QJSon = parameters[1];
            string ExpressionJson = parameters[2];
            string ExcelRules = parameters[3];
            string ServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case and returns false for null.
            // Any other text throws FormatException.
            bool HasMedia = Convert.ToBoolean(parameters[5]);  // object Media


            Dictionary<string, string> PropertyNames = ExcelRules.ConvertToDictionary();
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), QJSon);
            IQueryable<GalralioPedidoItem> queryGalralioPedidoItems = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(QEntitySearch, QJSon);
            // Unlike the Excel export, this metadata request passes true. The rule-map loop below
            // then rewrites it in the same way.
            List<BeltaroEntityReferenceInfo> metaDataObjs = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem", true);
            if (PropertyNames.Count > 0)
            {
                foreach (PropertyDefinitions property in metaDataObjs[0].Properties)
                {
                    property.IsBrowsable = PropertyNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !PropertyNames[property.Name].IsNullOrEmpty())
                        property.Caption = PropertyNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(PropertyNames.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip gets the report definition first and then the two assemblies, and all of it
            // is serialized only at the end.
            var zipToExport = new Beltaro.Tools.BeltaroZip();
            // The definition records the data source assembly, type and method name together with
            // the search and expression JSON. Whoever runs the report must therefore be able to
            // load those assemblies and call GetGalralioPedidoItem.
            zipToExport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObjs.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
                DataSourceObject = "GetGalralioPedidoItem",
                JExpressionTranslated = ExpressionJson,               
                JQueryExpression = QJSon,
                ServiceBusUrl = ServiceBusUrl,
                HasMedia = HasMedia
            }));


            // MapPath relies on HttpContext.Current, so this works only inside an ASP.NET request.
            // Both DLLs must exist under ~/bin.
            zipToExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipToExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            // Returns the whole zip as one base64 string built from the bytes in memory.
            return Convert.ToBase64String(zipToExport.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered rows. The details text optionally names related data to
        /// load for each row.
        /// </summary>
        [Route("GetSampleGalralioPedidoItem")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetSampleGalralioPedidoItem([FromUri]string details)
        {
            // Passing null as the search asks the context for unfiltered rows. ToList materializes
            // them so FillDetails can act on each one.
            List<GalralioPedidoItem> galralioPedidoItems = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null).Take(100).ToList();
            // With null or empty details the rows are returned without calling FillDetails.
            if (!details.IsNullOrEmpty())
            {
                foreach (GalralioPedidoItem galralioPedidoItem in galralioPedidoItems)
                {
                    // Details are dash-separated and empty pieces are dropped. For example,
                    // "Pedido--Sku" becomes ["Pedido","Sku"] and "--" becomes an empty array.
                    galralioPedidoItem.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return galralioPedidoItems.AsQueryable();
        }

        /// <summary>
        /// Takes its search JSON from the first array element. Extra elements are ignored and an
        /// empty array throws.
        /// </summary>
        [Route("AddGalralioPedidoItemEntitySearchId")]
        [HttpPost]
        public Guid AddGalralioPedidoItemEntitySearchId(string[] jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch[0]);
            // Caches the parsed and raw search together and returns the Guid from
            // UserServiceHelper.AddEntySearchToCache.
            return UserServiceHelper.AddEntySearchToCache(QEntitySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Takes a Guid of the kind returned by AddGalralioPedidoItemEntitySearchId and returns the
        /// rows that the context resolves for it, without associations.
        /// </summary>
        [Route("GetGalralioPedidoItemByEntitySearchIdNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region DigitacaoRapidaSKU custom actions
        /// <summary>
        /// DigitacaoRapidaSKU actions follow the same pattern as the GalralioPedidoItem ones, with
        /// a default and a NoAssociations variant for each read.
        /// </summary>
        [Route("GetDigitacaoRapidaSKU")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
            return (repository.Context.GetDigitacaoRapidaSKU()).AsQueryable();
        }

        [Route("GetDigitacaoRapidaSKUNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUNoAssociations()
        {
            return (repository.Context.GetDigitacaoRapidaSKUNoAssociations()).AsQueryable();
        }

        /// <summary>
        /// The search JSON comes from the query string. It is parsed against DigitacaoRapidaSKU
        /// before the context call.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch(string jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch);
            return (repository.Context.GetDigitacaoRapidaSKUByEntitySearch(QEntitySearch, jEntitySearch)).AsQueryable();
        }

        [Route("GetDigitacaoRapidaSKUByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchNoAssociations(string jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch);
            return (repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(QEntitySearch, jEntitySearch)).AsQueryable();
        }

        /// <summary>
        /// Same parameter layout and export flow as GetGalralioPedidoItemToExcel, with rows ordered
        /// by DescSku.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetDigitacaoRapidaSKUToExcel(string[] parameters)
        {
            string QJSon = parameters[0];
            string ExpressionJson = parameters[1];
            string ExcelRules = parameters[2];
            Dictionary<string, string> PropertyNames = ExcelRules.ConvertToDictionary();
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), QJSon);
            // AsQueryable comes before the string-based OrderBy so the dynamic LINQ extension can
            // apply to what the context returns.
            IQueryable<DigitacaoRapidaSKU> queryDigitacaoRapidaSKUs = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(QEntitySearch, QJSon).AsQueryable().OrderBy("DescSku asc");
            List<BeltaroEntityReferenceInfo> metaDataObjs = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU", false);
            if (PropertyNames.Count > 0)
            {
                foreach (PropertyDefinitions property in metaDataObjs[0].Properties)
                {
                    property.IsBrowsable = PropertyNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !PropertyNames[property.Name].IsNullOrEmpty())
                        property.Caption = PropertyNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(PropertyNames.Keys.ToArray(), property.Name) : -1;
                }
            }

            string lQZip;
            // Same cell-count test as above: visible columns times row count, compared with
            // maxObjectExcelReturned.
            if (queryDigitacaoRapidaSKUs.Count() * metaDataObjs[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                lQZip =
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                    {
                        Entities = queryDigitacaoRapidaSKUs,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    }));
            else
                lQZip =
                    ExcelExportPagination<DigitacaoRapidaSKU>.CreateExcelDocumentFileMapPath("DigitacaoRapidaSKU", new ExcelExportPagination<DigitacaoRapidaSKU>.EntitiesToExport
                    {
                        Entities = queryDigitacaoRapidaSKUs,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    });

            return lQZip;
        }

        /// <summary>
        /// Same six-element parameter layout and zip contents as GetGalralioPedidoItemToReportXml,
        /// but the report's data source method is GetDigitacaoRapidaSKU.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetDigitacaoRapidaSKUToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string QJSon = parameters[1];
            string ExpressionJson = parameters[2];
            string ExcelRules = parameters[3];
            string ServiceBusUrl = parameters[4];
            // Fails with FormatException unless the sixth element is true/false text or null.
            bool HasMedia = Convert.ToBoolean(parameters[5]);  // object Media


            Dictionary<string, string> PropertyNames = ExcelRules.ConvertToDictionary();
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), QJSon);
            IEnumerable<DigitacaoRapidaSKU> queryDigitacaoRapidaSKUs = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(QEntitySearch, QJSon);
            List<BeltaroEntityReferenceInfo> metaDataObjs = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU", true);
            if (PropertyNames.Count > 0)
            {
                foreach (PropertyDefinitions property in metaDataObjs[0].Properties)
                {
                    property.IsBrowsable = PropertyNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !PropertyNames[property.Name].IsNullOrEmpty())
                        property.Caption = PropertyNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(PropertyNames.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The .trdx entry name is reportName plus the extension, so the report name must be
            // usable as a file name inside the zip.
            var zipToExport = new Beltaro.Tools.BeltaroZip();
            zipToExport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObjs.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
                DataSourceObject = "GetDigitacaoRapidaSKU",
                JExpressionTranslated = ExpressionJson,               
                JQueryExpression = QJSon,
                ServiceBusUrl = ServiceBusUrl,
                HasMedia = HasMedia
            }));


            // Adds the same two assemblies as the GalralioPedidoItem report, and it also needs
            // HttpContext.Current.
            zipToExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipToExport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zipToExport.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 rows from an unfiltered search.
        /// </summary>
        [Route("GetSampleDigitacaoRapidaSKU")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetSampleDigitacaoRapidaSKU([FromUri]string details)
        {
            // ToList runs the query here, so the IQueryable returned next wraps an in-memory list.
            List<DigitacaoRapidaSKU> digitacaoRapidaSKUs = repository.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(null).Take(100).ToList();

            return digitacaoRapidaSKUs.AsQueryable();
        }

        /// <summary>
        /// Parses the first element against DigitacaoRapidaSKU and caches it. The returned Guid
        /// goes with GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations.
        /// </summary>
        [Route("AddDigitacaoRapidaSKUEntitySearchId")]
        [HttpPost]
        public Guid AddDigitacaoRapidaSKUEntitySearchId(string[] jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(QEntitySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Resolves the rows from a Guid of the kind returned by
        /// AddDigitacaoRapidaSKUEntitySearchId.
        /// </summary>
        [Route("GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetDigitacaoRapidaSKUByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region CriticasSKU custom actions
        /// <summary>
        /// CriticasSKU offers the query and Excel actions of the other two sets.
        /// </summary>
        [Route("GetCriticasSKU")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKU()
        {
            return (repository.Context.GetCriticasSKU()).AsQueryable();
        }

        [Route("GetCriticasSKUNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUNoAssociations()
        {
            return (repository.Context.GetCriticasSKUNoAssociations()).AsQueryable();
        }

        /// <summary>
        /// The search JSON is parsed against CriticasSKU, and both the parsed and raw forms go to
        /// the context.
        /// </summary>
        [Route("GetCriticasSKUByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearch(string jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch);
            return (repository.Context.GetCriticasSKUByEntitySearch(QEntitySearch, jEntitySearch)).AsQueryable();
        }

        [Route("GetCriticasSKUByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearchNoAssociations(string jEntitySearch)
        {
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch);
            return (repository.Context.GetCriticasSKUByEntitySearchNoAssociations(QEntitySearch, jEntitySearch)).AsQueryable();
        }

        /// <summary>
        /// Expects [search JSON, translated expression JSON, Excel rules], like the other Excel
        /// actions.
        /// </summary>
        [Route("GetCriticasSKUToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public string GetCriticasSKUToExcel(string[] parameters)
        {
            string QJSon = parameters[0];
            string ExpressionJson = parameters[1];
            string ExcelRules = parameters[2];
            Dictionary<string, string> PropertyNames = ExcelRules.ConvertToDictionary();
            string QEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), QJSon);
            // Rows are sorted by CodSku so repeated exports list them in the same order.
            IQueryable<CriticasSKU> queryCriticasSKUs = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(QEntitySearch, QJSon).AsQueryable().OrderBy("CodSku asc");
            List<BeltaroEntityReferenceInfo> metaDataObjs = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU", false);
            if (PropertyNames.Count > 0)
            {
                foreach (PropertyDefinitions property in metaDataObjs[0].Properties)
                {
                    property.IsBrowsable = PropertyNames.ContainsKey(property.Name);
                    if (property.IsBrowsable && !PropertyNames[property.Name].IsNullOrEmpty())
                        property.Caption = PropertyNames[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(PropertyNames.Keys.ToArray(), property.Name) : -1;
                }
            }

            string lQZip;
            // Chooses between the in-memory workbook and the paginated exporter by visible cells.
            // For example, 1000 rows times 3 columns gives 3000.
            if (queryCriticasSKUs.Count() * metaDataObjs[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                lQZip =
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                    {
                        Entities = queryCriticasSKUs,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    }));
            else
                lQZip =
                    ExcelExportPagination<CriticasSKU>.CreateExcelDocumentFileMapPath("CriticasSKU", new ExcelExportPagination<CriticasSKU>.EntitiesToExport
                    {
                        Entities = queryCriticasSKUs,
                        Metadata =
                            metaDataObjs.First(),
                        JExpressionTranslated = ExpressionJson
                    });

            // Returns a base64 workbook when the cell count is under the limit, or otherwise the
            // paginated exporter's string as it stands.
            return lQZip;
        }
        #endregion

    }
}
