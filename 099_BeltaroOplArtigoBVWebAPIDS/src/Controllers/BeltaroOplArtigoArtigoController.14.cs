/*
 * Serves HTTP routes for three composition entity sets, PrdSkuCodigoBarraParentComposition,
 * PrdSkuFornecedorParentComposition and PrdSkuCestParentComposition, plus a shared save route.
 * Each set has a search, an Excel export, a report package and a sample route, and the CodigoBarra
 * set has all but the search. Every search path turns a JSON entity-search string into a where
 * expression with EntitySearch.ParseFromJEntitySearch and passes both to the matching
 * NoAssociations method on the repository context. Export and report routes load metadata for the
 * base entity, let a caller's column list hide, reorder and rename its properties, and return
 * base64 text from the Excel or report writer. All routes share the controller's repository field,
 * and SaveChanges disposes its context after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using Breeze.WebApi2;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Artigo.BV.Artigo;
using Newtonsoft.Json.Linq;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
        //
        // PrdSkuCodigoBarraParentComposition
        // 
        #region PrdSkuCodigoBarraParentComposition

        [Route("GetPrdSkuCodigoBarraParentCompositionToExcel"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuCodigoBarraParentCompositionToExcel(params string[] parameters)
        {
            // The parameters array is positional: search JSON, translated expression text that is
            // only forwarded to the Excel writer, and the column list. Fewer than three elements
            // throws IndexOutOfRangeException before any query runs.
            String query = parameters[0];
            String expressionTranslated = parameters[1];
            String columns = parameters[2];

            // The column list becomes a name-to-caption map. Keys are matched against metadata
            // property names below and values become captions. An empty list gives an empty map,
            // which leaves the metadata as returned.
            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // Search JSON written against PrdSkuCodigoBarra, PrdSkuProduto or PrdArtigo is renamed
            // to the composition type, so the parser and the query see one entity name. The
            // trailing brace keeps an existing "PrdSkuCodigoBarraParentComposition{" from
            // matching, and the replacement text contains neither later pattern, so no token is
            // rewritten twice.
            query = query.Replace("PrdSkuCodigoBarra{", "PrdSkuCodigoBarraParentComposition{");
            query = query.Replace("PrdSkuProduto{", "PrdSkuCodigoBarraParentComposition{");
            query = query.Replace("PrdArtigo{", "PrdSkuCodigoBarraParentComposition{");

            // The rewritten JSON is parsed into a where-expression string for the composition
            // type, and the search method receives both the expression and the JSON.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarraParentComposition), query, false, false, false);
            // A dynamic string ordering on the key gives exported rows a fixed order. The query
            // stays unexecuted until it is counted and enumerated below.
            var prdSkuCodigoBarraParentComposition = repository.Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(vExpWhere, query).OrderBy("IdSkuCodigoBarra asc");
            // Metadata is fetched for the base PrdSkuCodigoBarra type rather than the composition,
            // and only its first entry is used. The flags are false, false here, while the report
            // path passes true for the first one.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra", false, false);

            if (properties.Count > 0)
            {
                // Each property is shown only if the caller listed it. Example: keys X, Y give X
                // order 0 and Y order 1, and every other property gets IsBrowsable false with
                // order -1.
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    // A blank caption still makes the column visible but keeps the metadata's own
                    // caption.
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    // Order is the position of the name in the map's key sequence, so column order
                    // follows that sequence. Listed names that no metadata property has are never
                    // looked up and so have no effect.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Rows times visible columns estimates the cell count. For example, 2,000 rows with 10
            // visible columns is 20,000 cells, which takes the in-memory path only if it is below
            // maxObjectExcelReturned. Count() runs the query once as a count, and the export then
            // enumerates it again. With an empty column map, properties keep their default
            // IsBrowsable flags.
            if ((prdSkuCodigoBarraParentComposition.Count() * metadata[0].Properties.Where(p => p.IsBrowsable == true).Count()) < maxObjectExcelReturned)
            {
                // Builds the whole workbook in memory and returns its bytes as base64 text.
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                                                                                                  new Beltaro.Tools.ExcelExport.EntitiesToExport{
                                                                                                      Entities = prdSkuCodigoBarraParentComposition,
                                                                                                      Metadata = metadata.First(),
                                                                                                      JExpressionTranslated = expressionTranslated
                                                                                                      }}));
            }
            else
            {
                // At or above the threshold, the paginated writer takes over, given the base
                // entity name as its first argument. Its string result is returned as is, with no
                // base64 step here.
                return Beltaro.Tools.ExcelExportPagination<PrdSkuCodigoBarraParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuCodigoBarra", new Beltaro.Tools.ExcelExportPagination<PrdSkuCodigoBarraParentComposition>.EntitiesToExport[]{
                                                                                                                                                     new Beltaro.Tools.ExcelExportPagination<PrdSkuCodigoBarraParentComposition>.EntitiesToExport{
                                                                                                                                                         Entities = prdSkuCodigoBarraParentComposition,
                                                                                                                                                         Metadata = metadata.First(),
                                                                                                                                                         JExpressionTranslated = expressionTranslated
                                                                                                                                                         }});
            }
        }

        [Route("GetPrdSkuCodigoBarraParentCompositionToReportXml"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuCodigoBarraParentCompositionToReportXml(params string[] parameters)
        {
            // Six positional parameters. Index 5 goes through Convert.ToBoolean, which accepts
            // "true" or "false" in any case, returns false for null, and throws FormatException on
            // any other text.
            String reportName = parameters[0];
            String query = parameters[1];
            String expressionTranslated = parameters[2];
            String columns = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // Unlike the Excel export, the query text is parsed as received, with no entity-name
            // rewriting and no ordering.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarraParentComposition), query, false, false, false);
            var prdSkuCodigoBarraParentComposition = repository.Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(vExpWhere, query);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCodigoBarra", true, false);


            // The same column filtering as the Excel export follows, and the resulting visibility,
            // order and captions reach the report definition through Metadata.
            if (properties.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Packs a zip holding the report definition as a .trdx entry named after reportName,
            // followed by two assemblies from the site's bin folder.
            var file = new Beltaro.Tools.BeltaroZip();
            // The report definition carries the data source assembly, type and method names, plus
            // the query JSON, translated expression, service bus URL and media flag, rather than
            // any rows.
            file.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdSkuCodigoBarraParentComposition",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = query,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Server.MapPath is reached through HttpContext.Current, so this needs an active
            // request; outside one, HttpContext.Current is null and the call throws
            // NullReferenceException.
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));



            // The zip bytes go back to the caller as base64 text.
            return System.Convert.ToBase64String(file.GetZipBytes());
        }

        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdSkuCodigoBarraParentComposition")]
        [HttpGet]
        public IQueryable<PrdSkuCodigoBarraParentComposition> GetSamplePrdSkuCodigoBarraParentComposition(string details)
        {
            // A null where-expression and empty search JSON ask for unfiltered data. Take(100)
            // followed by ToList runs the query here, so the caller gets at most 100 rows already
            // in memory.
            var results = repository.Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

        #endregion

        //
        // PrdSkuFornecedorParentComposition
        // 
        #region PrdSkuFornecedorParentComposition

        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse-then-query pattern as the other search routes. The query is returned
            // unexecuted, so it runs only when the response enumerates it, while the repository
            // context must still be open.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false);
            var query = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(vExpWhere, jEntitySearch);
            return query;
        }

        [Route("GetPrdSkuFornecedorParentCompositionToExcel"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuFornecedorParentCompositionToExcel(params string[] parameters)
        {
            // Same three positional parameters as the PrdSkuCodigoBarra export: search JSON,
            // translated expression and column list.
            String query = parameters[0];
            String expressionTranslated = parameters[1];
            String columns = parameters[2];

            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // Same prefix rewriting as the PrdSkuCodigoBarra export, here starting from
            // PrdSkuFornecedor. The composition name again cannot match any later pattern.
            query = query.Replace("PrdSkuFornecedor{", "PrdSkuFornecedorParentComposition{");
            query = query.Replace("PrdSkuProduto{", "PrdSkuFornecedorParentComposition{");
            query = query.Replace("PrdArtigo{", "PrdSkuFornecedorParentComposition{");

            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), query, false, false, false);
            // Ordered by IdSkuFornecedor, so row order is fixed for both the count and the export.
            var prdSkuFornecedorParentComposition = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(vExpWhere, query).OrderBy("IdSkuFornecedor asc");
            // Metadata comes from the base PrdSkuFornecedor type, with both flags false.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor", false, false);

            if (properties.Count > 0)
            {
                // Listed names become visible columns in map order with optional captions, and
                // unlisted ones get order -1.
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Same cell-count threshold. For example, 500 rows and 4 visible columns give 2,000
            // cells against maxObjectExcelReturned.
            if ((prdSkuFornecedorParentComposition.Count() * metadata[0].Properties.Where(p => p.IsBrowsable == true).Count()) < maxObjectExcelReturned)
            {
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                                                                                                  new Beltaro.Tools.ExcelExport.EntitiesToExport{
                                                                                                      Entities = prdSkuFornecedorParentComposition,
                                                                                                      Metadata = metadata.First(),
                                                                                                      JExpressionTranslated = expressionTranslated
                                                                                                      }}));
            }
            else
            {
                // Large results go to the paginated writer with "PrdSkuFornecedor" as the name
                // argument.
                return Beltaro.Tools.ExcelExportPagination<PrdSkuFornecedorParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuFornecedor", new Beltaro.Tools.ExcelExportPagination<PrdSkuFornecedorParentComposition>.EntitiesToExport[]{
                                                                                                                                                     new Beltaro.Tools.ExcelExportPagination<PrdSkuFornecedorParentComposition>.EntitiesToExport{
                                                                                                                                                         Entities = prdSkuFornecedorParentComposition,
                                                                                                                                                         Metadata = metadata.First(),
                                                                                                                                                         JExpressionTranslated = expressionTranslated
                                                                                                                                                         }});
            }
        }

        [Route("GetPrdSkuFornecedorParentCompositionToReportXml"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuFornecedorParentCompositionToReportXml(params string[] parameters)
        {
            String reportName = parameters[0];
            String query = parameters[1];
            String expressionTranslated = parameters[2];
            String columns = parameters[3];
            String serviceBusUrl = parameters[4];
            // Index 5 must parse as a boolean. The earlier indexes are used as plain strings, with
            // parameters[4] becoming ServiceBusUrl.
            Boolean hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // Parsed without the prefix renaming that the Excel export applies.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuFornecedorParentComposition), query, false, false, false);
            var prdSkuFornecedorParentComposition = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(vExpWhere, query);
            // The first flag is true here, as in the other report routes.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuFornecedor", true, false);


            if (properties.Count > 0)
            {
                // Column filter identical to the other report methods.
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The zip holds the report definition plus the two assemblies from ~/bin.
            var file = new Beltaro.Tools.BeltaroZip();
            // DataSourceObject names GetPrdSkuFornecedorParentComposition for the ArtigoDataSource
            // type.
            file.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdSkuFornecedorParentComposition",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = query,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Needs a live request, because HttpContext.Current supplies the server used by
            // MapPath.
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));



            return System.Convert.ToBase64String(file.GetZipBytes());
        }

        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdSkuFornecedorParentComposition")]
        [HttpGet]
        public IQueryable<PrdSkuFornecedorParentComposition> GetSamplePrdSkuFornecedorParentComposition(string details)
        {
            // Unfiltered and capped at 100 rows, materialised with ToList before being wrapped
            // back as a queryable.
            var results = repository.Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

        #endregion

        //
        // PrdSkuCestParentComposition
        // 
        #region PrdSkuCestParentComposition

        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuCestParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuCestParentComposition> GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parse then query for the Cest composition, returned unexecuted, as in the other
            // search routes.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCestParentComposition), jEntitySearch, false, false, false);
            var query = repository.Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(vExpWhere, jEntitySearch);
            return query;
        }

        [Route("GetPrdSkuCestParentCompositionToExcel"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuCestParentCompositionToExcel(params string[] parameters)
        {
            String query = parameters[0];
            String expressionTranslated = parameters[1];
            String columns = parameters[2];

            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // Renames PrdSkuCest, PrdSkuProduto and PrdArtigo prefixes to the composition type
            // before parsing.
            query = query.Replace("PrdSkuCest{", "PrdSkuCestParentComposition{");
            query = query.Replace("PrdSkuProduto{", "PrdSkuCestParentComposition{");
            query = query.Replace("PrdArtigo{", "PrdSkuCestParentComposition{");

            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCestParentComposition), query, false, false, false);
            // Ordered by IdSkuCest, keeping the row order stable between the count and the export.
            var prdSkuCestParentComposition = repository.Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(vExpWhere, query).OrderBy("IdSkuCest asc");
            // Metadata comes from the base PrdSkuCest type.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest", false, false);

            if (properties.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The strict "<" means a cell count equal to maxObjectExcelReturned goes to the
            // paginated path.
            if ((prdSkuCestParentComposition.Count() * metadata[0].Properties.Where(p => p.IsBrowsable == true).Count()) < maxObjectExcelReturned)
            {
                return System.Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[]{
                                                                                                  new Beltaro.Tools.ExcelExport.EntitiesToExport{
                                                                                                      Entities = prdSkuCestParentComposition,
                                                                                                      Metadata = metadata.First(),
                                                                                                      JExpressionTranslated = expressionTranslated
                                                                                                      }}));
            }
            else
            {
                // Paginated export with "PrdSkuCest" as the name argument.
                return Beltaro.Tools.ExcelExportPagination<PrdSkuCestParentComposition>.CreateExcelDocumentFileMapPath("PrdSkuCest", new Beltaro.Tools.ExcelExportPagination<PrdSkuCestParentComposition>.EntitiesToExport[]{
                                                                                                                                                     new Beltaro.Tools.ExcelExportPagination<PrdSkuCestParentComposition>.EntitiesToExport{
                                                                                                                                                         Entities = prdSkuCestParentComposition,
                                                                                                                                                         Metadata = metadata.First(),
                                                                                                                                                         JExpressionTranslated = expressionTranslated
                                                                                                                                                         }});
            }
        }

        [Route("GetPrdSkuCestParentCompositionToReportXml"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuCestParentCompositionToReportXml(params string[] parameters)
        {
            String reportName = parameters[0];
            String query = parameters[1];
            String expressionTranslated = parameters[2];
            String columns = parameters[3];
            String serviceBusUrl = parameters[4];
            // Same six positional parameters, with index 5 converted to a boolean.
            Boolean hasMedia = System.Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> properties = columns.ConvertToDictionary(",", "[", ":", "]");

            // No prefix renaming before parsing.
            string vExpWhere = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCestParentComposition), query, false, false, false);
            var prdSkuCestParentComposition = repository.Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(vExpWhere, query);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest", true, false);


            if (properties.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions pd in metadata[0].Properties)
                {
                    pd.IsBrowsable = properties.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !properties[pd.Name].IsNullOrEmpty())
                        pd.Caption = properties[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Same zip packaging as the other report routes.
            var file = new Beltaro.Tools.BeltaroZip();
            file.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdSkuCestParentComposition",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = query,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Requires HttpContext.Current, as above.
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));



            return System.Convert.ToBase64String(file.GetZipBytes());
        }

        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdSkuCestParentComposition")]
        [HttpGet]
        public IQueryable<PrdSkuCestParentComposition> GetSamplePrdSkuCestParentComposition(string details)
        {
            // Sample of up to 100 unfiltered rows, loaded now.
            var results = repository.Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return results.AsQueryable();
        }

        #endregion

        [Route("SaveChanges"), HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the JSON save bundle and returns its SaveResult.
            var result = this.repository.SaveChanges(saveBundle);
            // The context is disposed right after the save, so repository.Context must not be used
            // again in this controller instance. The result is already computed, so returning it
            // afterwards is fine.
            this.repository.Context.Dispose();
            return result;
        }
    }
}
