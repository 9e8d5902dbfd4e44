/*
 * Web API endpoints for three promotion entity types (PrmPromocaoArtigoBrinde,
 * PrmPromocaoBrindeTerceiro, PrmPromocaoEscalaValores), each built on the same pattern. Query
 * endpoints parse a JSON entity search with EntitySearch.ParseFromJEntitySearch, pass both the
 * parsed string and the raw JSON to the matching repository.Context method, and return its
 * IQueryable. Export endpoints take positional string arrays and rewrite the entity metadata so
 * only the caller's columns are shown, in the caller's order and captions. They then return either
 * an Excel result or a Base64 zip holding a report definition and two assemblies from the site's
 * bin folder. A parsed search can also be stored through UserServiceHelper under a Guid, and
 * Guid-taking endpoints query the repository by such an id.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
    {
        #region [ PrmPromocaoArtigoBrinde ]
        #region [ GetPrmPromocaoArtigoBrindeByEntitySearch ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoArtigoBrindeByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearch(string jEntitySearch)
        {
            // Both forms of the search reach the repository: the parsed string from
            // ParseFromJEntitySearch and the untouched JSON. Every parse in this class passes the
            // same three false flags, so these endpoints all interpret a search the same way.
            return repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse and arguments as the query above; only the repository method differs.
            // This NoAssociations method is also the one the Excel and report exports below build
            // their data from.
            return repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoArtigoBrindeToExcel ]
        /// <summary>
        /// Retorna string contendo um arquivo excel codificado em Base64String.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns>Retorna string contendo um arquivo excel codificado em Base64String.</returns>

        [Route("GetPrmPromocaoArtigoBrindeToExcel")]
        [HttpPost]
        public string GetPrmPromocaoArtigoBrindeToExcel(string[] parameters)
        {
            // parameters is positional: [0] raw JSON search, [1] translated expression text passed
            // straight to the exporter, [2] the column list. An array with fewer than three
            // entries throws IndexOutOfRangeException before any query is built.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var properties = parameters[2];

            // Splits the column list into a name-to-caption dictionary, with ',' between entries
            // and '[', ':' and ']' as the delimiters handed to ConvertToDictionary. An empty
            // dictionary leaves the metadata exactly as GetMetaDataObject returned it.
            var browsableProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jEntitySearch, false, false, false);
            // Rows are sorted by IdPromocaoArtigoBrinde ascending. The query is still deferred
            // here: it runs once for Count() below and again when the exporter reads Entities.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> data = repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPromocaoArtigoBrinde asc");
            // Only the first element of this list is used. Its Properties are edited in place
            // below, and that same object is handed to the exporter as Metadata, so the edits
            // decide which columns the file gets.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde");
            // With no columns requested the loop is skipped and the export keeps whatever
            // IsBrowsable, Caption and Order the metadata already carries.
            if (browsableProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in referenceInfo[0].Properties)
                {
                    // Every property is reset. Names present in the dictionary become visible and
                    // all others hidden, whatever their previous flag was.
                    p.IsBrowsable = browsableProperties.ContainsKey(p.Name);
                    // The caption is replaced only when the dictionary gives a non-empty one, so
                    // an entry written with an empty caption keeps the metadata's own caption.
                    if (p.IsBrowsable && !browsableProperties[p.Name].IsNullOrEmpty())
                        p.Caption = browsableProperties[p.Name];
                    // Order is the property's position among the dictionary keys, or -1 when
                    // hidden. For keys {A, B}, property A gets 0, B gets 1 and every other
                    // property -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
            string result;
            // The size test counts cells: rows times visible columns. For example, 2,000 rows with
            // 5 visible columns gives 10,000. Below maxObjectExcelReturned the workbook is built
            // in memory and Base64-encoded; otherwise the paginated exporter is used. Count() runs
            // its own database query before either export reads the rows.
            if (data.Count() * referenceInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport() {
                             // Entities receives the ordered, still unexecuted query, and Metadata
                             // receives the edited metadata object. The translated expression
                             // passes through unchanged.
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                }));
            else
                result = ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde>.CreateExcelDocumentFileMapPath("PrmPromocaoArtigoBrinde", new[]{
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde>.EntitiesToExport() {
                             // The paginated path gets the entity name as its first argument. Its
                             // string result is returned as is, without Base64 encoding, so the
                             // kind of value the caller receives depends on which size branch was
                             // taken.
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
            return result;
        }
        #endregion
        #region [ GetPrmPromocaoArtigoBrindeToReportXml ]
        /// <summary>
        /// Gera o relatório em XML dinâmico
        /// </summary>
        /// <param name="parameters">Array de parametros
        /// [0] = Nome Do relatório
        /// [1] = Parâmetros de selação
        /// [2] = Expressão traduzida
        /// [3] = Propriedades selecionadas pelo usuário
        /// [4] = Url do service bus
        /// [5] = Indica se o relatório possui mídia
        /// </param>
        /// <returns>Um arquivo zip contendo o relatório e o dll do datasource</returns>
        [Route("GetPrmPromocaoArtigoBrindeToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoArtigoBrindeToReportXml(string[] parameters)
        {
            // Six positional entries in the order given in the summary above. An array with fewer
            // than six throws IndexOutOfRangeException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException, which aborts the report.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The column dictionary and metadata rewrite work exactly as in the Excel export. Here
            // the edited metadata reaches the report definition through Metadata.
            var browsableProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> data = repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Unlike the Excel export, this call passes true as a second argument to
            // GetMetaDataObject. The returned list is then edited the same way.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde", true);
            if (browsableProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in referenceInfo[0].Properties)
                {
                    p.IsBrowsable = browsableProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !browsableProperties[p.Name].IsNullOrEmpty())
                        p.Caption = browsableProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip is assembled in memory: one .trdx entry named after the report, followed by
            // two assemblies.
            BeltaroZip reportZip = new BeltaroZip();
            // No rows are read to build the definition. It names the data source assembly, the
            // type PromocaoDataSource and the method GetPrmPromocaoArtigoBrinde, and carries the
            // raw JSON search, translated expression, service bus URL and media flag.
            reportZip.AddStringContent(reportName + ".trdx",
                                       ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                       {
                                           ReportName = reportName,
                                           Metadata = referenceInfo.First(),
                                           DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                           DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                                           DataSourceObject = "GetPrmPromocaoArtigoBrinde",
                                           JExpressionTranslated = jExpressionTranslated,
                                           JQueryExpression = jEntitySearch,
                                           ServiceBusUrl = serviceBusUrl,
                                           HasMedia = hasMedia
                                       }));

            // MapPath resolves the ~/bin path through HttpContext.Current, so this line needs an
            // active ASP.NET request context. This is the assembly named in DataSourceAssembly
            // above.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // The entity assembly is packed next to the data source assembly.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The whole zip is returned as one Base64 string, so the caller decodes it before
            // unpacking the .trdx and the two assemblies.
            return Convert.ToBase64String(reportZip.GetZipBytes());
        }
        #endregion
        #region [ GetSamplePrmPromocaoArtigoBrinde ]
        /// <summary>
        /// Retorna uma querable com os 100 registos da entidade utilizando parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os 100 registos utilizando parametros enviados.</returns>

        [Route("GetSamplePrmPromocaoArtigoBrinde")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetSamplePrmPromocaoArtigoBrinde(string details)
        {
            // No search is supplied: null for the parsed form and an empty string for the raw
            // JSON. Take(100) caps the result, and ToList runs the query immediately.
            var result = repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the in-memory list, so any further query operators apply to at
            // most 100 already loaded rows, not to the database.
            return result.AsQueryable();
        }
        #endregion
        #region [ AddPrmPromocaoArtigoBrindeEntitySearchId ]
        /// <summary>
        /// Retorna id da entity search adicionada.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna id da entity search adicionada.</returns>

        [Route("AddPrmPromocaoArtigoBrindeEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoArtigoBrindeEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is read. It is parsed like the GET searches and stored
            // together with its raw JSON through UserServiceHelper, which returns the Guid. An
            // empty array throws IndexOutOfRangeException.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }
        #endregion

        #region [ GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados através da entity search id.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns>Retorna uma querable com os parametros enviados através da entity search id.</returns>

        [Route("GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Takes a Guid instead of a JSON search and passes only that Guid to the repository.
            // The repository result is wrapped with AsQueryable before it is returned.
            return repository.Context.GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        #region [ PrmPromocaoBrindeTerceiro ]
        #region [ GetPrmPromocaoBrindeTerceiro ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoBrindeTerceiro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiro()
        {
            // Returns the repository query unchanged; the controller adds no filter, ordering or
            // limit.
            return repository.Context.GetPrmPromocaoBrindeTerceiro();
        }
        #endregion
        #region [ GetPrmPromocaoBrindeTerceiroNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoBrindeTerceiroNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroNoAssociations()
        {
            // Pass-through like the endpoint above, using the NoAssociations repository method.
            return repository.Context.GetPrmPromocaoBrindeTerceiroNoAssociations();
        }
        #endregion
        #region [ GetPrmPromocaoBrindeTerceiroByEntitySearch ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoBrindeTerceiroByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON for PrmPromocaoBrindeTerceiro with the same three false flags and
            // forwards both forms of the search.
            return repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same search handling, against the NoAssociations method that the exports for this
            // entity also use.
            return repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoBrindeTerceiroToExcel ]
        /// <summary>
        /// Retorna string contendo um arquivo excel codificado em Base64String.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns>Retorna string contendo um arquivo excel codificado em Base64String.</returns>

        [Route("GetPrmPromocaoBrindeTerceiroToExcel")]
        [HttpPost]
        public string GetPrmPromocaoBrindeTerceiroToExcel(string[] parameters)
        {
            // Same three positional entries as the PrmPromocaoArtigoBrinde export: raw search,
            // translated expression, column list.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var properties = parameters[2];

            // Parsed with the same delimiters as in the other exports, so a client formats the
            // column list identically for each entity.
            var browsableProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jEntitySearch, false, false, false);
            // Rows are ordered by IdPromocaoBrindeTerceiro ascending. The query stays deferred
            // until Count() and the export enumerate it.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> data = repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPromocaoBrindeTerceiro asc");
            // Metadata for PrmPromocaoBrindeTerceiro. The loop below edits its first element in
            // place, and that element becomes the export's Metadata.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro");
            if (browsableProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in referenceInfo[0].Properties)
                {
                    // Visibility is recomputed for every property, so only the requested columns
                    // stay visible.
                    p.IsBrowsable = browsableProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !browsableProperties[p.Name].IsNullOrEmpty())
                        p.Caption = browsableProperties[p.Name];
                    // Column position follows the order of the dictionary keys, and hidden columns
                    // get -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
            string result;
            // Same cell-count test as before. For example, 300 rows with 4 visible columns gives
            // 1,200 cells, which is compared against maxObjectExcelReturned to pick the in-memory
            // or the paginated export.
            if (data.Count() * referenceInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport() {
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                }));
            else
                result = ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro>.CreateExcelDocumentFileMapPath("PrmPromocaoBrindeTerceiro", new[]{
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro>.EntitiesToExport() {
                             // Same deferred query and edited metadata as in the in-memory branch.
                             // Only the exporter differs, and its string is not Base64-encoded
                             // here.
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
            return result;
        }
        #endregion
        #region [ GetPrmPromocaoBrindeTerceiroToReportXml ]
        /// <summary>
        /// Gera o relatório em XML dinâmico
        /// </summary>
        /// <param name="parameters">Array de parametros
        /// [0] = Nome Do relatório
        /// [1] = Parâmetros de selação
        /// [2] = Expressão traduzida
        /// [3] = Propriedades selecionadas pelo usuário
        /// [4] = Url do service bus
        /// [5] = Indica se o relatório possui mídia
        /// </param>
        /// <returns>Um arquivo zip contendo o relatório e o dll do datasource</returns>
        [Route("GetPrmPromocaoBrindeTerceiroToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoBrindeTerceiroToReportXml(string[] parameters)
        {
            // Positional report parameters, read in the same order as in the
            // PrmPromocaoArtigoBrinde report.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Throws FormatException for text other than "true" or "false"; null yields false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The column selection is applied to the metadata only, since the report definition
            // below receives no rows.
            var browsableProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jEntitySearch, false, false, false);
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> data = repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Uses the GetMetaDataObject overload with true, as the other report endpoint does.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro", true);
            if (browsableProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in referenceInfo[0].Properties)
                {
                    p.IsBrowsable = browsableProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !browsableProperties[p.Name].IsNullOrEmpty())
                        p.Caption = browsableProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip reportZip = new BeltaroZip();
            // DataSourceObject is GetPrmPromocaoBrindeTerceiro. The data source type
            // PromocaoDataSource and its assembly are the same ones the PrmPromocaoArtigoBrinde
            // report names.
            reportZip.AddStringContent(reportName + ".trdx",
                                       ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                       {
                                           ReportName = reportName,
                                           Metadata = referenceInfo.First(),
                                           DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                           DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                                           DataSourceObject = "GetPrmPromocaoBrindeTerceiro",
                                           JExpressionTranslated = jExpressionTranslated,
                                           JQueryExpression = jEntitySearch,
                                           ServiceBusUrl = serviceBusUrl,
                                           HasMedia = hasMedia
                                       }));

            // Requires HttpContext.Current, like the other report endpoint, because MapPath
            // resolves the bin folder through it.
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Returns the zip bytes as Base64 text.
            return Convert.ToBase64String(reportZip.GetZipBytes());
        }
        #endregion
        #region [ GetSamplePrmPromocaoBrindeTerceiro ]
        /// <summary>
        /// Retorna uma querable com os 100 registos da entidade utilizando parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os 100 registos utilizando parametros enviados.</returns>

        [Route("GetSamplePrmPromocaoBrindeTerceiro")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetSamplePrmPromocaoBrindeTerceiro(string details)
        {
            // Null and empty search, capped at 100 rows and loaded right away by ToList.
            var result = repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Any later query operators run in memory over this list of at most 100 rows.
            return result.AsQueryable();
        }
        #endregion
        #region [ AddPrmPromocaoBrindeTerceiroEntitySearchId ]
        /// <summary>
        /// Retorna id da entity search adicionada.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna id da entity search adicionada.</returns>

        [Route("AddPrmPromocaoBrindeTerceiroEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoBrindeTerceiroEntitySearchId(string[] jEntitySearch)
        {
            // Reads only jEntitySearch[0]. The parsed and raw forms are cached together, and the
            // Guid returned by UserServiceHelper is passed back to the caller.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }
        #endregion

        #region [ GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados através da entity search id.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns>Retorna uma querable com os parametros enviados através da entity search id.</returns>

        [Route("GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Only the Guid is passed to the repository, and its result is wrapped with
            // AsQueryable.
            return repository.Context.GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
        #endregion
        #region [ PrmPromocaoEscalaValores ]
        #region [ GetPrmPromocaoEscalaValores ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoEscalaValores")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValores()
        {
            // Returns the repository query for PrmPromocaoEscalaValores as is.
            return repository.Context.GetPrmPromocaoEscalaValores();
        }
        #endregion
        #region [ GetPrmPromocaoEscalaValoresNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoEscalaValoresNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresNoAssociations()
        {
            // Pass-through to the NoAssociations repository method, with no parameters.
            return repository.Context.GetPrmPromocaoEscalaValoresNoAssociations();
        }
        #endregion
        #region [ GetPrmPromocaoEscalaValoresByEntitySearch ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoEscalaValoresByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON search for PrmPromocaoEscalaValores with the same three false flags
            // and forwards both forms.
            return repository.Context.GetPrmPromocaoEscalaValoresByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations ]
        /// <summary>
        /// Retorna uma querable com os parametros enviados.
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns>Retorna uma querable com os parametros enviados.</returns>

        [Route("GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same search handling, using the NoAssociations method that the Excel export for this
            // entity builds on.
            return repository.Context.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #region [ GetPrmPromocaoEscalaValoresToExcel ]
        /// <summary>
        /// Retorna string contendo um arquivo excel codificado em Base64String.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns>Retorna string contendo um arquivo excel codificado em Base64String.</returns>

        [Route("GetPrmPromocaoEscalaValoresToExcel")]
        [HttpPost]
        public string GetPrmPromocaoEscalaValoresToExcel(string[] parameters)
        {
            // Positional entries as in the other Excel exports: [0] raw search, [1] translated
            // expression, [2] column list.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var properties = parameters[2];

            // Builds the name-to-caption dictionary that drives which columns appear and in what
            // order.
            var browsableProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores), jEntitySearch, false, false, false);
            // The sort key is given as text and resolved by the dynamic OrderBy at run time.
            // Renaming that property therefore breaks this export when it runs, not when it
            // compiles.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores> data = repository.Context.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPromocaoEscala asc");
            // Metadata for PrmPromocaoEscalaValores. Only its first element is edited and
            // exported.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores");
            if (browsableProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in referenceInfo[0].Properties)
                {
                    // Every property is set visible or hidden according to the dictionary,
                    // overriding the metadata's own flag.
                    p.IsBrowsable = browsableProperties.ContainsKey(p.Name);
                    // An empty caption in the dictionary keeps the property's existing caption.
                    if (p.IsBrowsable && !browsableProperties[p.Name].IsNullOrEmpty())
                        p.Caption = browsableProperties[p.Name];
                    // Gives each visible property its key position, and -1 to hidden properties.
                    p.Order = p.IsBrowsable ? Array.IndexOf(browsableProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
            string result;
            // Rows times visible columns against maxObjectExcelReturned. For example, 10 rows with
            // 3 visible columns gives 30 cells, and that count selects the in-memory Base64 export
            // or the paginated one.
            if (data.Count() * referenceInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{
                    new ExcelExport.EntitiesToExport() {
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                }));
            else
                result = ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores>.CreateExcelDocumentFileMapPath("PrmPromocaoEscalaValores", new[]{
                    new ExcelExportPagination<Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores>.EntitiesToExport() {
                             // The paginated exporter receives the same ordered query and edited
                             // metadata.
                             Entities = data,
                             Metadata = referenceInfo.First(),
                             JExpressionTranslated = jExpressionTranslated
                         }
                });
            // Returns Base64 text from the in-memory branch, or the paginated exporter's own
            // string from the other branch.
            return result;
        }
        #endregion
        #endregion
    }
}
