/*
 * Exposes a Web API under one route prefix for querying, exporting, reporting and saving
 * StkSaldoSku stock-balance records and their lookup lists. Nearly every action goes through one
 * lazily built DataServiceRepository whose Context does the querying, metadata and persistence, so
 * most actions just parse a JSON search string into a predicate and forward it. The Excel and
 * report exports follow the same pattern: parse the search, load the entity metadata, reshape its
 * properties from caller-supplied column info, then return a generated file or zip as a string.
 * Saving happens either directly through SaveStkSaldoSku or through a cached queue transaction,
 * which is later submitted or cancelled by its Guid.
 */
using System;
using System.Linq;

using System.Collections.Generic;

using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Business.Tools;

using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque;
using System.Web;
using System.IO;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{  
  
  [RoutePrefix("BeltaroOplEstoqueConsultaConsultaSaldoEstoque")]
  [BreezeController]
  [ODataBasicAuthenticationFilter]
  public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueController : ApiController
  {
        
    /// <summary>
    /// Limit on the number of Excel cells, counted as rows times visible columns. At or above it,
    /// GetStkSaldoSkuToExcel switches to the paginated exporter. For example, 100,000 rows × 23
    /// visible columns = 2,300,000, which is not below the limit, so that export is paginated.
    /// </summary>
    private const int maxObjectExcelReturned = 2300000;

    /// <summary>
    /// Built on first access and then reused for the life of this controller instance. The
    /// repository is limited to the StkSaldoSku type, and its context is marked secure before any
    /// caller can use it.
    /// </summary>
    private DataServiceRepository<
      ConsultaSaldoEstoqueDomainService> repository
    {
      get
      {
        if (this._repository == null)
        {
          this._repository = new DataServiceRepository<
    ConsultaSaldoEstoqueDomainService>(new Type[] {typeof(StkSaldoSku) });
          // Set only here, at creation, so every later use of the property sees a context with
          // IsSecure already on.
          this._repository.Context.IsSecure = true;
        }
        return this._repository;
      }
    }
    /// <summary>
    /// Backing field that stays null until the repository property is first read.
    /// </summary>
    private DataServiceRepository<
    ConsultaSaldoEstoqueDomainService> _repository = null;



    public BeltaroOplEstoqueConsultaConsultaSaldoEstoqueController()
    {
    }

    
    [Route("AssemblyInfo")]
    [HttpGet]
    public object AssemblyInfo()
    {
      // Reading repository here creates it if no other action has yet, so this diagnostic call
      // also builds the data context.
      return new
      {
        AssemblyFullName = typeof(BeltaroOplEstoqueConsultaConsultaSaldoEstoqueController).Assembly.FullName,
        DomainServiceAssemblyFullName = typeof(ConsultaSaldoEstoqueDomainService).Assembly.FullName,
        ModelAssemblyFullName = repository.Context.GetModelAssemblyName()
      };
    }

    [Route("GetClientDomains")]
    public string[] GetClientDomains(bool erp = false)
    {
      return repository.Context.GetClientDomains(erp);
    }
    [Route("GetClientService")]
    public string[] GetClientService(bool erp = false)
    {
      return repository.Context.GetClientService(erp);
    }
    [Route("GetClientFactory")]
    public string[] GetClientFactory(string entityName, bool erp = false)
    {
      return repository.Context.GetClientFactory(entityName, erp);
    }
    [Route("GetClientFactoryCustomEvents")]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
    {
      return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
    }
    [Route("GetMetaData")]
    public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
    {
        // The entity name is appended to the model namespace. With the default empty name, the
        // lookup key ends with the trailing dot.
        var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque." + entityName, false, true);
        // When allComposition is false, only entries whose ClassName equals entityName exactly are
        // kept. With the default empty name, only entries with an empty ClassName survive.
        return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList(); ;
    }

    [Route("GetSecurityInfo")]
    public string[] GetSecurityInfo()
    {
      // Fixed values: the model namespace, the route prefix, and the prefix followed by the
      // literal segment ActionName.
      return new string[] { "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoEstoque", "BeltaroOplEstoqueConsultaConsultaSaldoEstoque/ActionName" };
    }

    [Route("GetEntities")]
    public object[] GetEntities()
    {
        // Always throws, whatever the request; the message says there are no local services for
        // this service.
        throw new Exception("Não há 'LocalServices' para este serviço.");
    }

    [Route("GetTemplateReport")]
    public string GetTemplateReport(string reportPath)
    {
        // The application root is normalised to end in exactly one separator, so the prefix check
        // below cannot match a sibling folder. For example, a base of C:\app\ does not prefix
        // C:\app2\x.trdx.
        string basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string templatePath = ReportExport.GetReportTemplateFullPath(reportPath);

        // Rejects any template whose resolved path lies outside the application root. The
        // comparison ignores case.
        if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

        BeltaroZip beltaroZip = new BeltaroZip();

        // The zip holds the template plus the two bin assemblies the report needs at run time.
        beltaroZip.AddFile(templatePath);
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

        // The zip bytes are returned as Base64 so they travel as a plain string in the response.
        return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    [Route("GetReportDataSource")]
    public string GetReportDataSource()
    {
        // Same bundle as GetTemplateReport, but without a template file.
        BeltaroZip beltaroZip = new BeltaroZip();

        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

        return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    [Route("GetDomainsInfo")]
    public string[] GetDomainsInfo(string domainNames)
    {
        return Beltaro.Opl.Estoque.Consulta.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
    }

    [Route("GetDomainValues")]
    public Dictionary<string, string> GetDomainValues(string domainName)
    {
        return Beltaro.Opl.Estoque.Consulta.BV.Domains.DomainHelper.GetDomainValues(domainName);
    }

    /// <summary>
    /// Each lookup comes as a pair: GetAll returns the whole lookup query, and the ByEntitySearch
    /// form narrows it.
    /// </summary>
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpStkCusto")]
    public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
    {
      return repository.Context.GetAllLookUpStkCusto();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpStkCustoByEntitySearch")]
    public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string jEntitySearch)
    {
      // The JSON search is parsed without an entity type and with the flag true. The parsed result
      // goes to the context together with propertyName, the lookup field being searched.
      return repository.Context.GetLookUpStkCustoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpStkDeposito")]
    public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
    {
      return repository.Context.GetAllLookUpStkDeposito();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpStkDepositoByEntitySearch")]
    public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
    {
      return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpTbcFilial")]
    public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
    {
      return repository.Context.GetAllLookUpTbcFilial();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpTbcFilialByEntitySearch")]
    public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
    {
      return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpLjvLoja")]
    public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
    {
      return repository.Context.GetAllLookUpLjvLoja();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpLjvLojaByEntitySearch")]
    public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
    {
      return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpTbcGrupoEconomico")]
    public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
    {
      return repository.Context.GetAllLookUpTbcGrupoEconomico();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
    {
      return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetAllLookUpPrdSkuProdutoSaldo")]
    public IQueryable<LookUpPrdSkuProdutoSaldo> GetAllLookUpPrdSkuProdutoSaldo()
    {
      return repository.Context.GetAllLookUpPrdSkuProdutoSaldo();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetLookUpPrdSkuProdutoSaldoByEntitySearch")]
    public IQueryable<LookUpPrdSkuProdutoSaldo> GetLookUpPrdSkuProdutoSaldoByEntitySearch(string propertyName, string jEntitySearch)
    {
      return repository.Context.GetLookUpPrdSkuProdutoSaldoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetBmEntityProperties")]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
      return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetStkSaldoSku")]
    public IQueryable<StkSaldoSku> GetStkSaldoSku()
    {      
      // Returning IQueryable lets the Breeze controller apply the client's query options before
      // the query runs.
      return repository.Context.GetStkSaldoSku();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetStkSaldoSkuNoAssociations")]
    public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
    {
      return repository.Context.GetStkSaldoSkuNoAssociations();
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetStkSaldoSkuByEntitySearch")]
    public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string jEntitySearch)
    {
      // The search is parsed against StkSaldoSku, and the context receives both the parsed
      // predicate and the raw JSON.
      return repository.Context.GetStkSaldoSkuByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch), jEntitySearch);
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetStkSaldoSkuByEntitySearchNoAssociations")]
    public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string jEntitySearch)
    {
      return repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch), jEntitySearch);
    }

    [Route("GetStkSaldoSkuToExcel")]
    [HttpPost]
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    
    public string GetStkSaldoSkuToExcel(string[] parameters)
    {
      // The parameters are positional: search JSON, translated expression, column map. A shorter
      // array throws IndexOutOfRangeException.
      string jEntitySearch = parameters[0];
      string jExpressionTranslated = parameters[1];
      string jExcelViewMapInfo = parameters[2];

      // Maps property names to column titles. An empty title keeps the property's existing
      // caption.
      Dictionary<string, string> customTitles = jExcelViewMapInfo.ConvertToDictionary(",", "[", ":", "]");

      string predicate = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch);
      // Sorted by IdStkSaldoSku ascending so every export lists rows in the same order.
      var teste = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(predicate, jEntitySearch).OrderBy("IdStkSaldoSku asc");
      var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", false, false);

      // An empty column map leaves the metadata untouched, so every property keeps its default
      // visibility and order.
      if (customTitles.Count > 0)
      {
        foreach (var p in metaData[0].Properties)
        {
          // A property is visible only if the column map names it.
          p.IsBrowsable = customTitles.ContainsKey(p.Name);
          if (p.IsBrowsable && !customTitles[p.Name].IsNullOrEmpty())
            p.Caption = customTitles[p.Name];

          // Order is the key's position in the map, as the keys are enumerated. For keys [Codigo,
          // Saldo], Saldo gets 1; any property not in the map gets -1.
          p.Order = p.IsBrowsable ? Array.IndexOf(customTitles.Keys.ToArray(), p.Name) : -1;
        }
      }

      // Count() runs the query once just to size the export, and the export then enumerates it
      // again. Below the limit, the workbook is built in memory and Base64-encoded. Otherwise the
      // string from the paginated exporter is returned as it is.
      return (teste.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned ?
            Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = teste, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } })) :
            ExcelExportPagination<StkSaldoSku>.CreateExcelDocumentFileMapPath("StkSaldoSku", new ExcelExportPagination<StkSaldoSku>.EntitiesToExport[] { new ExcelExportPagination<StkSaldoSku>.EntitiesToExport() { Entities = teste, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });
    }


    [Route("GetStkSaldoSkuToReportXml")]
    [HttpPost]
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    
    public string GetStkSaldoSkuToReportXml(string[] parameters)
    {
      // Six positional parameters. The sixth must be text that Convert.ToBoolean accepts, such as
      // "True" or "false", or a FormatException is thrown.
      string reportFileName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string reportColumnInfo = parameters[3];
      string serviceBusUrl = parameters[4];
      bool hasMedia = Convert.ToBoolean(parameters[5]);
            
      Dictionary<string, string> customTitles = reportColumnInfo.ConvertToDictionary(",", "[", ":", "]");

      string predicate = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch);      
      var query = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(predicate, jEntitySearch);
      var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", true, false);

      // Same column reshaping as in the Excel export: visibility, caption and order all come from
      // the map.
      if (customTitles.Count > 0)
      {
        foreach (var p in metaData[0].Properties)
        {
          p.IsBrowsable = customTitles.ContainsKey(p.Name);
          if (p.IsBrowsable && !customTitles[p.Name].IsNullOrEmpty())
            p.Caption = customTitles[p.Name];

          p.Order = p.IsBrowsable ? Array.IndexOf(customTitles.Keys.ToArray(), p.Name) : -1;
        }
      }


      BeltaroZip beltaroZip = new BeltaroZip();

      // The report definition is added to the zip as a .trdx entry named after the report. It
      // carries no rows; instead it names the data-source assembly, type and method, and carries
      // the search JSON, the translated expression, the service bus URL and the media flag.
      beltaroZip.AddStringContent(reportFileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
      {
        ReportName = reportFileName,
        Metadata = metaData.First(),
        DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
        DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaSaldoEstoqueDataSource",
        DataSourceObject = "GetStkSaldoSku",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = jEntitySearch,
        ServiceBusUrl = serviceBusUrl,
        HasMedia = hasMedia
      }));

      // Adds the two assemblies, including the one whose name DataSourceAssembly gives above.
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));

       return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }
    
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("GetSampleStkSaldoSku")]
    public IQueryable<StkSaldoSku> GetSampleStkSaldoSku(string details)
    {
      // The details argument is ignored. The query runs with a null predicate and an empty search,
      // only the first 100 rows are loaded, and the list is wrapped back as IQueryable so query
      // options apply in memory.
      var stkSaldoSkuList = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
             

      return stkSaldoSkuList.AsQueryable();
    }
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("SaveChanges")]
    [HttpPost]
    public SaveResult SaveChanges(JObject saveBundle)
    {
      // The result is captured before the context is disposed.
      var result = repository.SaveChanges(saveBundle);
      repository.Context.Dispose();
      return result;
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("SaveStkSaldoSku")]
    [HttpPost]
    public List<StkSaldoSku> SaveStkSaldoSku(List<StkSaldoSku> dataList)
    {
      // With an empty list, nothing is persisted, but the context is still disposed and an empty
      // result is returned.
      if (dataList != null && dataList.Count > 0)
      {

        var saveEntityList = new List<ChangeSetEntry>();

        // O ToArray() é utilizando para que para cada interação do foreach a coleção pode ser alterada na interação (e.g. Method DenormalizeOrder() or DenormalizeUser()
        foreach (var e in (dataList.Where(e => e.ChangeState.InList("I", "U", "D"))).ToArray())
        {
          // Deleted parents are reset before GetFlatEntities, and all other states after it, so
          // the two cases flatten different detail content.
          if (e.ChangeState == "D")
            e.ResetDetails();

          foreach (var i in (List<object>)e.GetFlatEntities())
          {
            // Each flattened object's state is read by property name. Objects in any state other
            // than I, U or D add nothing to the change set.
            var currentState = i.GetPropertyValue("ChangeState") as string;

            if (currentState.InList("I", "U", "D"))
            {
              var domainOperation = currentState == "I" ? DomainOperation.Insert : currentState == "D" ? DomainOperation.Delete : DomainOperation.Update;

              // Each entry's id is the list count at the moment it is added, so ids run 0, 1, 2 in
              // order. HasMemberChanges is set only for updates.
              saveEntityList.Add(new ChangeSetEntry(saveEntityList.Count, i, null, domainOperation) { HasMemberChanges = domainOperation == DomainOperation.Update });
            }
          }

          if (e.ChangeState != "D")
            e.ResetDetails();
        }
        // All collected entries are saved in one call, after every root entity has been flattened.
        repository.Context.SaveEntities(saveEntityList, false);             
      }

      repository.Context.Dispose();
      // The result keeps entities in states I, U and N, so deleted entities are not returned to
      // the caller.
      var saveResult = (List<StkSaldoSku>)dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();

      foreach (var e in saveResult.ToArray())
      {
        // Unchanged entities get their details reset. Inserted and updated ones have their change
        // state reset, so the caller receives them as saved.
        if (e.ChangeState == "N")
          e.ResetDetails();
        else
          e.ResetChangeState();
      }

      return saveResult;
    }
        
    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("SaveStkSaldoSkuInCache")]
    [HttpPost]
    public void SaveStkSaldoSkuInCache(SaveInformation<StkSaldoSku> saveInfo)
    {
      // Validation runs before queuing, so an invalid save never reaches the cache. The queue
      // entry records this assembly, the controller context and the action name SaveStkSaldoSku.
      saveInfo.Validate();
      QueueTransaction.SaveTransaction(saveInfo, Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveStkSaldoSku");
    }

    /// <summary>
    /// Has no route attribute. It deserializes the JSON list, applies any view-map replacement, and
    /// then runs the normal SaveStkSaldoSku path.
    /// </summary>
    public List<StkSaldoSku> SaveStkSaldoSku__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
    {
      var dataSaveList = SerializationManager<List<StkSaldoSku>>.JsonToObject(jsonString);

      // Replacement happens only when view-map info is given and at least one change exists. It
      // uses the returned objects of the first change whose component matches the map's parent
      // view.
      if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
      {
        var viewMap = ViewMapHelper.Parse(viewMapInfo);

        if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
          dataSaveList = viewMap.ReplaceEntities(dataSaveList, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
      }

      return this.SaveStkSaldoSku(dataSaveList);
    }


    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("SubmitAllChanges")]
    [HttpGet]
    public Dictionary<string, List<Object>> SubmitAllChanges(Guid transactionID)
    {
      var queueTransaction = QueueTransaction.GetTransaction(transactionID);

      // An unknown transaction ID fails here, before anything is submitted.
      if (queueTransaction.IsNull())
        throw new ArgumentOutOfRangeException("Não foi possível localizar o objeto 'QueueTransaction', para ID=" + transactionID.ToString() + "");


      var listReturnedObjectsDict = new Dictionary<string, List<Object>>();

      // The results are keyed by component name. Dictionary.Add throws if two submitted trackers
      // share the same name.
      var listSubmitted = queueTransaction.SubmitTansaction();

      foreach (var cTracker in listSubmitted)
        listReturnedObjectsDict.Add(cTracker.ComponentName, (List<Object>)cTracker.ListReturnedObjects);

      return listReturnedObjectsDict;
    }

    [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueControllerAuthorize]
    [Route("CancelAllChanges")]
    [HttpGet]
    public void CancelAllChanges(Guid transactionID)
    {
      var queueTransaction = QueueTransaction.GetTransaction(transactionID);

      // An unknown or already removed ID is ignored silently, so cancelling never throws for a
      // missing transaction.
      if (!queueTransaction.IsNull())
        queueTransaction.DeleteCache();
    }
  }
}
