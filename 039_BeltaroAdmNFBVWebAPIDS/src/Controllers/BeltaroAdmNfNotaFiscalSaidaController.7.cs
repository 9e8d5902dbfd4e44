/*
 * Serves read-only HTTP endpoints for four entity sets: LnfNotaFiscalItemSaidaImposto,
 * LnfNotaFiscalItemSaidaImpostoPorItem, LnfNotaFiscalItemSaidaImpostoAgrupado and
 * LnfNotaFiscalCupomReferenciado. Each endpoint carries the controller's authorize attribute. The
 * query endpoints return IQueryable results from the repository context. The filtered variants
 * first parse a JSON EntitySearch string into an expression bound to the entity type, then pass
 * both the expression and the raw text to the context. The export endpoints read a positional
 * string array, narrow the entity metadata to the requested columns, and return either a base64
 * Excel document or a base64 zip holding a report definition and two assemblies.
 */
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using static Beltaro.Tools.ReportExport;
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region LnfNotaFiscalItemSaidaImposto

        #region LnfNotaFiscalItemSaidaImpostoToXml

        /// <summary>
        /// Parameters[0] ==> <para>ReportName;Nome do relatorio</para>
        /// Parameters[1] ==> <para>JEntitySearch;Filtro da consulta</para>
        /// Parameters[2] ==> <para>JExpressionTranslated;Descricao do filtro</para>
        /// Parameters[3] ==> <para>Colunas no formato [Propriedade:Titulo],...</para>
        /// Parameters[4] ==> <para>ServiceBusUrl</para>
        /// Parameters[5] ==> <para>HasMedia</para>
        /// </summary>
        /// <param name="parameters"></param>
        [Route("GetLnfNotaFiscalItemSaidaImpostoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoToReportXml(string[] parameters)
        {
            // The array must hold at least six entries; a shorter one throws
            // IndexOutOfRangeException at the first missing index, before any query or metadata
            // work starts.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean maps null to false and accepts "true" or "false" in any letter
            // case; any other text, such as "1" or "yes", throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // The separators passed here match the documented "[Propriedade:Titulo],..." layout,
            // so keys are property names and values are the titles to show.
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            // The filter is parsed against LnfNotaFiscalItemSaidaImposto, so property names used
            // in the search text must exist on that type.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImposto), jEntitySearch);

            var result =
            this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(
            jExpression, jEntitySearch);

            // Metadata is looked up by the entity's full type name. The second argument is true in
            // the report exports and false in the Excel exports. Only the first element of the
            // returned list is reshaped and passed on.
            var metaData =
            this.repository.Context.GetMetaDataObject(
                "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto", true, false);

            // With an empty column list the metadata keeps its own visibility, captions and order,
            // so the report shows whatever properties the metadata already marks as browsable.
            if (columnsDictionary.Count > 0)
            {
                // For example, if the dictionary holds Valor→"Total" and Aliquota→"", then Valor
                // becomes visible with caption Total and order 0. Aliquota becomes visible with
                // its metadata caption unchanged and order 1. Every other property is hidden with
                // order -1.
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = columnsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnsDictionary[item.Name];
                    // Order is the property's position among the dictionary keys, and hidden
                    // properties get -1. Listed names that match no property are ignored, because
                    // the loop walks the properties rather than the list.
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }
            // The archive bundles a .trdx report definition named after reportName with two
            // assemblies from the site's bin folder. The whole archive is then returned as base64
            // text.
            var zip = new BeltaroZip();
            // The report definition names NotaFiscalSaidaDataSource in the reports assembly and
            // its GetLnfNotaFiscalItemSaidaImposto member as its data source. Next to the reshaped
            // metadata, it carries the raw search text, its readable description, the service bus
            // URL and the media flag.
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                    DataSourceObject = "GetLnfNotaFiscalItemSaidaImposto",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // MapPath is reached through HttpContext.Current, which is null outside an ASP.NET
            // request, so this line only works while a request is being served.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma amostra de ate 100 registros sem associações.
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaImposto")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetSampleLnfNotaFiscalItemSaidaImposto(string details)
        {
            // Take(100) runs before ToList, so at most 100 rows are loaded, and no parsed filter
            // is applied. AsQueryable then wraps the in-memory list, so any further query
            // operators run in memory over those rows only.
            var result = this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion LnfNotaFiscalItemSaidaImpostoToXml

        #endregion LnfNotaFiscalItemSaidaImposto

        #region LnfNotaFiscalItemSaidaImpostoPorItem
        /// <summary>
        /// Recupera LnfNotaFiscalItemSaidaImpostoPorItem.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItem")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItem()
        {
            // The context's query is returned without changes; any operators applied later are
            // composed onto this IQueryable.
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItem();
        }

        /// <summary>
        /// Recupera LnfNotaFiscalItemSaidaImpostoPorItem com tabelas sem relacionamento.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations()
        {
            // Same entity set as the method above, but taken from the context's no-associations
            // query.
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemNoAssociations();
        }
        /// <summary>
        /// Recupera Informações do metodo GetLnfNotaFiscalItemSaidaImpostoPorItem por uma lista de EntitySearch
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch(string jEntitySearch)
        {
            // The search text is parsed against LnfNotaFiscalItemSaidaImpostoPorItem, and the
            // context receives both the parsed expression and the original text.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoPorItem), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch(jExpression, jEntitySearch);
        }

        /// <summary>
        /// Parses the filter the same way as the method above but queries the context's
        /// no-associations variant, which the Excel and report exports for this entity also use.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoPorItem), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(jExpression, jEntitySearch);
        }
        #region LnfNotaFiscalItemSaidaImpostoPorItemToExcel

        /// <summary>
        /// Positional parameters are [0] the search text, [1] the readable filter description and
        /// [2] the column list in "[Propriedade:Titulo],..." form. An array with fewer than three
        /// entries throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoPorItemToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columns = parameters[2];
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoPorItem), jEntitySearch);

            // Rows are sorted by IdNotaFiscalItemSaidaImposto ascending through the string-based
            // dynamic OrderBy, so the spreadsheet rows follow that property's order.
            var result =
            this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(
            jExpression, jEntitySearch).OrderBy("IdNotaFiscalItemSaidaImposto asc");

            // The second argument is false here, while the report export for this entity passes
            // true.
            var metaData =
            this.repository.Context.GetMetaDataObject(
                "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem", false, false);

            // Applies the same column narrowing as the report exports. Listed properties become
            // visible with their titles and list positions, all others are hidden with order -1,
            // and an empty list leaves the metadata untouched.
            if (columnsDictionary.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = columnsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnsDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }
            // The export path depends on the cell count, rows times visible columns, compared with
            // maxObjectExcelReturned. For example, 2,000 rows with 5 visible columns give 10,000.
            // If 10,000 is below the limit, the whole workbook is built and returned as base64.
            // Otherwise, including when it equals the limit exactly, the string from the paginated
            // exporter is returned.
            return result.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                            ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                                            new ExcelExport.EntitiesToExport
                                            {
                                                // Entities is the ordered query itself, not a loaded
                                                // list, so the exporter enumerates the filtered
                                                // rows.
                                                Entities = result,
                                                Metadata = metaData.First(),
                                                JExpressionTranslated = jExpressionTranslated
                                            }}))
                            : ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoPorItem>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaImpostoPorItem", new ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoPorItem>.EntitiesToExport[] {
                                            new ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoPorItem>.EntitiesToExport
                                            {
                                                // Both branches receive the same ordered query and
                                                // the first metadata entry. The paginated exporter
                                                // is typed on LnfNotaFiscalItemSaidaImpostoPorItem
                                                // and also gets the entity name as its first
                                                // argument.
                                                Entities = result,
                                                Metadata = metaData.First(),
                                                JExpressionTranslated = jExpressionTranslated
                                            }});
        }
        #endregion

        #region LnfNotaFiscalItemSaidaImpostoPorItemToXml

        /// <summary>
        /// Parameters[0] ==> <para>ReportName;Nome do relatorio</para>
        /// Parameters[1] ==> <para>JEntitySearch;Filtro da consulta</para>
        /// Parameters[2] ==> <para>JExpressionTranslated;Descricao do filtro</para>
        /// Parameters[3] ==> <para>Colunas no formato [Propriedade:Titulo],...</para>
        /// Parameters[4] ==> <para>ServiceBusUrl</para>
        /// Parameters[5] ==> <para>HasMedia</para>
        /// </summary>
        /// <param name="parameters"></param>
        [Route("GetLnfNotaFiscalItemSaidaImpostoPorItemToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoPorItemToReportXml(string[] parameters)
        {
            // Uses the same six-slot layout as the first report export. parameters[5] must be null
            // or "true"/"false" in any case, or Convert.ToBoolean throws FormatException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values are optional titles, following the bracket and
            // colon layout given in the summary.
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            // The filter must use properties of LnfNotaFiscalItemSaidaImpostoPorItem, because
            // parsing is bound to that type.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoPorItem), jEntitySearch);

            var result =
            this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(
            jExpression, jEntitySearch);

            // The metadata is requested with the second argument true, unlike this entity's Excel
            // export, which passes false.
            var metaData =
            this.repository.Context.GetMetaDataObject(
                "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem", true, false);

            // Listed properties are shown with their titles and key positions, unlisted ones are
            // hidden with order -1, and an empty list keeps the metadata's own settings.
            if (columnsDictionary.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = columnsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnsDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }
            // The zip holds the .trdx definition plus the reports assembly and the entity
            // assembly, and is returned as base64.
            var zip = new BeltaroZip();
            // The data source member here is GetLnfNotaFiscalItemSaidaImpostoPorItem, so the
            // report reads this entity set with the carried search text.
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                    DataSourceObject = "GetLnfNotaFiscalItemSaidaImpostoPorItem",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Needs a live ASP.NET request, because HttpContext.Current is null outside one.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma amostra de ate 100 registros sem associações.
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaImpostoPorItem")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetSampleLnfNotaFiscalItemSaidaImpostoPorItem(string details)
        {
            // Loads at most 100 PorItem rows with no parsed filter, then serves them as an
            // in-memory queryable.
            var result = this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion LnfNotaFiscalItemSaidaImpostoPorItemToXml

        #endregion LnfNotaFiscalItemSaidaImpostoPorItem

        #region LnfNotaFiscalItemSaidaImpostoAgrupado
        /// <summary>
        /// Recupera LnfNotaFiscalItemSaidaImpostoAgrupado.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupado()
        {
            // Returns the context's grouped query unchanged for the caller to compose on.
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupado();
        }

        /// <summary>
        /// Recupera LnfNotaFiscalItemSaidaImpostoAgrupado com tabelas sem relacionamento.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupadoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoNoAssociations()
        {
            // Same grouped entity set, but through the context's query without related tables.
            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoNoAssociations();
        }
        /// <summary>
        /// Recupera Informações do metodo GetLnfNotaFiscalItemSaidaImpostoAgrupado por uma lista de EntitySearch
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(string jEntitySearch)
        {
            // Parsing is bound to LnfNotaFiscalItemSaidaImpostoAgrupado, and the expression and
            // raw text go to the context together.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(jExpression, jEntitySearch);
        }

        /// <summary>
        /// Same parsing as above, but using the no-associations query that the Agrupado exports
        /// also rely on.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(jExpression, jEntitySearch);
        }
        #region LnfNotaFiscalItemSaidaImpostoAgrupadoToExcel

        /// <summary>
        /// Expects [0] the search text, [1] the filter description and [2] the column list. Missing
        /// slots throw IndexOutOfRangeException.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupadoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoAgrupadoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columns = parameters[2];
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), jEntitySearch);

            // Grouped rows are ordered by CodSituacaoTributaria ascending, unlike the PorItem
            // export, which orders by an id property.
            var result =
            this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(
            jExpression, jEntitySearch).OrderBy("CodSituacaoTributaria asc");

            // The second argument is false, as in the other Excel export.
            var metaData =
            this.repository.Context.GetMetaDataObject(
                "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado", false, false);

            // Column narrowing is skipped when no columns are listed, so the metadata's own
            // browsable flags decide the sheet's columns.
            if (columnsDictionary.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = columnsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnsDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }
            // The cell count decides the exporter. For example, 300 rows times 12 visible columns
            // gives 3,600. If 3,600 is below maxObjectExcelReturned, the in-memory workbook is
            // returned as base64; otherwise the paginated exporter for
            // LnfNotaFiscalItemSaidaImpostoAgrupado produces the returned string.
            return result.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                            ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                                            new ExcelExport.EntitiesToExport
                                            {
                                                // The ordered, filtered query is passed
                                                // unmaterialized, together with the first metadata
                                                // entry and the readable filter text.
                                                Entities = result,
                                                Metadata = metaData.First(),
                                                JExpressionTranslated = jExpressionTranslated
                                            }}))
                            : ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoAgrupado>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaImpostoAgrupado", new ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoAgrupado>.EntitiesToExport[] {
                                            new ExcelExportPagination<LnfNotaFiscalItemSaidaImpostoAgrupado>.EntitiesToExport
                                            {
                                                // The paginated branch gets the same query and
                                                // metadata, plus the entity name as its first
                                                // argument.
                                                Entities = result,
                                                Metadata = metaData.First(),
                                                JExpressionTranslated = jExpressionTranslated
                                            }});
        }
        #endregion

        #region LnfNotaFiscalItemSaidaImpostoAgrupadoToXml

        /// <summary>
        /// Parameters[0] ==> <para>ReportName;Nome do relatorio</para>
        /// Parameters[1] ==> <para>JEntitySearch;Filtro da consulta</para>
        /// Parameters[2] ==> <para>JExpressionTranslated;Descricao do filtro</para>
        /// Parameters[3] ==> <para>Colunas no formato [Propriedade:Titulo],...</para>
        /// Parameters[4] ==> <para>ServiceBusUrl</para>
        /// Parameters[5] ==> <para>HasMedia</para>
        /// </summary>
        /// <param name="parameters"></param>
        [Route("GetLnfNotaFiscalItemSaidaImpostoAgrupadoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaImpostoAgrupadoToReportXml(string[] parameters)
        {
            // Same six-slot layout as the other report exports; fewer than six entries throws
            // before any work is done.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Text other than null or "true"/"false" in any case makes this conversion throw
            // FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // Parses the bracketed "[Propriedade:Titulo]" pairs into a name-to-title dictionary.
            var columnsDictionary = columns.ConvertToDictionary(",", "[", ":", "]");

            // Property names in the search text must belong to
            // LnfNotaFiscalItemSaidaImpostoAgrupado.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), jEntitySearch);

            var result =
            this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(
            jExpression, jEntitySearch);

            // Requested with the second argument true, matching the other report exports.
            var metaData =
            this.repository.Context.GetMetaDataObject(
                "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado", true, false);

            // Visibility, caption and order are rewritten only when at least one column is listed;
            // order is the key position, or -1 when hidden.
            if (columnsDictionary.Count > 0)
            {
                foreach (var item in metaData[0].Properties)
                {
                    item.IsBrowsable = columnsDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !columnsDictionary[item.Name].IsNullOrEmpty())
                        item.Caption = columnsDictionary[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(columnsDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }
            // Builds the archive from the report definition and two bin assemblies, then returns
            // it as base64.
            var zip = new BeltaroZip();
            // The data source member here is GetLnfNotaFiscalItemSaidaImpostoAgrupado; the
            // remaining fields follow the other report exports.
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                    DataSourceObject = "GetLnfNotaFiscalItemSaidaImpostoAgrupado",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Depends on HttpContext.Current being set, which holds only inside a request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna uma amostra de ate 100 registros sem associações.
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaImpostoAgrupado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetSampleLnfNotaFiscalItemSaidaImpostoAgrupado(string details)
        {
            // Returns at most 100 grouped rows, loaded without a parsed filter and wrapped as an
            // in-memory queryable.
            var result = this.repository.Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion LnfNotaFiscalItemSaidaImpostoAgrupadoToXml

        #endregion LnfNotaFiscalItemSaidaImpostoAgrupado

        #region LnfNotaFiscalCupomReferenciado
        /// <summary>
        /// Recupera LnfNotaFiscalCupomReferenciado.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalCupomReferenciado")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
            // Returns the context's query unchanged. This entity has only query endpoints, with no
            // export or sample methods.
            return this.repository.Context.GetLnfNotaFiscalCupomReferenciado();
        }

        /// <summary>
        /// Recupera LnfNotaFiscalCupomReferenciado com tabelas sem relacionamento.
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalCupomReferenciadoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoNoAssociations()
        {
            // Same entity set, but taken from the context's no-associations query.
            return this.repository.Context.GetLnfNotaFiscalCupomReferenciadoNoAssociations();
        }
        /// <summary>
        /// Recupera Informações do metodo GetLnfNotaFiscalCupomReferenciado por uma lista de EntitySearch
        /// </summary>
        /// <returns>Resultado da Consulta</returns>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalCupomReferenciadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch(string jEntitySearch)
        {
            // The search text is parsed against LnfNotaFiscalCupomReferenciado before the context
            // receives both forms.
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);

            return this.repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(jExpression, jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the method above, but querying the context's variant without related
        /// tables.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jExpression = EntitySearch.ParseFromJEntitySearch(
                typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch);

            // The context receives the parsed expression and the original search text together.
            return this.repository.Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(jExpression, jEntitySearch);
        }
        #endregion

    }
}
