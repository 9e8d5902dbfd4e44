/*
 * Serves data for PrdSkuCest and three parent-composition types tied to the Artigo root, and every
 * action carries the controller's authorize attribute. Search endpoints turn the JSON search
 * string into a where expression with EntitySearch.ParseFromJEntitySearch and pass both the
 * expression and the string to the matching repository.Context query. The Excel and report
 * endpoints read a positional string array and rewrite the fetched metadata's visible columns,
 * captions and order from the caller's column list before exporting. Excel output depends on the
 * maxObjectExcelReturned limit, and reports come back as a Base64 zip of report XML plus two
 * assemblies from the site's bin folder.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;

using Newtonsoft.Json;

using System;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller para o tipo de dado BeltaroOplArtigoArtigo
    /// </summary>
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {

        #region acesso a dados primarios

        #region Acesso a dados primarios dos tipos de dados associados com a raiz
        #region BeltaroOplArtigoArtigo.PrdSkuCestByEntitySearchNoAssociations
        /// <summary>
        /// Metodo para o Classificador PrdSkuCestByEntitySearchNoAssociations
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuCestByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuCest> GetPrdSkuCestByEntitySearchNoAssociations(String jEntitySearch)
        {
            // The parse is bound to typeof(PrdSkuCest), so any property names in jEntitySearch are
            // taken as members of that type.
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCest), jEntitySearch);

            // The raw jEntitySearch goes along with the parsed where, so the context query
            // receives the search in both forms and the two must describe the same filter.
            return repository.Context.GetPrdSkuCestByEntitySearchNoAssociations(where, jEntitySearch);
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdSkuCestToExcel
        /// <summary>
        /// Metodo para o Gerador do Excel - PrdSkuCestToExcel
        /// </summary>
        [Route("GetPrdSkuCestToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdSkuCestToExcel(string[] parameters)
        {
            // The meaning of each argument comes only from its position: 0 is the search, 1 is the
            // translated expression text and 2 is the column list. An array with fewer than three
            // elements throws IndexOutOfRangeException here or on the next two lines.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var browsableNewCaption = parameters[2];

            // Splits the column list into name-to-caption pairs using ",", "[", ":" and "]" as
            // delimiters. An entry with no caption maps to an empty value, and the loop below then
            // keeps that property's existing caption.
            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCest), jEntitySearch);

            // The dynamic OrderBy on IdSkuCest gives the exported rows a fixed order. The sort is
            // applied to the query before the count and before the export read it.
            var entityResult = repository.Context.GetPrdSkuCestByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdSkuCest asc");
            // Metadata is looked up by the entity's full type name. Only element 0 is used from
            // here on, and it is the same object that First() hands to the exporter.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest");

            // When the caller sends no column list, the metadata keeps its own browsable flags,
            // captions and order.
            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    // A property stays visible only if the caller named it, so any column left out
                    // of the list is hidden from the export.
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    // The ContainsKey result held in IsBrowsable guards the indexer, which would
                    // throw for a name that is missing from the dictionary.
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    // A column's order is the position of its name among the dictionary's keys,
                    // and hidden columns get -1. For keys [Id, Nome, Cest], Cest gets order 2. The
                    // key array is rebuilt for each property.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The size estimate is rows times visible columns. For 500 rows and 8 columns, the
            // cell count is 4000, and a limit of 5000 would pick the inline workbook returned as
            // Base64. With 700 rows, the count is 5600 and the paginated exporter is used instead.
            // Count() runs the query once for this check, and the chosen exporter enumerates
            // entityResult again.
            return entityResult.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entityResult,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                    })
                ) : ExcelExportPagination<PrdSkuCest>.CreateExcelDocumentFileMapPath("PrdSkuCest", new[] {
                         new ExcelExportPagination<PrdSkuCest>.EntitiesToExport()
                         {
                             // The paginated path receives the same ordered query and the adjusted
                             // metadata. Its file name comes from the "PrdSkuCest" argument, and
                             // its return string is passed straight back to the caller.
                             Entities = entityResult,
                             Metadata = metadataList.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdSkuCestToReportXml
        /// <summary>
        /// Metodo para o Gerador do Relatorio - PrdSkuCestToReportXml
        /// </summary>
        [Route("GetPrdSkuCestToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdSkuCestToReportXml(string[] parameters)
        {
            // The report endpoint uses six positional arguments: report name, search, translated
            // expression, column list, service bus URL and media flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var browsableNewCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCest), jEntitySearch);

            // Unlike the Excel export, no sort is applied here. This query is not enumerated in
            // this method at all, because the report is built from metadata and a named data
            // source.
            var entityResult = repository.Context.GetPrdSkuCestByEntitySearchNoAssociations(where, jEntitySearch);
            // This metadata request passes true as a second argument, which the Excel path does
            // not. The column rewrite below then works on whatever object this call returns.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdSkuCest", true);

            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            // The report XML names a data source by its assembly, type and method (GetPrdSkuCest)
            // and carries the search string as JQueryExpression, so rows are fetched when the
            // report runs rather than from entityResult.
            var xml = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdSkuCest",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            });

            // The XML is stored under the report name with a .trdx extension, so a report name of
            // Vendas gives the entry Vendas.trdx.
            beltaroZip.AddStringContent(reportName + ".trdx", xml);
            // Both assembly paths are resolved through HttpContext.Current, so this endpoint needs
            // a live ASP.NET request context. A missing dll would surface as an error from
            // AddFile.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            // The zip is returned as Base64 text, so a string-typed action can carry binary
            // content.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion

        #region BeltaroOplArtigoArtigo.SamplePrdSkuCest
        /// <summary>
        /// Metodo para o Carregar Dados Default - SamplePrdSkuCest
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdSkuCest")]
        [HttpGet]
        public IQueryable<PrdSkuCest> GetSamplePrdSkuCest(String details)
        {
            // A null where and an empty search string ask the context for the type with no filter.
            // ToList runs the query and keeps at most 100 rows, and the details argument is not
            // used.
            var list = repository.Context.GetPrdSkuCestByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the in-memory list, so any further query operators run in memory
            // against those 100 rows, not against the database.
            return list.AsQueryable();
        }
        #endregion
        #endregion

        #region Acesso a dados primarios dos tipos de dados associados de forma indireta com a raiz
        #region BeltaroOplArtigoArtigo.PrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations
        /// <summary>
        /// Metodo para o Classificador PrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoBandeiraParentComposition> GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            // This plain search does no prefix rewriting, unlike the export endpoints for the same
            // type.
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoBandeiraParentComposition), jEntitySearch);

            return repository.Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdArtigoBandeiraParentCompositionToExcel
        /// <summary>
        /// Metodo para o Gerador do Excel - PrdArtigoBandeiraParentCompositionToExcel
        /// </summary>
        [Route("GetPrdArtigoBandeiraParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdArtigoBandeiraParentCompositionToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var browsableNewCaption = parameters[2];

            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            // Both the child type prefix and the PrdArtigo prefix are mapped to the composition
            // type before parsing. For example, "PrdArtigo{...}" becomes
            // "PrdArtigoBandeiraParentComposition{...}". The two replacements cannot overlap,
            // because each needs "{" directly after its exact name.
            jEntitySearch = jEntitySearch.Replace("PrdArtigoBandeira{", "PrdArtigoBandeiraParentComposition{");
            jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoBandeiraParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoBandeiraParentComposition), jEntitySearch);

            // The query receives the rewritten search string as well as the where, and the rows
            // are sorted by IdPrdArtigoBandeira.
            var entityResult = repository.Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdPrdArtigoBandeira asc");
            // Metadata is taken from PrdArtigoBandeira, not from the composition type that the
            // rows belong to, so the column rewrite below matches on PrdArtigoBandeira property
            // names.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira");

            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The rows-times-visible-columns check works as in the PrdSkuCest export. The
            // paginated path is named "PrdArtigoBandeira" while it is typed on the composition
            // entity.
            return entityResult.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entityResult,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                    })
                ) : ExcelExportPagination<PrdArtigoBandeiraParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoBandeira", new[] {
                         new ExcelExportPagination<PrdArtigoBandeiraParentComposition>.EntitiesToExport()
                         {
                             Entities = entityResult,
                             Metadata = metadataList.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdArtigoBandeiraParentCompositionToReportXml
        /// <summary>
        /// Metodo para o Gerador do Relatorio - PrdArtigoBandeiraParentCompositionToReportXml
        /// </summary>
        [Route("GetPrdArtigoBandeiraParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdArtigoBandeiraParentCompositionToReportXml(string[] parameters)
        {
            // Same six positional arguments as the PrdSkuCest report, with the same
            // IndexOutOfRangeException for a shorter array.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var browsableNewCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            // As in the Excel export of the same type, the prefixes are rewritten before the
            // report is parsed.
            jEntitySearch = jEntitySearch.Replace("PrdArtigoBandeira{", "PrdArtigoBandeiraParentComposition{");
            jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoBandeiraParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoBandeiraParentComposition), jEntitySearch);

            // The rewritten search flows both into this query and, further down, into
            // JQueryExpression, so the report's data source gets the composition-type prefixes
            // too.
            var entityResult = repository.Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
            // Metadata comes from PrdArtigoBandeira with the same second argument true that the
            // PrdSkuCest report uses.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira", true);

            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            var xml = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdArtigoBandeiraParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            });

            beltaroZip.AddStringContent(reportName + ".trdx", xml);
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            // The same two assemblies are packed as in the PrdSkuCest report, and only the .trdx
            // content differs.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion

        #region BeltaroOplArtigoArtigo.SamplePrdArtigoBandeiraParentComposition
        /// <summary>
        /// Metodo para o Carregar Dados Default - SamplePrdArtigoBandeiraParentComposition
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoBandeiraParentComposition")]
        [HttpGet]
        public IQueryable<PrdArtigoBandeiraParentComposition> GetSamplePrdArtigoBandeiraParentComposition(String details)
        {
            // Returns at most 100 unfiltered composition rows, materialised before wrapping, as in
            // the PrdSkuCest sample.
            var list = repository.Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
        #endregion
        #endregion

        #region Acesso a dados primarios dos tipos de dados associados de forma indireta com a raiz
        #region BeltaroOplArtigoArtigo.PrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations
        /// <summary>
        /// Metodo para o Classificador PrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoCanalVendaParentComposition> GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Parsed against the composition type with the search string unchanged.
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoCanalVendaParentComposition), jEntitySearch);

            return repository.Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdArtigoCanalVendaParentCompositionToExcel
        /// <summary>
        /// Metodo para o Gerador do Excel - PrdArtigoCanalVendaParentCompositionToExcel
        /// </summary>
        [Route("GetPrdArtigoCanalVendaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdArtigoCanalVendaParentCompositionToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var browsableNewCaption = parameters[2];

            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            // As with PrdArtigoBandeira, both the child prefix and the PrdArtigo prefix become the
            // composition type name before parsing.
            jEntitySearch = jEntitySearch.Replace("PrdArtigoCanalVenda{", "PrdArtigoCanalVendaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoCanalVendaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoCanalVendaParentComposition), jEntitySearch);

            // The rows are sorted by IdPrdArtigoCanalVenda, and metadata is read from
            // PrdArtigoCanalVenda, so the column list must use that type's property names.
            var entityResult = repository.Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdPrdArtigoCanalVenda asc");
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda");

            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // Uses the same cell-count threshold. Large results go to the paginated exporter under
            // the name "PrdArtigoCanalVenda".
            return entityResult.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = entityResult,
                        Metadata = metadataList.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                    })
                ) : ExcelExportPagination<PrdArtigoCanalVendaParentComposition>.CreateExcelDocumentFileMapPath("PrdArtigoCanalVenda", new[] {
                         new ExcelExportPagination<PrdArtigoCanalVendaParentComposition>.EntitiesToExport()
                         {
                             Entities = entityResult,
                             Metadata = metadataList.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
        }
        #endregion

        #region BeltaroOplArtigoArtigo.PrdArtigoCanalVendaParentCompositionToReportXml
        /// <summary>
        /// Metodo para o Gerador do Relatorio - PrdArtigoCanalVendaParentCompositionToReportXml
        /// </summary>
        [Route("GetPrdArtigoCanalVendaParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public String GetPrdArtigoCanalVendaParentCompositionToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var browsableNewCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var colunmsOrder = browsableNewCaption.ConvertToDictionary(",", "[", ":", "]");
            // The same prefix rewrite as in this type's Excel export. Without it, the report's
            // JQueryExpression would keep the child or root prefix while the where is parsed for
            // the composition type.
            jEntitySearch = jEntitySearch.Replace("PrdArtigoCanalVenda{", "PrdArtigoCanalVendaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoCanalVendaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoCanalVendaParentComposition), jEntitySearch);

            // No sort is applied, because the report reads its rows through
            // GetPrdArtigoCanalVendaParentComposition on the data source.
            var entityResult = repository.Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda", true);

            if (colunmsOrder.Count > 0)
            {
                foreach (var propertyDefinition in metadataList[0].Properties)
                {
                    propertyDefinition.IsBrowsable = colunmsOrder.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !colunmsOrder[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = colunmsOrder[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(colunmsOrder.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();

            var xml = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdArtigoCanalVendaParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            });

            // The zip holds the .trdx entry plus the reports and model assemblies resolved from
            // ~/bin.
            beltaroZip.AddStringContent(reportName + ".trdx", xml);
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion

        #region BeltaroOplArtigoArtigo.SamplePrdArtigoCanalVendaParentComposition
        /// <summary>
        /// Metodo para o Carregar Dados Default - SamplePrdArtigoCanalVendaParentComposition
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoCanalVendaParentComposition")]
        [HttpGet]
        public IQueryable<PrdArtigoCanalVendaParentComposition> GetSamplePrdArtigoCanalVendaParentComposition(String details)
        {
            // Returns a capped, unfiltered sample of at most 100 rows, materialised with ToList
            // before being wrapped as a queryable.
            var list = repository.Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
        #endregion
        #endregion

        #region Acesso a dados primarios dos tipos de dados associados de forma indireta com a raiz
        #region BeltaroOplArtigoArtigo.PrdArtigoAtributoParentCompositionByEntitySearchNoAssociations
        /// <summary>
        /// Metodo para o Classificador PrdArtigoAtributoParentCompositionByEntitySearchNoAssociations
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoAtributoParentComposition> GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            // The Atributo composition has only this search endpoint, with no prefix rewrite, and
            // it is parsed directly against PrdArtigoAtributoParentComposition.
            var where = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoAtributoParentComposition), jEntitySearch);

            return repository.Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);
        }
        #endregion
        #endregion
        #endregion
    }
}
