/*
 * Serves HTTP routes for a payables analytical entity (FinPagarAnalitico) through one repository
 * that is built on first use and then reused by every route of this controller instance. Metadata
 * and client-script routes forward to the repository context. Query routes turn client JSON search
 * text into filters through EntitySearch and return IQueryable results, so Breeze can still apply
 * the client's query options. The export routes read fixed positions of a string array and rewrite
 * column metadata from a caption map. They then return an Excel file or a zipped report definition
 * as base64, or a string from the paginated exporter for large Excel exports. SaveChanges saves
 * through the same repository and then disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Tools;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Breeze.ContextProvider;
using Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar;
using Beltaro.Adm.Fin.Consulta.BV.Domains;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers {
  public partial class BeltaroAdmFinConsultaDashboardContaPagarController {

    /// <summary>
    /// The repository is not built here; the repository property creates it on first access.
    /// </summary>
    public BeltaroAdmFinConsultaDashboardContaPagarController()
    {
    }

    /// <summary>
    /// Backing field for the lazily built repository. It stays null until a route first reads
    /// repository, and then holds one instance for the life of this controller object.
    /// </summary>
    private DataServiceRepository<DashboardContaPagarDomainService> _repository = null;

    /// <summary>
    /// On the first call the getter builds the repository with FinPagarAnalitico as its only entity
    /// type and marks its context secure. Later calls return that same instance, so IsSecure is set
    /// only once.
    /// </summary>
    private DataServiceRepository<DashboardContaPagarDomainService> repository
    {
      get {
        if (_repository == null) {
          _repository = new DataServiceRepository<DashboardContaPagarDomainService>(new Type[] { typeof(FinPagarAnalitico) });
          // IsSecure is set before the first return, so no route reaches a context that still has
          // its default setting.
          _repository.Context.IsSecure = true;                   
        }

        return _repository;
      }
    }

    #region GET

    [Route("AssemblyInfo")]
    [HttpGet]
    public object AssemblyInfo() {
        // Returns three assembly full names: this controller's, the domain service's, and the
        // model assembly the context names.
        return new {
          MainAssemblyName = typeof(BeltaroAdmFinConsultaDashboardContaPagarController).Assembly.FullName,
          DataModel = typeof(DashboardContaPagarDomainService).Assembly.FullName,
          ModelContext = repository.Context.GetModelAssemblyName()
        };
    }

    [Route("GetClientDomains")]
    [HttpGet]
    public string[] GetClientDomains(bool erp = false) {
        return repository.Context.GetClientDomains(erp);
    }

    [Route("GetClientService")]
    [HttpGet]
    public string[] GetClientService(bool erp = false) {
        return repository.Context.GetClientService(erp);
    }


    /// <summary>
    /// entityName and erp go straight to the context; this controller adds no checks to them, nor
    /// to the sibling client routes.
    /// </summary>
    [Route("GetClientFactory")]
    [HttpGet]
    public string[] GetClientFactory(string entityName, bool erp = false) {
        return repository.Context.GetClientFactory(entityName, erp);
    }

    [Route("GetClientFactoryCustomEvents")]
    [HttpGet]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
        return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
    }

    [Route("GetMetaData")]
    [HttpGet]
    public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
        // The entity name gets the domain service namespace as a prefix, so "FinPagarAnalitico"
        // asks for "<namespace>.FinPagarAnalitico". With the default empty name, the requested
        // name ends in a bare dot.
        var metadata = repository.Context.GetMetaDataObject($"{typeof(DashboardContaPagarDomainService).Namespace}.{entityName}", false, true);

        // With allComposition false, only entries whose ClassName equals the unqualified
        // entityName remain, which drops any related types the context returned. With true, the
        // whole list comes back.
        return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
    }

    [Route("GetSecurityInfo")]
    [HttpGet]
    public string[] GetSecurityInfo() {
      // Fixed strings, not derived from any type: a module name, this controller's route prefix,
      // and an action-name pattern under it.
      return new string[] { "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaDashboardContaPagar", "BeltaroAdmFinConsultaDashboardContaPagar/ActionName" };
    }

    [Route("GetEntities")]
    [HttpGet]
    public object[] GetEntities() {
      // Every call throws, so the client gets an error response; the message says this service has
      // no local services.
      throw new Exception("Não há 'LocalServices' para este serviço.");
    }

    [Route("GetTemplateReport")]
    [HttpGet]
    public string GetTemplateReport(string reportPath) {

      // Packs the report template found through ReportExport together with two assemblies from the
      // site's bin folder into one zip. The zip is returned as base64 so it travels as a plain
      // string.
      var zipHelper = new BeltaroZip();
      zipHelper.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
      zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
      zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

      var array = zipHelper.GetZipBytes();
      return Convert.ToBase64String(array);
    }

    [Route("GetReportDataSource")]
    [HttpGet]
    public string GetReportDataSource() {

      // The same package as GetTemplateReport but without a template: only the two assemblies.
      var zipHelper = new BeltaroZip();
      zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
      zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));


      var array = zipHelper.GetZipBytes();
      return Convert.ToBase64String(array);
    }


    [Route("GetDomainsInfo")]
    [HttpGet]
    public string[] GetDomainsInfo(string domainNames) {
        // domainNames reaches DomainHelper as a single string, unchanged.
        return DomainHelper.GetDomainsInfo(domainNames);
    }

    [Route("GetDomainValues")]
    [HttpGet]
    public Dictionary<string, string> GetDomainValues(string domainName) {
        return DomainHelper.GetDomainValues(domainName);
    }


    /// <summary>
    /// The lookup routes come in pairs for each lookup type. GetAll returns the context's full
    /// queryable. ByEntitySearch parses the JSON search with ParseFromJEntitySearch(json, true) and
    /// passes that result, together with propertyName, to the context.
    /// </summary>
    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetAllLookUpFinPagarFatura")]
    [HttpGet]
    public IQueryable<LookUpFinPagarFatura> GetAllLookUpFinPagarFatura() {
        return repository.Context.GetAllLookUpFinPagarFatura();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetLookUpFinPagarFaturaByEntitySearch")]
    [HttpGet]
    public IQueryable<LookUpFinPagarFatura> GetLookUpFinPagarFaturaByEntitySearch(string propertyName, string jEntitySearch) {
        return repository.Context.GetLookUpFinPagarFaturaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetAllLookUpFinAvisoCredito")]
    [HttpGet]
    public IQueryable<LookUpFinAvisoCredito> GetAllLookUpFinAvisoCredito() {
        return repository.Context.GetAllLookUpFinAvisoCredito();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetLookUpFinAvisoCreditoByEntitySearch")]
    [HttpGet]
    public IQueryable<LookUpFinAvisoCredito> GetLookUpFinAvisoCreditoByEntitySearch(string propertyName, string jEntitySearch) {
        return repository.Context.GetLookUpFinAvisoCreditoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetAllLookUpFinPagarCheque")]
    [HttpGet]
    public IQueryable<LookUpFinPagarCheque> GetAllLookUpFinPagarCheque() {
        return repository.Context.GetAllLookUpFinPagarCheque();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetLookUpFinPagarChequeByEntitySearch")]
    [HttpGet]
    public IQueryable<LookUpFinPagarCheque> GetLookUpFinPagarChequeByEntitySearch(string propertyName, string jEntitySearch) {
        return repository.Context.GetLookUpFinPagarChequeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetAllLookUpFinPagarDoc")]
    [HttpGet]
    public IQueryable<LookUpFinPagarDoc> GetAllLookUpFinPagarDoc() {
        return repository.Context.GetAllLookUpFinPagarDoc();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetLookUpFinPagarDocByEntitySearch")]
    [HttpGet]
    public IQueryable<LookUpFinPagarDoc> GetLookUpFinPagarDocByEntitySearch(string propertyName, string jEntitySearch) {
        return repository.Context.GetLookUpFinPagarDocByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetBmEntityProperties")]
    [HttpGet]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
        // Forwards the entity name and parent data path unchanged to the context.
        return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetFinPagarAnalitico")]
    [HttpGet]
    public IQueryable<FinPagarAnalitico> GetFinPagarAnalitico() {
      // Returned as IQueryable, so the filters, ordering and paging that the client sends through
      // the Breeze query string are applied before the query runs.
      return repository.Context.GetFinPagarAnalitico();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetFinPagarAnaliticoNoAssociations")]
    [HttpGet]
    public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoNoAssociations() {
      return repository.Context.GetFinPagarAnaliticoNoAssociations();
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetFinPagarAnaliticoByEntitySearch")]
    [HttpGet]
    public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearch(string jEntitySearch) {
        // Turns the JSON search into a dynamic-LINQ condition typed against FinPagarAnalitico. The
        // context receives both that string and the original JSON.
        string dynquery = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false);
        var returned = repository.Context.GetFinPagarAnaliticoByEntitySearch(dynquery, jEntitySearch);

        return returned;
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetFinPagarAnaliticoByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchNoAssociations(string jEntitySearch) {
        // Same translation as the route above; only the context method differs.
        string dynquery = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false);
        var returned = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(dynquery, jEntitySearch);

        return returned;
    }

    [Route("GetFinPagarAnaliticoToExcel")]
    [HttpPost]
    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    public string GetFinPagarAnaliticoToExcel(string[] parameters) {
        // Parameters are positional: 0 is the search JSON, 1 the translated expression text for
        // the sheet, 2 the caption map. An array shorter than three throws
        // IndexOutOfRangeException before any query runs.
        string jEntitySearch = parameters[0];
        string jQuery = parameters[1];
        string dictPropertyNameCaption = parameters[2];

        var dictionaryPropertyNameCaption = dictPropertyNameCaption.ConvertToDictionary(",", "[", ":", "]");

        string dynquery = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false);
        // The Cmc7 ordering is given as a dynamic-LINQ string, so the rows come out in a fixed
        // order. A renamed property fails only at run time.
        IQueryable<FinPagarAnalitico> query = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(dynquery, jEntitySearch).OrderBy("Cmc7 asc");

        // lstMetadata[0] and First() below expect at least one entry; an empty list throws before
        // anything is exported.
        List<BeltaroEntityReferenceInfo> lstMetadata = repository.Context.GetMetaDataObject($"{typeof(DashboardContaPagarDomainService).Namespace}.{"FinPagarAnalitico"}", false, false);

        // With an empty caption map the metadata keeps its own visibility, captions and order.
        if (dictionaryPropertyNameCaption.Count > 0)
        {
            // Each property is shown only if its name is a key of the map. Its caption is replaced
            // when the mapped text is non-empty, and Order becomes the key's position. Example:
            // with keys Cmc7, Valor, Vencimento, Valor gets Order 1, while a property missing from
            // the map is hidden with Order -1.
            foreach (PropertyDefinitions prop in lstMetadata[0].Properties)
            {
                prop.IsBrowsable = dictionaryPropertyNameCaption.ContainsKey(prop.Name);
                if (prop.IsBrowsable && !dictionaryPropertyNameCaption[prop.Name].IsNullOrEmpty()) prop.Caption = dictionaryPropertyNameCaption[prop.Name];
                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryPropertyNameCaption.Keys.ToArray(), prop.Name) : -1;
            }
        }
        string urlFileExcel;
        // The size guard is row count times visible columns, and Count() runs its own database
        // query before the export reads the rows again. Example: 50,000 rows × 12 columns =
        // 600,000, below the limit, gives an in-memory workbook; 200,000 × 12 = 2,400,000 takes
        // the paginated branch.
        if (query.Count() * lstMetadata.First().Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
        {
            byte[] bFileExcelBase64 = ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = lstMetadata.First(), JExpressionTranslated = jQuery } });
            urlFileExcel = Convert.ToBase64String(bFileExcelBase64);
        }
        else
        {
            // Large exports use the paginated exporter, and its string result is returned as it is
            // rather than base64 bytes, so the caller gets a different kind of value in each
            // branch.
            urlFileExcel = ExcelExportPagination<FinPagarAnalitico>.CreateExcelDocumentFileMapPath("FinPagarAnalitico", new[] { new ExcelExportPagination<FinPagarAnalitico>.EntitiesToExport { Entities = query, Metadata = lstMetadata.First(), JExpressionTranslated = jQuery } });
        }

        return urlFileExcel;
    }

    [Route("GetFinPagarAnaliticoToReportXml")]
    [HttpPost]
    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    public string GetFinPagarAnaliticoToReportXml(string[] parameters) {
        // Positional parameters: 0 report name, 1 search JSON, 2 translated expression, 3 caption
        // map, 4 service bus URL, 5 media flag. Convert.ToBoolean accepts "true" or "false" in any
        // letter case and throws FormatException for other text.
        string reportName = parameters[0];
        string jEntitySearch = parameters[1];
        string jQuery = parameters[2];
        string dictPropertyNameCaption = parameters[3];
        string urlServiceBusServerCrystalReport = parameters[4];
        bool hasMedia = Convert.ToBoolean(parameters[5]);

        var dictionaryPropertyNameCaption = dictPropertyNameCaption.ConvertToDictionary(",", "[", ":", "]");

        string dynquery = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false, false, false);
        var query = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(dynquery, jEntitySearch);


        List<BeltaroEntityReferenceInfo> lstMetadata = repository.Context.GetMetaDataObject($"{typeof(DashboardContaPagarDomainService).Namespace}.{"FinPagarAnalitico"}", true, false);

        // The same caption, visibility and order rewrite as in the Excel export, so the report
        // columns follow the client's map.
        if (dictionaryPropertyNameCaption.Count > 0)
        {
            foreach (PropertyDefinitions prop in lstMetadata[0].Properties)
            {
                prop.IsBrowsable = dictionaryPropertyNameCaption.ContainsKey(prop.Name);
                if (prop.IsBrowsable && !dictionaryPropertyNameCaption[prop.Name].IsNullOrEmpty()) prop.Caption = dictionaryPropertyNameCaption[prop.Name];
                prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryPropertyNameCaption.Keys.ToArray(), prop.Name) : -1;
            }
        }

        BeltaroZip zipHelper = new BeltaroZip();
        // The .trdx entry is XML built from the metadata. It names the
        // DashboardContaPagarDataSource class and its GetFinPagarAnalitico method, and carries the
        // search JSON and service bus URL; the two assemblies are zipped beside it.
        zipHelper.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = lstMetadata.First(), DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports", DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.DashboardContaPagarDataSource", DataSourceObject = "GetFinPagarAnalitico", JExpressionTranslated = jQuery, JQueryExpression = jEntitySearch, ServiceBusUrl = urlServiceBusServerCrystalReport, HasMedia = hasMedia }));
        zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
        zipHelper.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

        var array = zipHelper.GetZipBytes();
        return Convert.ToBase64String(array);
    }

    [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
    [Route("GetSampleFinPagarAnalitico")]
    [HttpGet]
    public IQueryable<FinPagarAnalitico> GetSampleFinPagarAnalitico(string details) {
        // A null condition and an empty search select without a filter. Only the first 100 rows
        // are loaded, and AsQueryable lets any further query options run in memory on those rows.
        var listFinPagarAnalitico = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(null, "").Take(100).ToList();
        return listFinPagarAnalitico.AsQueryable();
    }

    #endregion

        #region POST
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle) {
                // After the save bundle is applied, the context is disposed; the cached repository
                // keeps that disposed context for the rest of this controller instance.
                var result = repository.SaveChanges(saveBundle);
                repository.Context.Dispose();
                return result;
    }

    #endregion


  }
}
