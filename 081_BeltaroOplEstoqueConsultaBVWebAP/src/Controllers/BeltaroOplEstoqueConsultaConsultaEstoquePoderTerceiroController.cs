/*
 * Exposes a Web API over the stock-consultation domain service for three entity sets: StkRomaneio,
 * StkRomaneioItem and StkRomaneioReferenciado. It also serves four lookup lists and a Breeze save
 * endpoint. Every data action goes through one lazily built DataServiceRepository whose Context
 * does the querying, metadata and saving; the controller mostly parses the client's JSON search
 * text with EntitySearch and forwards both the parsed filter and the raw text. Export actions
 * combine a query, the entity metadata and a client-supplied column list into an Excel file or a
 * zipped report definition, returned as text. SaveChanges disposes the repository context, so it
 * ends that controller's use of the repository.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json.Linq;

using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each Route below is joined to this prefix, so the Excel export answers at
    /// BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/GetStkRomaneioToExcel. The
    /// basic-authentication filter covers every action here. The custom Authorize attribute is
    /// added only to the data, export, sample and save actions; the metadata, domain and packaging
    /// actions rely on the class-level filter alone.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro"), BreezeController, ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroController : ApiController
   {       
        #region Constants

        /// <summary>
        /// Upper bound on cells (rows times visible columns) for building an Excel file in memory;
        /// at or above it the export actions switch to the paginated writer. For example, 50,000
        /// rows with 40 visible columns give 2,000,000 cells and stay in memory, while 60,000 rows
        /// give 2,400,000 and take the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #endregion Constants

        /// <summary>
        /// Backing field for the repository property; it stays null until an action first reads
        /// repository.
        /// </summary>
        private DataServiceRepository<ConsultaEstoquePoderTerceiroDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first use, registering the three entity types this controller
        /// serves, and reuses it for the rest of the controller's life. Web API creates a
        /// controller per request, so in practice each request gets its own repository and context.
        /// </summary>
        private DataServiceRepository<ConsultaEstoquePoderTerceiroDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaEstoquePoderTerceiroDomainService>(
                        typeof(StkRomaneio),
                        typeof(StkRomaneioItem),
                        typeof(StkRomaneioReferenciado)                        
                    );
                    // Set once, right after construction and before any action reaches the
                    // context; this is the only place the repository is created, so every path
                    // sees the context with IsSecure on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #region Assemlby info

        /// <summary>
        /// Reports the full assembly names of this Web API and of the domain service, plus the
        /// model assembly name the context gives; reading repository here creates it if needed.
        /// </summary>
        [HttpGet, Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            return new
            {
                WebApi = typeof(BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroController).Assembly.FullName,
                DomainService = typeof(ConsultaEstoquePoderTerceiroDomainService).Assembly.FullName,
                ModelGenerator = repository.Context.GetModelAssemblyName()
            };
        }

        #endregion Assemlby info

        #region Repository - Handle DomainService resources and METADATA

        /// <summary>
        /// The four GetClient* actions forward straight to the context and return its string arrays
        /// unchanged. erp defaults to false when the query string omits it, and the two factory
        /// variants also pass the entity name through.
        /// </summary>
        [HttpGet, Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] ret = repository.Context.GetClientDomains(erp);
            return ret;
        }
        [HttpGet, Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            string[] ret = repository.Context.GetClientService(erp);
            return ret;
        }
        [HttpGet, Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }
        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Asks the context for metadata of the fully qualified name built from the namespace
        /// prefix plus entityName. When allComposition is false, only entries whose ClassName
        /// equals entityName are kept; with the default empty entityName that leaves only entries
        /// with an empty ClassName, so callers normally pass a name.
        /// </summary>
        [HttpGet, Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> ret = repository.Context.GetMetaDataObject(
                "Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro." + entityName, false, true);
            return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna metadata das classes de Security cadastradas no ERP para este BV
        /// </summary>
        /// <returns>[0] = Nome do BV, [1] = Nome da Classe pai, [2] = caminho dos elementos a serem auditados para controle de alteração</returns>
        [HttpGet, Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro", "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/ActionName" };
        }

        /// <summary>
        /// Every call throws, so clients get an error response carrying the message that this
        /// service has no LocalServices.
        /// </summary>
        [HttpGet, Route("GetEntities")]
        public object[] GetEntities() { throw new Exception("Não há 'LocalServices' para este serviço."); }

        /// <summary>
        /// Zips the resolved report template together with the reports assembly and the BV assembly
        /// from the site's bin folder, and returns the archive as Base64 text. The paths come from
        /// HttpContext.Current, so this must run inside an ASP.NET request.
        /// </summary>
        [HttpGet, Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
    

        /// <summary>
        /// Same packaging as GetTemplateReport without a template: only the reports assembly and
        /// the BV assembly, Base64-encoded.
        /// </summary>
        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion Repository - Handle DomainService resources and METADATA

        #region Domains

        /// <summary>
        /// Domain lookups go to the static DomainHelper and do not touch the repository.
        /// </summary>
        [HttpGet, Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion Domains

        #region Queries LcfOperacaoFinalidade

        /// <summary>
        /// Each lookup pair below follows one pattern. GetAll* returns the context's full
        /// queryable. The ByEntitySearch form parses jEntitySearch with the untyped
        /// ParseFromJEntitySearch overload (second argument true) and passes the result together
        /// with propertyName. The IQueryable is returned unexecuted, so the Breeze query pipeline
        /// can still apply query options to it.
        /// </summary>
        [HttpGet, Route("GetAllLookUpLcfOperacaoFinalidade")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [HttpGet, Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Queries LcfOperacaoFinalidade

        #region Queries TbcPfjEmissor

        [HttpGet, Route("GetAllLookUpTbcPfjEmissor")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            return repository.Context.GetAllLookUpTbcPfjEmissor();
        }

        [HttpGet, Route("GetLookUpTbcPfjEmissorByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Queries TbcPfjEmissor

        #region Queries TbcPfjDestinatario

        [HttpGet, Route("GetAllLookUpTbcPfjDestinatario")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            return repository.Context.GetAllLookUpTbcPfjDestinatario();
        }

        [HttpGet, Route("GetLookUpTbcPfjDestinatarioByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjDestinatarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Queries TbcPfjDestinatario

        #region Queries StkRomaneioNfLista

        [HttpGet, Route("GetAllLookUpStkRomaneioNfLista")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpStkRomaneioNfLista> GetAllLookUpStkRomaneioNfLista()
        {
            return repository.Context.GetAllLookUpStkRomaneioNfLista();
        }

        [HttpGet, Route("GetLookUpStkRomaneioNfListaByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioNfListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Queries StkRomaneioNfLista

        #region Bm entity

        /// <summary>
        /// Passes entityName and parentDataPath to the context and returns its property list; like
        /// the metadata actions, it carries only the class-level filter.
        /// </summary>
        [HttpGet, Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
             return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
		
        #endregion Bm entity

        #region Queries StkRomaneio

        #region GetStkRomaneio

        /// <summary>
        /// The StkRomaneio queries come in pairs, plain and ByEntitySearch, and each has a
        /// NoAssociations twin that calls the context method of the same name. None of them
        /// executes the query here; each returns the context's queryable.
        /// </summary>
        [HttpGet, Route("GetStkRomaneio")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio() {
            return repository.Context.GetStkRomaneio();
        }
        #endregion // GetStkRomaneio

        #region GetStkRomaneioNoAssociations

        [HttpGet, Route("GetStkRomaneioNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations() {
            return repository.Context.GetStkRomaneioNoAssociations();
        }
        #endregion // GetStkRomaneioNoAssociations

        #region GetStkRomaneioByEntitySearch

        [HttpGet, Route("GetStkRomaneioByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch) {
            // The typed overload turns the JSON search into a filter string for StkRomaneio. Both
            // that filter and the raw jEntitySearch go to the context, so it receives the request
            // in both forms.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioByEntitySearch

        #region GetStkRomaneioByEntitySearchNoAssociations

        [HttpGet, Route("GetStkRomaneioByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioByEntitySearchNoAssociations
                           

        #region Export

        /// <summary>
        /// parameters must hold at least three entries in this order: the JSON search, the
        /// translated expression passed on to the exporter, and the column list. A shorter array
        /// throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var colProperties = parameters[2];

            // Keys are property names and values are captions, as the loop below uses them; key
            // order decides column order.
            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            // Only the StkRomaneio export and report append a LinqValidProperties clause to the
            // search text before parsing; it lists the selected column names joined by commas. For
            // columns ColA and ColB the suffix reads
            // LinqValidProperties{LinqValidProperties#==#SColA,ColB}. The item and referenced
            // exports parse the search text as received.
            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dicCols.Keys) + "}";
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);

            // The NoAssociations query is sorted by IdStkRomaneio, using the text-based OrderBy
            // from the dynamic LINQ extensions, so exported rows come out in key order.
            var resultData = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(filter, jEntitySearch)
                                                                   .OrderBy("IdStkRomaneio asc");

            // Metadata is fetched with the second flag false here and true in the report action.
            // metaData[0] is taken as the StkRomaneio entry, so an empty list would throw on that
            // index.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", false, false);

            // With an empty column list, the metadata keeps its own visibility, captions and
            // order. Otherwise every property is rewritten: listed ones become visible, take a
            // non-empty caption from the dictionary and get their key position as Order, and the
            // rest are hidden with Order -1. Example: keys ColA, ColB, ColC give ColB Order 1.
            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    // An empty caption value leaves the metadata caption in place, so a column can
                    // be selected without renaming it.
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    // Position follows the dictionary's key enumeration, the same sequence used
                    // for the LinqValidProperties list above; only listed names reach IndexOf, so
                    // visible columns never get -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string result;
            // Count() runs the query once to size the export, and the export then reads the rows.
            // Cells are rows times browsable properties after the column rewrite, so hidden
            // columns do not count. Below the limit, the workbook bytes are built in memory and
            // Base64-encoded here; otherwise the paginated exporter's string is returned as is,
            // with no Base64 step in this method.
            if (resultData.Count() * metaData[0].Properties.Count(
                delegate (PropertyDefinitions p) { return p.IsBrowsable; }) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
                result = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<StkRomaneio>.EntitiesToExport[] {
                    new ExcelExportPagination<StkRomaneio>.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});

            return result;
        }

        /// <summary>
        /// Expects six parameters: report name, JSON search, translated expression, column list,
        /// service bus address and a media flag. Convert.ToBoolean accepts only True or False, in
        /// any letter case, for the last one and throws FormatException otherwise; fewer than six
        /// entries throw IndexOutOfRangeException.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string colProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dicCols.Keys) + "}";
            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);

            var resultData = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(filter, jEntitySearch);

            // The same column rewrite as in the Excel export follows, but here the metadata is
            // fetched with the second flag true; the rewritten metadata is what the report
            // definition is built from.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", true, false);

            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The archive holds the report definition as a text entry named reportName plus .trdx,
            // plus the two assemblies, so the client gets the definition and the data source
            // assembly it names in one Base64 string.
            var zipReport = new BeltaroZip();

            // No entities are passed to CreateXmlReport. The definition names the data source type
            // and its GetStkRomaneio member, and carries the search text (with the
            // LinqValidProperties suffix), the translated expression, the service bus address and
            // the media flag.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        #endregion Export

        #region Sample

        /// <summary>
        /// Returns up to 100 StkRomaneio rows from an unfiltered NoAssociations query (null filter,
        /// empty search), materialised with ToList so details can be filled before returning. When
        /// details is given, it is split on dashes with empty parts dropped, so A--B gives A and B.
        /// Each row's FillDetails then receives the context, those names and the limit 5.
        /// </summary>
        [HttpGet, Route("GetSampleStkRomaneio")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            var ret = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (var item in ret)
                {
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return ret.AsQueryable();
        }

        #endregion Sample

        #endregion Queries StkRomaneio



        #region Queries StkRomaneioItem

        #region GetStkRomaneioItem

        /// <summary>
        /// The StkRomaneioItem queries mirror the StkRomaneio ones, typed for StkRomaneioItem.
        /// </summary>
        [HttpGet, Route("GetStkRomaneioItem")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem() {
            return repository.Context.GetStkRomaneioItem();
        }
        #endregion // GetStkRomaneioItem

        #region GetStkRomaneioItemNoAssociations

        [HttpGet, Route("GetStkRomaneioItemNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations() {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }
        #endregion // GetStkRomaneioItemNoAssociations

        #region GetStkRomaneioItemByEntitySearch

        [HttpGet, Route("GetStkRomaneioItemByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch) {
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioItemByEntitySearch

        #region GetStkRomaneioItemByEntitySearchNoAssociations

        [HttpGet, Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioItemByEntitySearchNoAssociations
                           

        #region Export

        /// <summary>
        /// Follows the StkRomaneio Excel export, except that the search text is parsed without a
        /// LinqValidProperties suffix and rows are ordered by IdStkRomaneioItem. The column
        /// dictionary still controls visibility, captions, order and the cell count.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioItemToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var colProperties = parameters[2];

            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);

            var resultData = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(filter, jEntitySearch)
                                                                   .OrderBy("IdStkRomaneioItem asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioItem", false, false);

            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string result;
            // Example: 1,000,000 rows with 3 visible columns give 3,000,000 cells, over the limit,
            // so the paginated exporter keyed by StkRomaneioItem is used.
            if (resultData.Count() * metaData[0].Properties.Count(
                delegate (PropertyDefinitions p) { return p.IsBrowsable; }) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
                result = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] {
                    new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});

            return result;
        }

        /// <summary>
        /// Takes the same six parameters as the StkRomaneio report. Here JQueryExpression is the
        /// search text as received, with no suffix, and the data source member named is
        /// GetStkRomaneioItem.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioItemToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string colProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);

            var resultData = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(filter, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioItem", true, false);

            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();

            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        #endregion Export

        #region Sample

        /// <summary>
        /// Returns up to 100 unfiltered items as an in-memory queryable, with no detail filling,
        /// unlike the StkRomaneio sample.
        /// </summary>
        [HttpGet, Route("GetSampleStkRomaneioItem")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            var ret = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return ret.AsQueryable();
        }

        #endregion Sample

        #endregion Queries StkRomaneioItem

        #region Queries StkRomaneioReferenciado

        #region GetStkRomaneioReferenciado

        /// <summary>
        /// The StkRomaneioReferenciado queries follow the same pattern, typed for
        /// StkRomaneioReferenciado.
        /// </summary>
        [HttpGet, Route("GetStkRomaneioReferenciado")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado() {
            return repository.Context.GetStkRomaneioReferenciado();
        }
        #endregion // GetStkRomaneioReferenciado

        #region GetStkRomaneioReferenciadoNoAssociations

        [HttpGet, Route("GetStkRomaneioReferenciadoNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoNoAssociations() {
            return repository.Context.GetStkRomaneioReferenciadoNoAssociations();
        }
        #endregion // GetStkRomaneioReferenciadoNoAssociations

        #region GetStkRomaneioReferenciadoByEntitySearch

        [HttpGet, Route("GetStkRomaneioReferenciadoByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch(string jEntitySearch) {
            return repository.Context.GetStkRomaneioReferenciadoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioReferenciadoByEntitySearch

        #region GetStkRomaneioReferenciadoByEntitySearchNoAssociations

        [HttpGet, Route("GetStkRomaneioReferenciadoByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch), jEntitySearch);
        }

        #endregion // GetStkRomaneioReferenciadoByEntitySearchNoAssociations
                           

        #region Export

        /// <summary>
        /// Follows the item export: no LinqValidProperties suffix, and rows sorted by
        /// IdStkRomaneio. The paginated path is keyed by StkRomaneioReferenciado.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioReferenciadoToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioReferenciadoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var colProperties = parameters[2];

            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch);

            var resultData = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(filter, jEntitySearch)
                                                                   .OrderBy("IdStkRomaneio asc");

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioReferenciado", false, false);

            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string result;
            if (resultData.Count() * metaData[0].Properties.Count(
                delegate (PropertyDefinitions p) { return p.IsBrowsable; }) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
            else
                result = ExcelExportPagination<StkRomaneioReferenciado>.CreateExcelDocumentFileMapPath("StkRomaneioReferenciado", new ExcelExportPagination<StkRomaneioReferenciado>.EntitiesToExport[] {
                    new ExcelExportPagination<StkRomaneioReferenciado>.EntitiesToExport { Entities = resultData, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});

            return result;
        }

        /// <summary>
        /// Packages the report for StkRomaneioReferenciado, naming GetStkRomaneioReferenciado as
        /// the data source member and passing the search text through as received.
        /// </summary>
        [HttpPost, Route("GetStkRomaneioReferenciadoToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public string GetStkRomaneioReferenciadoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string colProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dicCols = StringExtension.ConvertToDictionary(colProperties, ",", "[", ":", "]");

            string filter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch);

            var resultData = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(filter, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioReferenciado", true, false);

            if (dicCols.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dicCols.ContainsKey(prop.Name);
                    if (prop.IsBrowsable)
                        if (!dicCols[prop.Name].IsNullOrEmpty()) prop.Caption = dicCols[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dicCols.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zipReport = new BeltaroZip();

            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroDataSource",
                DataSourceObject = "GetStkRomaneioReferenciado",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        #endregion Export

        #region Sample

        /// <summary>
        /// Returns up to 100 unfiltered referenced rows as an in-memory queryable, with no detail
        /// filling.
        /// </summary>
        [HttpGet, Route("GetSampleStkRomaneioReferenciado")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetSampleStkRomaneioReferenciado(string details)
        {
            var ret = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return ret.AsQueryable();
        }

        #endregion Sample

        #endregion Queries StkRomaneioReferenciado

        #region SaveChanges

        /// <summary>
        /// Hands the Breeze save bundle to the repository, which applies the changes and builds the
        /// SaveResult returned to the client. The context is disposed only after the result is in
        /// hand, but the repository field still holds it, so nothing on this controller may use
        /// repository after this call. An exception from SaveChanges skips the Dispose line.
        /// </summary>
        [HttpPost, Route("SaveChanges")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }

        #endregion SaveChanges

    }
}
