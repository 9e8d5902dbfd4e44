/*
 * Serves HTTP endpoints that read three promotion entity sets, PrmPromocaoFiltroTipoPgto,
 * PrmPromocaoGrupo and PrmPromocaoTag, through the shared repository context. The client sends a
 * JSON search string. EntitySearch.ParseFromJEntitySearch turns it into a query expression typed
 * to the entity, and the context's query methods receive both that expression and the raw JSON.
 * The export endpoints reuse that query and rewrite the entity metadata so that only the requested
 * columns, captions and column order remain. They then build either an Excel file or a zipped
 * report definition, returned as a single string. A search can also be cached through an
 * Add...EntitySearchId call, whose returned Guid is later passed to the matching
 * ...ByEntitySearchIdNoAssociations endpoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;

using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
    {
        #region PrmPromocaoFiltroTipoPgto

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoFiltroTipoPgto utilizando o filtro/organização em Json retornado do formulario Dynamic.js.
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoFiltroTipoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearch(string jEntitySearch)
        {
            // The same jEntitySearch string travels twice: once parsed into an expression for
            // PrmPromocaoFiltroTipoPgto, and once unchanged as the second argument. The returned
            // IQueryable is not run here; it executes when the results are enumerated.
            return repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroTipoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoFiltroTipoPgto utilizando o filtro/organização em Json retornado do formulario Dynamic.js,
        /// possibilitando a exibição sem associações
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the endpoint above; only the context method differs, namely the
            // variant that leaves associations out.
            return repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroTipoPgto), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoFiltroTipoPgto utilizando o filtro/organização em Json retornado do formulario Dynamic.js e retorna o arquivo em Excel.
        /// </summary>
        /// <param name="parameters">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoFiltroTipoPgtoToExcel")]
        [HttpPost]
        public string GetPrmPromocaoFiltroTipoPgtoToExcel(string[] parameters)
        {
            // parameters is positional: index 0 is the search JSON, 1 is the translated filter
            // text passed untouched to the exporter, and 2 is the field list. An array with fewer
            // than three elements throws IndexOutOfRangeException here.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fields = parameters[2];

            // The field list becomes a map keyed by property name with captions as values. The
            // loop below looks properties up by property.Name, so the names sent must match the
            // metadata names.
            Dictionary<string, string> captionsField = fields.ConvertToDictionary(",", "[", ":", "]");

            // The search is parsed once and reused for the export query below.
            string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroTipoPgto), jEntitySearch, false, false, false);

            // The string-based OrderBy sorts by IdPromocaoTipoPgto ascending, which gives both
            // exporters a fixed row order. The result is cast back to the typed query that the
            // exporters take.
            IQueryable<PrmPromocaoFiltroTipoPgto> query = (IQueryable<PrmPromocaoFiltroTipoPgto>)
                repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch)
                                                             .OrderBy("IdPromocaoTipoPgto asc");

            // The metadata is looked up by the entity's full type name. At least one entry is
            // required, because metadata[0] and metadata.First() both read the first entry and
            // throw on an empty list. Both flags are false here, while the report endpoint passes
            // true as the second flag.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto", false, false);

            // With an empty field list, the metadata keeps its own visibility, captions and order,
            // and every column already flagged as browsable is exported.
            if (captionsField.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    // A property is shown only if the field list names it. Any other property is
                    // hidden, even if the metadata had it visible.
                    property.IsBrowsable = captionsField.ContainsKey(property.Name);

                    // A listed name with an empty caption keeps the caption already present in the
                    // metadata.
                    if (property.IsBrowsable && !captionsField[property.Name].IsNullOrEmpty())
                        property.Caption = captionsField[property.Name];

                    // Column order is the position of the name among the dictionary keys. For
                    // example, with keys Codigo, Nome and Valor, the property Nome gets Order 1,
                    // and an unlisted property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(captionsField.Keys.ToArray(), property.Name) : -1;
                }
            }

            string retorno;
            // The size test multiplies the row count by the number of visible columns. For
            // example, 2,000 rows with 5 visible columns gives 10,000. Only if that product is
            // strictly below maxObjectExcelReturned is the workbook built in one call and
            // Base64-encoded; otherwise the paginated exporter is used. Count() runs the query
            // once just for this test.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        // The ordered query is passed as it is, so the search actually runs when
                        // the exporter enumerates it.
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                retorno = ExcelExportPagination<PrmPromocaoFiltroTipoPgto>.CreateExcelDocumentFileMapPath("PrmPromocaoFiltroTipoPgto",
                new ExcelExportPagination<PrmPromocaoFiltroTipoPgto>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrmPromocaoFiltroTipoPgto>.EntitiesToExport
                    {
                        // The paginated branch gets the same query and metadata plus the entity
                        // name as its first argument. Its string result is returned directly, with
                        // no Base64 step in this method.
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });

            // The returned string therefore holds one of two different kinds of content, chosen by
            // the size test above.
            return retorno;
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoFiltroTipoPgto utilizando o filtro/organização em Json retornado do formulario Dynamic.js e retorna o arquivo XML com o relátorio.
        /// </summary>
        /// <param name="parameters">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoFiltroTipoPgtoToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoFiltroTipoPgtoToReportXml(string[] parameters)
        {
            // Six positional parameters are read: report name, search JSON, translated filter
            // text, field list, service bus URL and picture-column flag. Fewer than six throws
            // IndexOutOfRangeException.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fields = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text throws FormatException.
            bool hasPictureColumn = Convert.ToBoolean(parameters[5]);

            // This is the same field-list map as in the Excel export; here it decides which
            // columns the report metadata keeps visible.
            Dictionary<string, string> captionsField = fields.ConvertToDictionary(",", "[", ":", "]");

            string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroTipoPgto), jEntitySearch, false, false, false);

            IQueryable<PrmPromocaoFiltroTipoPgto> query = (IQueryable<PrmPromocaoFiltroTipoPgto>)
                repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);

            // Unlike the Excel export, the report metadata is requested with true as the second
            // flag.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto", true, false);

            // The same visibility, caption and order rewrite as in the Excel export is applied
            // before the report definition is built.
            if (captionsField.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = captionsField.ContainsKey(property.Name);

                    if (property.IsBrowsable && !captionsField[property.Name].IsNullOrEmpty())
                        property.Caption = captionsField[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(captionsField.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The archive collects the report definition and two assembly files; only its bytes
            // leave the method.
            BeltaroZip beltaroZip = new BeltaroZip();

            // The definition is stored under the report name with a .trdx extension. Instead of
            // rows, it receives the data source's assembly, type and method name
            // (GetPrmPromocaoFiltroTipoPgto), the raw search JSON in JQueryExpression, the service
            // bus URL and the picture flag.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),

                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                    DataSourceObject = "GetPrmPromocaoFiltroTipoPgto",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,

                    ServiceBusUrl = serviceBusUrl,

                    HasMedia = hasPictureColumn

                }));

            // MapPath resolves the file under the web application's bin folder. It relies on
            // HttpContext.Current, which is set only while a request is being served. This
            // assembly is the one named as DataSourceAssembly above.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            // A second assembly from the same bin folder is packed next to the definition.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // The zip is produced in memory and Base64-encoded, so the whole package travels as
            // one string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Obtem a lista exemplo qualquer do tipo PrmPromocaoFiltroTipoPgto.
        /// </summary>
        /// <param name="details">NÃO É USADO</param>
        [Route("GetSamplePrmPromocaoFiltroTipoPgto")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetSamplePrmPromocaoFiltroTipoPgto(String details)
        {
            // A null expression and an empty JSON string supply no search criteria of their own.
            // Take(100) caps the result, and ToList runs the query at once. The details argument
            // is never read.
            List<PrmPromocaoFiltroTipoPgto> query = repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(null, "")
                                                                        .Take(100)
                                                                        .ToList();

            // AsQueryable wraps the in-memory list, so any operator applied to the result
            // afterwards runs in memory over at most 100 items.
            return query.AsQueryable<PrmPromocaoFiltroTipoPgto>();
        }

        /// <summary>
        /// Adiciona o filtro para ser utilizado diretamente em outro método para PrmPromocaoFiltroTipoPgto
        /// </summary>
        /// <param name="jEntitySearch">Argumento posição 0 é o filtro</param>
        [Route("AddPrmPromocaoFiltroTipoPgtoEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoFiltroTipoPgtoEntitySearchId(string[] jEntitySearch)
        {
            // Only element 0 of the array is read. It is parsed for PrmPromocaoFiltroTipoPgto and
            // stored with the raw JSON through AddEntySearchToCache, whose Guid the caller later
            // passes to GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations. An empty array
            // throws IndexOutOfRangeException.
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(
                        EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroTipoPgto), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoFiltroTipoPgto utilizando o filtro/organização pelo Id do filtro previamente utilizado no AddEntitySearchId, sem associações
        /// </summary>
        /// <param name="entitySearchId">Id do Guid</param>
        [Route("GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Call order matters: the Guid comes from an earlier
            // AddPrmPromocaoFiltroTipoPgtoEntitySearchId call. The context receives only that
            // Guid, and its result is wrapped with AsQueryable.
            return repository.Context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<PrmPromocaoFiltroTipoPgto>();
        }

        #endregion PrmPromocaoFiltroTipoPgto

        #region PrmPromocaoGrupo

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo
        /// </summary>
        [Route("GetPrmPromocaoGrupo")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupo()
        {
            // The context's query is returned unchanged; this method applies no filter, ordering
            // or limit.
            return repository.Context.GetPrmPromocaoGrupo();
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo possibilitando a exibição sem associações
        /// </summary>
        [Route("GetPrmPromocaoGrupoNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoNoAssociations()
        {
            // Same as above, through the context method that leaves associations out.
            return repository.Context.GetPrmPromocaoGrupoNoAssociations();
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo utilizando o filtro/organização em Json retornado do formulario Dynamic.js.
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoGrupoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearch(string jEntitySearch)
        {
            // The group search follows the same two-argument pattern: an expression parsed for
            // PrmPromocaoGrupo plus the raw JSON.
            return repository.Context.GetPrmPromocaoGrupoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoGrupo), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo utilizando o filtro/organização em Json retornado do formulario Dynamic.js,
        /// possibilitando a exibição sem associações
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoGrupoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing, but the result comes from the group query without associations.
            return repository.Context.GetPrmPromocaoGrupoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoGrupo), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo utilizando o filtro/organização em Json retornado do formulario Dynamic.js e retorna o arquivo em Excel.
        /// </summary>
        /// <param name="parameters">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoGrupoToExcel")]
        [HttpPost]
        public string GetPrmPromocaoGrupoToExcel(string[] parameters)
        {
            // The same three positional parameters as the payment-type Excel export; a shorter
            // array throws here.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fields = parameters[2];

            Dictionary<string, string> captionsField = fields.ConvertToDictionary(",", "[", ":", "]");

            string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoGrupo), jEntitySearch, false, false, false);

            // Sorting by IdPromocaoGrupo ascending fixes the row order for whichever exporter is
            // chosen below.
            IQueryable<PrmPromocaoGrupo> query = (IQueryable<PrmPromocaoGrupo>)
                repository.Context.GetPrmPromocaoGrupoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch)
                                                             .OrderBy("IdPromocaoGrupo asc");

            // Group metadata is fetched by full type name, and only the first entry is used
            // afterwards.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo", false, false);

            if (captionsField.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = captionsField.ContainsKey(property.Name);

                    if (property.IsBrowsable && !captionsField[property.Name].IsNullOrEmpty())
                        property.Caption = captionsField[property.Name];

                    // For example, with keys Descricao and IdPromocaoGrupo, IdPromocaoGrupo gets
                    // Order 1 and Descricao gets Order 0.
                    property.Order = property.IsBrowsable ? Array.IndexOf(captionsField.Keys.ToArray(), property.Name) : -1;
                }
            }

            string retorno;
            // For example, 300 groups with 4 visible columns gives 1,200. Because the comparison
            // is strictly less-than, a product equal to maxObjectExcelReturned takes the paginated
            // path.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                retorno = ExcelExportPagination<PrmPromocaoGrupo>.CreateExcelDocumentFileMapPath("PrmPromocaoGrupo",
                new ExcelExportPagination<PrmPromocaoGrupo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrmPromocaoGrupo>.EntitiesToExport
                    {
                        // The paginated file for groups is labelled by the first argument,
                        // "PrmPromocaoGrupo".
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });

            return retorno;
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo utilizando o filtro/organização em Json retornado do formulario Dynamic.js e retorna o arquivo XML com o relátorio.
        /// </summary>
        /// <param name="parameters">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoGrupoToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoGrupoToReportXml(string[] parameters)
        {
            // The same six positional parameters as the payment-type report; the picture flag
            // below is read from index 5.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fields = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasPictureColumn = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> captionsField = fields.ConvertToDictionary(",", "[", ":", "]");

            string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoGrupo), jEntitySearch, false, false, false);

            IQueryable<PrmPromocaoGrupo> query = (IQueryable<PrmPromocaoGrupo>)
                repository.Context.GetPrmPromocaoGrupoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);

            // As in the other report endpoint, the second flag is true for the group metadata.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo", true, false);

            if (captionsField.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = captionsField.ContainsKey(property.Name);

                    if (property.IsBrowsable && !captionsField[property.Name].IsNullOrEmpty())
                        property.Caption = captionsField[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(captionsField.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();

            // The definition is named after reportName. DataSourceObject points it at
            // GetPrmPromocaoGrupo on the same data source type.
            beltaroZip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),

                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                    DataSourceObject = "GetPrmPromocaoGrupo",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,

                    ServiceBusUrl = serviceBusUrl,

                    HasMedia = hasPictureColumn

                }));

            // Both assembly files come from the bin folder and need a live HttpContext, as in the
            // payment-type report.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Obtem a lista exemplo qualquer do tipo PrmPromocaoGrupo.
        /// </summary>
        /// <param name="details">NÃO É USADO</param>
        [Route("GetSamplePrmPromocaoGrupo")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetSamplePrmPromocaoGrupo(String details)
        {
            // Up to 100 groups are materialised immediately, with no search criteria supplied.
            List<PrmPromocaoGrupo> query = repository.Context.GetPrmPromocaoGrupoByEntitySearchNoAssociations(null, "")
                                                                        .Take(100)
                                                                        .ToList();

            return query.AsQueryable<PrmPromocaoGrupo>();
        }

        /// <summary>
        /// Adiciona o filtro para ser utilizado diretamente em outro método para PrmPromocaoGrupo
        /// </summary>
        /// <param name="jEntitySearch">Argumento posição 0 é o filtro</param>
        [Route("AddPrmPromocaoGrupoEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoGrupoEntitySearchId(string[] jEntitySearch)
        {
            // Only jEntitySearch[0] is used. The returned Guid is what
            // GetPrmPromocaoGrupoByEntitySearchIdNoAssociations expects later.
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(
                        EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoGrupo), jEntitySearch[0], false, false, false), jEntitySearch[0]);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoGrupo utilizando o filtro/organização pelo Id do filtro previamente utilizado no AddEntitySearchId, sem associações
        /// </summary>
        /// <param name="entitySearchId">Id do Guid</param>
        [Route("GetPrmPromocaoGrupoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This endpoint depends on a Guid previously returned by
            // AddPrmPromocaoGrupoEntitySearchId.
            return repository.Context.GetPrmPromocaoGrupoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable<PrmPromocaoGrupo>();
        }

        #endregion PrmPromocaoGrupo

        #region PrmPromocaoTag

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoTag
        /// </summary>
        [Route("GetPrmPromocaoTag")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTag()
        {
            // Tags are returned as the context's full query, with nothing applied in this method.
            return repository.Context.GetPrmPromocaoTag();
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoTag possibilitando a exibição sem associações
        /// </summary>
        [Route("GetPrmPromocaoTagNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagNoAssociations()
        {
            return repository.Context.GetPrmPromocaoTagNoAssociations();
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoTag utilizando o filtro/organização em Json retornado do formulario Dynamic.js.
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoTagByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearch(string jEntitySearch)
        {
            // A tag search is parsed for PrmPromocaoTag and passed to the context together with
            // the raw JSON.
            return repository.Context.GetPrmPromocaoTagByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTag), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoTag utilizando o filtro/organização em Json retornado do formulario Dynamic.js,
        /// possibilitando a exibição sem associações
        /// </summary>
        /// <param name="jEntitySearch">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoTagByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoTagByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTag), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Obtem as Entidades de PrmPromocaoTag utilizando o filtro/organização em Json retornado do formulario Dynamic.js e retorna o arquivo em Excel.
        /// </summary>
        /// <param name="parameters">Todos os parametros de webservice</param>
        [Route("GetPrmPromocaoTagToExcel")]
        [HttpPost]
        public string GetPrmPromocaoTagToExcel(string[] parameters)
        {
            // The tag Excel export reads the same three positional parameters as the other Excel
            // exports.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fields = parameters[2];

            Dictionary<string, string> captionsField = fields.ConvertToDictionary(",", "[", ":", "]");

            string jQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTag), jEntitySearch, false, false, false);

            // Tags are sorted by IdPromocaoTag ascending before either export path enumerates
            // them.
            IQueryable<PrmPromocaoTag> query = (IQueryable<PrmPromocaoTag>)
                repository.Context.GetPrmPromocaoTagByEntitySearchNoAssociations(jQueryExpression, jEntitySearch)
                                                             .OrderBy("IdPromocaoTag asc");

            // The tag metadata must contain at least one entry, because the first entry is read by
            // index and by First().
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag", false, false);

            if (captionsField.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    // Tag columns missing from a non-empty field list are hidden.
                    property.IsBrowsable = captionsField.ContainsKey(property.Name);

                    if (property.IsBrowsable && !captionsField[property.Name].IsNullOrEmpty())
                        property.Caption = captionsField[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(captionsField.Keys.ToArray(), property.Name) : -1;
                }
            }

            string retorno;
            // The same rows-times-visible-columns product decides between the one-call workbook
            // and the paginated export for tags.
            if (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                retorno = ExcelExportPagination<PrmPromocaoTag>.CreateExcelDocumentFileMapPath("PrmPromocaoTag",
                new ExcelExportPagination<PrmPromocaoTag>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrmPromocaoTag>.EntitiesToExport
                    {
                        // The paginated tag export gets the same ordered query and metadata as the
                        // direct path.
                        Entities = query,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });

            // The result is either Base64 workbook bytes or the paginated exporter's string,
            // depending on the size test.
            return retorno;
        }
        #endregion PrmPromocaoTag

    }
}
