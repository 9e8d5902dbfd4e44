/*
 * Exposes HTTP endpoints over two sales-summary views, VResumoVendas_Kit and VResumoVendas_KitSku,
 * for querying, sampling, exporting and saving. Query endpoints take a JSON entity search, turn it
 * into a parsed filter with EntitySearch.ParseFromJEntitySearch, and hand both strings to the
 * repository context. Export endpoints add the caller's column list to the search, reshape the
 * view's column metadata from a name-to-caption map, then build either an Excel workbook or a
 * zipped report definition, returned as Base64 text. Every endpoint works through the shared
 * repository field of this partial class, and the Excel path also reads its maxObjectExcelReturned
 * threshold.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
  using Breeze.WebApi2;
  using Breeze.ContextProvider;
  using DataService;
  using Beltaro.Business.Tools;
  using Beltaro.Operacional.Loja.Cons01.BV;
  using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
  using Beltaro.LinqExtensions.Dynamic;
  using Beltaro.Tools;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Net.Http;
  using System.Web;
  using System.Web.Http;

  public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
  {
    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetVResumoVendas_KitByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchNoAssociations(string jEntitySearch)
    {
       // The raw JSON is passed on along with the parsed form, so the context method receives the
       // search in both shapes.
       string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
       return repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch);
    }

    [Route("GetVResumoVendas_KitToExcel")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    public string GetVResumoVendas_KitToExcel(string[] parameters)
    {
        // The array is positional: index 0 is the search, 1 the translated expression and 2 the
        // column map. A shorter array throws IndexOutOfRangeException before any query runs.
        string jEntitySearch = parameters[0];
        string jExpressionTranslated = parameters[1];
        string jProperties = parameters[2];       

        // Keys are property names to export and values are optional captions, for example
        // {"CodKit":"Kit","Qtd":""}.
        Dictionary<string, string> properties = jProperties.ConvertToDictionary();
        
        // Restricts the query to the chosen columns. With keys CodKit and Qtd this appends
        // LinqValidProperties{LinqValidProperties#==#SCodKit,Qtd}; with no keys the list after S
        // is empty, but the clause is still appended.
        jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";

        string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
        // Dynamic LINQ sorting by CodKit gives the sheet a fixed row order. The query is still
        // deferred here and runs later, once for Count and again for the export.
        IQueryable<VResumoVendas_Kit> entities = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch).OrderBy("CodKit asc");
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit", false);

        // An empty map leaves the metadata exactly as GetMetaDataObject returned it, so every
        // column keeps its default visibility, caption and order.
        if (properties.Count > 0)
        {
            foreach (PropertyDefinitions prop in metadata[0].Properties)
            {
                // Any property missing from the map is hidden, so only requested columns reach the
                // sheet.
                prop.IsBrowsable = properties.ContainsKey(prop.Name);

                // A caption is replaced only when the caller gave a non-empty one; otherwise the
                // metadata caption stays.
                if (prop.IsBrowsable && !properties[prop.Name].IsNullOrEmpty()) { prop.Caption = properties[prop.Name]; }

                // The column position is the key's index in the map, so CodKit then Qtd gives
                // orders 0 and 1. Hidden columns get -1.
                prop.Order = prop.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), prop.Name) : -1;
            }
        }

        string file;

        // Size is measured in cells, not rows. For example, 500 rows times 8 visible columns gives
        // 4000. Below the threshold the workbook is built in memory and Base64-encoded; otherwise
        // the paginated exporter is used.
        if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
        { 
            file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
              new ExcelExport.EntitiesToExport()
              {
                  Entities = entities,
                  Metadata = metadata.First(),
                  JExpressionTranslated = jExpressionTranslated
              }));
        }
        else {
            // The paginated exporter receives the view name as its first argument and returns a
            // string directly, so this branch does not Base64-encode a byte array.
            file = ExcelExportPagination<VResumoVendas_Kit>.CreateExcelDocumentFileMapPath("VResumoVendas_Kit", 
              new ExcelExportPagination<VResumoVendas_Kit>.EntitiesToExport()
              {
                  Entities = entities,
                  Metadata = metadata.First(),
                  JExpressionTranslated = jExpressionTranslated
              });
        }

        return file;
    }

    [Route("GetVResumoVendas_KitToReportXml")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    public string GetVResumoVendas_KitToReportXml(string[] parameters)
    {
        // Six positional entries are expected. Unlike the Excel endpoint, the report name comes
        // first and the search second.
        string reportName = parameters[0];
        string jEntitySearch = parameters[1];
        string jExpressionTranslated = parameters[2];
        string jProperties = parameters[3];
        string serviceBusUrl = parameters[4];
        // Convert.ToBoolean accepts "True" or "False" in any letter case and maps null to false.
        // Any other text throws FormatException.
        bool hasMedia = Convert.ToBoolean(parameters[5]);

        Dictionary<string, string> properties = jProperties.ConvertToDictionary();

        // The search augmented with the column list is what later goes into the report as
        // JQueryExpression, so the report's data source sees the same column restriction.
        jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";

        string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch);
        IQueryable<VResumoVendas_Kit> entities = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch);
        // This call passes true, where the Excel export passes false for the same view.
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit", true);

        if (properties.Count > 0)
        {
            foreach (PropertyDefinitions prop in metadata[0].Properties)
            {
                prop.IsBrowsable = properties.ContainsKey(prop.Name);

                if (prop.IsBrowsable && !properties[prop.Name].IsNullOrEmpty()) { prop.Caption = properties[prop.Name]; }

                prop.Order = prop.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), prop.Name) : -1;
            }
        }

        // The archive bundles the report definition with the assemblies its data source needs.
        BeltaroZip beltaroZip = new BeltaroZip();

        // The entry is named after the report with a .trdx extension. DataSourceObject names the
        // method the report calls to fetch its rows, so it must match GetVResumoVendas_Kit in the
        // ConsResumoVendasDataSource type.
        beltaroZip.AddStringContent(string.Concat(reportName, ".trdx"),
                                 ReportExport.CreateXmlReport(
                                     new ReportExport.EntitiesToExport()
                                     {
                                         ReportName = reportName,
                                         Metadata = metadata.First(),
                                         DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                                         DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                                         DataSourceObject = "GetVResumoVendas_Kit",
                                         JExpressionTranslated = jExpressionTranslated,
                                         JQueryExpression = jEntitySearch,
                                         ServiceBusUrl = serviceBusUrl,
                                         HasMedia = hasMedia
                                     }));

        // MapPath resolves against the current web application, so this depends on
        // HttpContext.Current being available. It fails outside a request thread.
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

        // The zip bytes are Base64-encoded so the archive can travel as a JSON string.
        return  Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetSampleVResumoVendas_Kit")]
    [HttpGet]
    public IQueryable<VResumoVendas_Kit> GetSampleVResumoVendas_Kit(string details)
    {
      // A null parsed filter and an empty JSON search ask for the view unfiltered. Take(100)
      // limits the read, and ToList runs the query here, so the returned queryable is in memory
      // and is not translated further.
      var repositoryList = repository.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return repositoryList.AsQueryable();
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetVResumoVendas_KitSku")]
    [HttpGet]
    public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSku()
    {
      // Returns the context's queryable as is, so any filtering added by the caller is composed
      // onto it before execution.
      return repository.Context.GetVResumoVendas_KitSku();
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetVResumoVendas_KitSkuNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuNoAssociations()
    {
      return repository.Context.GetVResumoVendas_KitSkuNoAssociations();
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetVResumoVendas_KitSkuByEntitySearch")]
    [HttpGet]
    public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch(string jEntitySearch)
    {
       // Same pattern as the Kit search, but it parses against VResumoVendas_KitSku and calls the
       // variant that includes associations.
       string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
       return repository.Context.GetVResumoVendas_KitSkuByEntitySearch(entitySearchParsed, jEntitySearch);
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetVResumoVendas_KitSkuByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchNoAssociations(string jEntitySearch)
    {
       string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
       return repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch);
    }

    [Route("GetVResumoVendas_KitSkuToExcel")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    public string GetVResumoVendas_KitSkuToExcel(string[] parameters)
    {
        // Same three-entry layout as the Kit Excel export.
        string jEntitySearch = parameters[0];
        string jExpressionTranslated = parameters[1];
        string jProperties = parameters[2];       

        Dictionary<string, string> properties = jProperties.ConvertToDictionary();
        
        // The column restriction is built the same way as for Kit, from this request's map keys.
        jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";

        string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
        // Rows are again sorted by CodKit, so SKU rows of the same kit appear together in the
        // sheet.
        IQueryable<VResumoVendas_KitSku> entities = repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch).OrderBy("CodKit asc");
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku", false);

        if (properties.Count > 0)
        {
            foreach (PropertyDefinitions prop in metadata[0].Properties)
            {
                prop.IsBrowsable = properties.ContainsKey(prop.Name);

                if (prop.IsBrowsable && !properties[prop.Name].IsNullOrEmpty()) { prop.Caption = properties[prop.Name]; }

                prop.Order = prop.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), prop.Name) : -1;
            }
        }

        string file;

        // The same cell-count threshold decides between the in-memory and the paginated export.
        if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
        { 
            file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
              new ExcelExport.EntitiesToExport()
              {
                  Entities = entities,
                  Metadata = metadata.First(),
                  JExpressionTranslated = jExpressionTranslated
              }));
        }
        else {
            // The view name passed here is VResumoVendas_KitSku, keeping its output separate from
            // the Kit export.
            file = ExcelExportPagination<VResumoVendas_KitSku>.CreateExcelDocumentFileMapPath("VResumoVendas_KitSku", 
              new ExcelExportPagination<VResumoVendas_KitSku>.EntitiesToExport()
              {
                  Entities = entities,
                  Metadata = metadata.First(),
                  JExpressionTranslated = jExpressionTranslated
              });
        }

        return file;
    }

    [Route("GetVResumoVendas_KitSkuToReportXml")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    public string GetVResumoVendas_KitSkuToReportXml(string[] parameters)
    {
        // Same six-entry layout as the Kit report; entry 5 must parse as a boolean.
        string reportName = parameters[0];
        string jEntitySearch = parameters[1];
        string jExpressionTranslated = parameters[2];
        string jProperties = parameters[3];
        string serviceBusUrl = parameters[4];
        bool hasMedia = Convert.ToBoolean(parameters[5]);

        Dictionary<string, string> properties = jProperties.ConvertToDictionary();

        // JQueryExpression later receives this augmented string, not the parsed filter.
        jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";

        string entitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch);
        IQueryable<VResumoVendas_KitSku> entities = repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(entitySearchParsed, jEntitySearch);
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitSku", true);

        if (properties.Count > 0)
        {
            foreach (PropertyDefinitions prop in metadata[0].Properties)
            {
                prop.IsBrowsable = properties.ContainsKey(prop.Name);

                if (prop.IsBrowsable && !properties[prop.Name].IsNullOrEmpty()) { prop.Caption = properties[prop.Name]; }

                prop.Order = prop.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), prop.Name) : -1;
            }
        }

        // The archive holds the .trdx definition plus the same two assemblies as the Kit report,
        // since both views share one data-source type.
        BeltaroZip beltaroZip = new BeltaroZip();

        beltaroZip.AddStringContent(string.Concat(reportName, ".trdx"),
                                 ReportExport.CreateXmlReport(
                                     new ReportExport.EntitiesToExport()
                                     {
                                         ReportName = reportName,
                                         Metadata = metadata.First(),
                                         DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                                         DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                                         DataSourceObject = "GetVResumoVendas_KitSku",
                                         JExpressionTranslated = jExpressionTranslated,
                                         JQueryExpression = jEntitySearch,
                                         ServiceBusUrl = serviceBusUrl,
                                         HasMedia = hasMedia
                                     }));

        // Both paths resolve under the site's bin folder. A missing DLL there makes the zip step
        // fail at request time.
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

        return  Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
    [Route("GetSampleVResumoVendas_KitSku")]
    [HttpGet]
    public IQueryable<VResumoVendas_KitSku> GetSampleVResumoVendas_KitSku(string details)
    {
      // Loads the first 100 SKU rows unfiltered into memory, just like the Kit sample.
      var repositoryList = repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return repositoryList.AsQueryable();
    }

        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository as one batch, and its SaveResult is
            // returned to the client unchanged.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed only after the save returns, so the result is captured
            // first. An exception from SaveChanges skips this line.
            repository.Context.Dispose();
            return result;
        }
  }
}
