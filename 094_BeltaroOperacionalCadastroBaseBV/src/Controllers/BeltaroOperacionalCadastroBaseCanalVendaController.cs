/*
 * Exposes the LjvCanalVenda entity over HTTP through a CanalVendaDomainService. The main
 * controller serves client-script and metadata lookups, Breeze queries and saves, and Excel and
 * report packages. The feed controller serves OData reads. The authorization attribute checks each
 * marked action against a permission key built from the module, the controller and the action
 * name. Each controller creates its domain context lazily, sets it to secure and reuses it for
 * later calls on the same instance. Search-based endpoints first turn a JSON entity search into a
 * query expression, then pass both the expression and the raw JSON to the context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.CanalVenda;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
  /// <summary>
  /// Every action gets the Breeze and basic-authentication filters, but only actions that also
  /// carry the authorize attribute get the per-action permission check.
  /// </summary>
  [RoutePrefix("BeltaroOperacionalCadastroBaseCanalVenda")]
  [BreezeController]
  [ODataBasicAuthenticationFilter]
  public class BeltaroOperacionalCadastroBaseCanalVendaController : ApiController
  {
    /// <summary>
    /// Limit on rows multiplied by visible columns for a direct Excel export. For example, 100,000
    /// rows times 23 columns gives 2,300,000, which is not below the limit, so the paginated
    /// exporter is used.
    /// </summary>
    private const int maxObjectExcelReturned = 2300000;

    private DataServiceRepository<CanalVendaDomainService> _repository = null;
    /// <summary>
    /// Created on first access and then reused, so every action on one controller instance shares a
    /// single context.
    /// </summary>
    private DataServiceRepository<CanalVendaDomainService> repository
    {
      get
      {
        if (_repository == null)
        {
          _repository = new DataServiceRepository<CanalVendaDomainService>(typeof(LjvCanalVenda));
          // Set before the repository is returned, so no caller ever sees the context without the
          // secure flag.
          _repository.Context.IsSecure = true;
        }
        return _repository;
      }
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/AssemblyInfo
    [Route("AssemblyInfo")]
    [HttpGet]
    public object AssemblyInfo()
    {
      // The first two names come from loaded types; the third is reported by the domain context
      // itself.
      return new
      {
        executingAssemblyName = typeof(BeltaroOperacionalCadastroBaseCanalVendaController).Assembly.FullName,
        coreAssemblyName = typeof(CanalVendaDomainService).Assembly.FullName,
        domainModelAssemblyName = repository.Context.GetModelAssemblyName()
      };
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetClientDomains
    [Route("GetClientDomains")]
    [HttpGet]
    public string[] GetClientDomains(bool erp = false)
    {
      var result = repository.Context.GetClientDomains(erp);
      return result;
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetClientService
    [Route("GetClientService")]
    [HttpGet]
    public string[] GetClientService(bool erp = false)
    {
      var result = repository.Context.GetClientService(erp);
      return result;
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetClientFactory
    [Route("GetClientFactory")]
    [HttpGet]
    public string[] GetClientFactory(string entityName, bool erp = false)
    {
      var result = repository.Context.GetClientFactory(entityName, erp);
      return result;
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetClientFactoryCustomEvents
    [Route("GetClientFactoryCustomEvents")]
    [HttpGet]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
    {
      var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
      return result;
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetMetaData
    [Route("GetMetaData")]
    [HttpGet]
    public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
    {
      // The entity name is appended to the namespace. With the default empty name, the lookup
      // receives the namespace followed by a trailing dot.
      var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.CanalVenda." + entityName, false, true);
      // Unless allComposition is true, only entries whose ClassName equals entityName exactly are
      // kept.
      return allComposition == true ? result : result.Where(e => e.ClassName == entityName).ToList();
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetSecurityInfo
    [Route("GetSecurityInfo")]
    [HttpGet]
    public string[] GetSecurityInfo()
    {
      // These are the module, the controller and the action template that the authorize attribute
      // joins into its permission key.
      return new string[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseCanalVenda", "BeltaroOperacionalCadastroBaseCanalVenda/ActionName" };
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetEntities
    [Route("GetEntities")]
    [HttpGet]
    public object[] GetEntities()
    {
      // Always throws, so clients calling this route get an error instead of a list.
      throw new Exception("Não há 'LocalServices' para este serviço.");
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetTemplateReport
    [Route("GetTemplateReport")]
    [HttpGet]
    public string GetTemplateReport(string reportPath)
    {
      // The package holds the report template resolved by ReportExport and two assemblies from the
      // site's bin folder. It is returned as a base64 string of the zip bytes.
      BeltaroZip BeltaroZip = new BeltaroZip();
      BeltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
      return Convert.ToBase64String(BeltaroZip.GetZipBytes());
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetReportDataSource
    [Route("GetReportDataSource")]
    [HttpGet]
    public string GetReportDataSource()
    {
      // Same package as GetTemplateReport, but without a template file.
      BeltaroZip BeltaroZip = new BeltaroZip();
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
      return Convert.ToBase64String(BeltaroZip.GetZipBytes());
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetDomainsInfo
    [Route("GetDomainsInfo")]
    [HttpGet]
    public string[] GetDomainsInfo(string domainNames)
    {
      return DomainHelper.GetDomainsInfo(domainNames);
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetDomainValues
    [Route("GetDomainValues")]
    [HttpGet]
    public Dictionary<string, string> GetDomainValues(string domainName)
    {
      return DomainHelper.GetDomainValues(domainName);
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetBmEntityProperties
    [Route("GetBmEntityProperties")]
    [HttpGet]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
      return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVenda
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("GetLjvCanalVenda")]
    [HttpGet]
    public IQueryable<LjvCanalVenda> GetLjvCanalVenda()
    {
      return repository.Context.GetLjvCanalVenda();
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVendaNoAssociations
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("GetLjvCanalVendaNoAssociations")]
    [HttpGet]
    public IQueryable<LjvCanalVenda> GetLjvCanalVendaNoAssociations()
    {
      return repository.Context.GetLjvCanalVendaNoAssociations();
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVendaByEntitySearch
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("GetLjvCanalVendaByEntitySearch")]
    [HttpGet]
    public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearch(string jEntitySearch)
    {
      // The search JSON is parsed against the LjvCanalVenda type. Both the parsed expression and
      // the original JSON go to the context.
      string queryExp = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVenda), jEntitySearch);
      return repository.Context.GetLjvCanalVendaByEntitySearch(queryExp, jEntitySearch);
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVendaByEntitySearchNoAssociations
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("GetLjvCanalVendaByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearchNoAssociations(string jEntitySearch)
    {
      string queryExp = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVenda), jEntitySearch);
      return repository.Context.GetLjvCanalVendaByEntitySearchNoAssociations(queryExp, jEntitySearch);
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVendaToExcel
    [Route("GetLjvCanalVendaToExcel")]
    [HttpPost]
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    public string GetLjvCanalVendaToExcel(string[] parameters)
    {
      // The parameters are positional: search JSON, translated expression text and column list. An
      // array shorter than three throws.
      string jEntitySearch = parameters[0];
      string JExpressionTranslated = parameters[1];
      string columns = parameters[2];
      // Maps each property name to an optional caption. Its keys choose the columns and their
      // order.
      Dictionary<string, string> columnsTranslated = columns.ConvertToDictionary();
      string queryExp = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVenda), jEntitySearch);
      // The dynamic ordering string sorts by key ascending, so exported rows come out in a
      // repeatable order.
      var entities = repository.Context.GetLjvCanalVendaByEntitySearchNoAssociations(queryExp, jEntitySearch).OrderBy("IdLjvCanalVenda asc");
      // Only the first metadata entry is used from here on. An empty list would throw at
      // metadata[0].
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", false, false);
      // With no columns given, the visibility, captions and order from the metadata stay as they
      // are.
      if (columnsTranslated.Count > 0)
      {
        foreach (PropertyDefinitions pd in metadata[0].Properties)
        {
          // A property is shown only if its name is a key. A caption replaces the default only
          // when it is non-empty.
          pd.IsBrowsable = columnsTranslated.ContainsKey(pd.Name);
          if (pd.IsBrowsable && !columnsTranslated[pd.Name].IsNullOrEmpty()) pd.Caption = columnsTranslated[pd.Name];
          // Order is the position of the key in the dictionary's key sequence, and hidden
          // properties get -1. For example, keys Nome, Codigo give Nome 0 and Codigo 1.
          pd.Order = (pd.IsBrowsable) ? Array.IndexOf(columnsTranslated.Keys.ToArray(), pd.Name) : -1;
        }
      }
      // Count() runs the query. Below the limit, the whole file is built in memory and
      // base64-encoded here. Otherwise the paginated exporter's string is returned without further
      // encoding.
      if (entities.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
        return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = JExpressionTranslated }));
      else
        return ExcelExportPagination<LjvCanalVenda>.CreateExcelDocumentFileMapPath("LjvCanalVenda", new ExcelExportPagination<LjvCanalVenda>.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = JExpressionTranslated });
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVendaToReportXml
    [Route("GetLjvCanalVendaToReportXml")]
    [HttpPost]
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    public string GetLjvCanalVendaToReportXml(string[] parameters)
    {
      // Six positional parameters. The sixth goes through Convert.ToBoolean, so text other than
      // true or false (any case) throws, while null gives false.
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string JExpressionTranslated = parameters[2];
      string columns = parameters[3];
      string serviceBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);
      Dictionary<string, string> columnsTranslated = columns.ConvertToDictionary();
      string queryExp = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVenda), jEntitySearch);
      // Unlike the Excel export, no ordering is applied here.
      var entities = repository.Context.GetLjvCanalVendaByEntitySearchNoAssociations(queryExp, jEntitySearch);
      List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", true, false);
      if (columnsTranslated.Count > 0)
      {
        foreach (PropertyDefinitions pd in metadata[0].Properties)
        {
          pd.IsBrowsable = columnsTranslated.ContainsKey(pd.Name);
          if (pd.IsBrowsable && !columnsTranslated[pd.Name].IsNullOrEmpty()) pd.Caption = columnsTranslated[pd.Name];
          pd.Order = (pd.IsBrowsable) ? Array.IndexOf(columnsTranslated.Keys.ToArray(), pd.Name) : -1;
        }
      }
      // The zip holds the generated .trdx report definition, which points at the GetLjvCanalVenda
      // data-source method, plus the same two bin assemblies as GetReportDataSource.
      BeltaroZip BeltaroZip = new BeltaroZip();
      BeltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.CanalVendaDataSource", DataSourceObject = "GetLjvCanalVenda", JExpressionTranslated = JExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
      BeltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
      return Convert.ToBase64String(BeltaroZip.GetZipBytes());
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/GetSampleLjvCanalVenda
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("GetSampleLjvCanalVenda")]
    [HttpGet]
    public IQueryable<LjvCanalVenda> GetSampleLjvCanalVenda(string details)
    {
      // The details argument is ignored. At most 100 rows are read with a null search, and ToList
      // materializes them, so later query options run in memory on those rows.
      var result = repository.Context.GetLjvCanalVendaByEntitySearchNoAssociations(null).Take(100).ToList().AsQueryable();
      return result;
    }

    // ~/BeltaroOperacionalCadastroBaseCanalVenda/SaveChanges
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    [Route("SaveChanges")]
    [HttpPost]
    public SaveResult SaveChanges(JObject saveBundle)
    {
      // The context is disposed after the save, but the cached repository still refers to it, so
      // this instance cannot serve another call afterwards.
      var result = repository.SaveChanges(saveBundle);
      repository.Context.Dispose();
      return result;
    }
  }

  //Classe de controle para Feed do OData

  [ODataBasicAuthenticationFilter]
  public class BeltaroOperacionalCadastroBaseCanalVendaFeedController : System.Web.Http.OData.ODataController
  {
    /// <summary>
    /// Wraps the single entity found by key in a one-element queryable. It returns null when the
    /// key is not found.
    /// </summary>
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    public IQueryable<LjvCanalVenda> GetLjvCanalVendaById([FromODataUri] int key0)
    {
      var result =  Context.GetLjvCanalVendaByKey(key0);
      if (result != null) return new LjvCanalVenda[]{ result}.AsQueryable();
      else
        return null;
    }
    
    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    public IQueryable<LjvCanalVenda> GetLjvCanalVendaByEntitySearch([FromODataUri] string jEntitySearch)
    {
      // An empty search returns null. Otherwise the search arrives as base64 of UTF-8 JSON and is
      // decoded before parsing, so malformed base64 throws a FormatException.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        string queryExp = EntitySearch.ParseFromJEntitySearch(typeof(LjvCanalVenda), jEntitySearch);
        var result =  Context.GetLjvCanalVendaByEntitySearchNoAssociations(queryExp, jEntitySearch);
        if (result != null) return result.AsQueryable();
      }
      return null;
    }

    [BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorize]
    public IQueryable<LjvCanalVenda> GetLjvCanalVenda()
    {
      // Same null-search call as GetSampleLjvCanalVenda, but without the 100-row limit.
      return Context.GetLjvCanalVendaByEntitySearchNoAssociations(null).AsQueryable();
    }

    /// <summary>
    /// Created lazily and marked secure before first use, like the main controller's repository
    /// context.
    /// </summary>
    public CanalVendaDomainService Context
    {
      get
      {
        if (_context == null)
        {
          _context = new CanalVendaDomainService();
          _context.IsSecure = true;
        }
        return _context;
      }
    }
    private CanalVendaDomainService _context;
    
  }

  //Classe de controle de authorização

  public class BeltaroOperacionalCadastroBaseCanalVendaControllerAuthorizeAttribute : AuthorizeAttribute
  {
    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    {
      // For SaveChanges the key becomes
      // Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseCanalVenda#BeltaroOperacionalCadastroBaseCanalVenda/SaveChanges,
      // matching the template from GetSecurityInfo.
      return BeltaroAutorization.CheckAuthorization(actionContext, $@"{"Beltaro.Operacional.CadastroBase.BV"}#{"BeltaroOperacionalCadastroBaseCanalVenda"}#{"BeltaroOperacionalCadastroBaseCanalVenda"}/{actionContext.ActionDescriptor.ActionName}");
    }
  }

}
