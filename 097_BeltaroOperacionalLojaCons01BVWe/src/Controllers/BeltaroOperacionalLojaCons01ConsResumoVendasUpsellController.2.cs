/*
 * Serves Web API read and export endpoints over the VResumoVendas sales-summary views:
 * FaixaHoraria (sample only), Atributo01, Vendedor and Sku. Query endpoints hand the work to
 * repository.Context and return an IQueryable, so the query usually runs only when the response is
 * serialized. Search endpoints parse a JSON entity-search string with
 * EntitySearch.ParseFromJEntitySearch for the view's type, and pass both the parsed object and the
 * raw string on. Export endpoints append a LinqValidProperties clause built from the caller's
 * column map to the query text. They then limit and reorder the view's metadata to those columns,
 * and return either an Excel file or a zipped report definition as a Base64 string. The methods
 * rely on repository and maxObjectExcelReturned without setting them.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using System.Web.Http;
using WebActivatorEx;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers {
  public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController {

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetSampleVResumoVendas_FaixaHoraria?details=*
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetSampleVResumoVendas_FaixaHoraria")]
    [HttpGet]
    public IQueryable<VResumoVendas_FaixaHoraria> GetSampleVResumoVendas_FaixaHoraria(string details)
    {
      // The (string)null cast picks the overload whose first argument is a string, and the empty
      // string is the raw query text. Take(100) caps the rows, and ToList runs the query here, so
      // the caller gets at most 100 rows already in memory. AsQueryable only rewraps that list so
      // the return type matches the other endpoints.
      var sample = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
      return sample.AsQueryable();
    }


    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Atributo01
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Atributo01")]
    [HttpGet]
    public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01() {
      // Returns the context's query without running it, so any filter the caller applies stays
      // part of the same deferred query.
      return repository.Context.GetVResumoVendas_Atributo01();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Atributo01NoAssociations
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Atributo01NoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01NoAssociations() {
      return repository.Context.GetVResumoVendas_Atributo01NoAssociations();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Atributo01ByEntitySearch?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Atributo01ByEntitySearch")]
    [HttpGet]
    public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch(string jEntitySearch) {
      // The JSON is parsed against the VResumoVendas_Atributo01 type, so property names in it must
      // match that view. The raw string goes along with the parsed search.
      return repository.Context.GetVResumoVendas_Atributo01ByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch), jEntitySearch);
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Atributo01ByEntitySearchNoAssociations?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Atributo01ByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(string jEntitySearch) {
      return repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch), jEntitySearch);
    }


    /// <summary>
    /// parameters must hold at least three strings, or indexing throws IndexOutOfRangeException.
    /// [0] is the search expression (stored as fileName, though it is used only as query text), [1]
    /// is the translated expression handed to the export, and [2] is the column map.
    /// </summary>
    [Route("GetVResumoVendas_Atributo01ToExcel")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    public string GetVResumoVendas_Atributo01ToExcel(string[] parameters) {
      var fileName = parameters[0];
      var exportJExpressionTranslated = parameters[1];

      var columnMap = parameters[2].ConvertToDictionary();
      // Example: a map with keys CodAtributo and Quantidade appends
      // "LinqValidProperties{LinqValidProperties#==#SCodAtributo,Quantidade}" to the expression.
      // An empty map still appends the clause, ending in "#==#S}".
      fileName += "LinqValidProperties" + "{LinqValidProperties#==#S" + String.Join(",", columnMap.Keys) + "}";

      var exportJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), fileName);

      // Rows are ordered by CodAtributo ascending through a dynamic LINQ string. The query is
      // still not run at this point.
      var exportEntities = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(exportJEntitySearch, fileName).OrderBy("CodAtributo asc")
      ;

      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01", false);

      // With an empty column map the metadata is left exactly as GetMetaDataObject returned it.
      if (columnMap.Count > 0) {
        foreach (var schemaPropertyItem in metadata[0].Properties) {
          // A property stays visible only if its name is a key in the map, and its caption is
          // replaced only when the mapped value is not null or empty. Order is the key's position
          // in columnMap.Keys. Example: keys [Quantidade, CodAtributo] give Quantidade order 0 and
          // CodAtributo order 1, and every unmapped property gets -1.
          schemaPropertyItem.IsBrowsable = columnMap.ContainsKey(schemaPropertyItem.Name);
          if (schemaPropertyItem.IsBrowsable) if (!columnMap[schemaPropertyItem.Name].IsNullOrEmpty()) schemaPropertyItem.Caption = columnMap[schemaPropertyItem.Name];
          schemaPropertyItem.Order = schemaPropertyItem.IsBrowsable ? Array.IndexOf(columnMap.Keys.ToArray(), schemaPropertyItem.Name) : -1;
        }
      }

      // Count() runs a count over the filtered query, and the rows are read again when the file is
      // built. Rows times visible columns is compared with maxObjectExcelReturned. Example: 500
      // rows × 4 columns = 2000 cells, so with a limit of 5000 the file is built in memory and its
      // bytes are returned as Base64. Otherwise the paginated writer is used and its returned
      // string is passed through as is.
      if (exportEntities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
        return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{new ExcelExport.EntitiesToExport(){Entities = exportEntities, Metadata = metadata.First(), JExpressionTranslated = exportJExpressionTranslated} }));
      else        
        return ExcelExportPagination<VResumoVendas_Atributo01>.CreateExcelDocumentFileMapPath("VResumoVendas_Atributo01", new[]{new ExcelExportPagination<VResumoVendas_Atributo01>.EntitiesToExport(){Entities = exportEntities, Metadata = metadata.First(), JExpressionTranslated = exportJExpressionTranslated} } );

    }

    [Route("GetVResumoVendas_Atributo01ToReportXml")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    public string GetVResumoVendas_Atributo01ToReportXml(string[] parameters) {

      // parameters needs six entries: report name, query expression, translated expression, column
      // map, service bus URL and a media flag. Convert.ToBoolean throws FormatException for
      // anything other than "true" or "false", ignoring case and surrounding spaces.
      var reportName = parameters[0];
      var jQueryExpression = parameters[1];
      var jExpressionTranslated = parameters[2];
      var columnMap = parameters[3].ConvertToDictionary();
      var serviceBusUrl = parameters[4];
      var hasMedia = Convert.ToBoolean(parameters[5]);
      
      // The column clause goes into jQueryExpression itself, so the query text embedded in the
      // report below already carries the column restriction.
      jQueryExpression += "LinqValidProperties" + "{LinqValidProperties#==#S" + String.Join(",", columnMap.Keys) + "}";
      var exportJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jQueryExpression);
      var exportEntities = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(exportJEntitySearch, jQueryExpression) ;
      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Atributo01", true);

      if (columnMap.Count > 0) {
        foreach (var schemaPropertyItem in metadata[0].Properties) {
          schemaPropertyItem.IsBrowsable = columnMap.ContainsKey(schemaPropertyItem.Name);
          if (schemaPropertyItem.IsBrowsable) if (!columnMap[schemaPropertyItem.Name].IsNullOrEmpty()) schemaPropertyItem.Caption = columnMap[schemaPropertyItem.Name];
          schemaPropertyItem.Order = schemaPropertyItem.IsBrowsable ? Array.IndexOf(columnMap.Keys.ToArray(), schemaPropertyItem.Name) : -1;
        }
      }
                  

      // The zip holds the .trdx definition plus two assemblies from ~/bin. MapPath relies on
      // HttpContext.Current, so this only works inside a request on an ASP.NET host.
      var beltaroZip = new BeltaroZip();

      var exportMetadata = metadata.First();
      // The report stores a data source (assembly, type and the method name
      // GetVResumoVendas_Atributo01) together with the query expression and service bus URL. The
      // report therefore names where to load its rows from and the query to use for them.
      beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = exportMetadata, DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource", DataSourceObject = "GetVResumoVendas_Atributo01", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }



    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetSampleVResumoVendas_Atributo01?details=*
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetSampleVResumoVendas_Atributo01")]
    [HttpGet]
    public IQueryable<VResumoVendas_Atributo01> GetSampleVResumoVendas_Atributo01(string details)
    {
      // Same pattern as the FaixaHoraria sample: the query runs immediately and returns at most
      // 100 Atributo01 rows as an in-memory queryable.
      var sample = repository.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
      return sample.AsQueryable();
    }


    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Vendedor
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Vendedor")]
    [HttpGet]
    public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor() {
      // Returns the Vendedor query without running it. NoAssociations is the sibling endpoint for
      // callers that want the plain rows.
      return repository.Context.GetVResumoVendas_Vendedor();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_VendedorNoAssociations
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_VendedorNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorNoAssociations() {
      return repository.Context.GetVResumoVendas_VendedorNoAssociations();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_VendedorByEntitySearch?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_VendedorByEntitySearch")]
    [HttpGet]
    public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch(string jEntitySearch) {
      // The JSON is parsed against VResumoVendas_Vendedor, so the field names in it must belong to
      // that view.
      return repository.Context.GetVResumoVendas_VendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch), jEntitySearch);
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_VendedorByEntitySearchNoAssociations?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_VendedorByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchNoAssociations(string jEntitySearch) {
      return repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch), jEntitySearch);
    }


    /// <summary>
    /// Same parameter layout as the Atributo01 Excel export: [0] search expression, [1] translated
    /// expression and [2] column map. Fewer than three entries throws.
    /// </summary>
    [Route("GetVResumoVendas_VendedorToExcel")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    public string GetVResumoVendas_VendedorToExcel(string[] parameters) {
      var fileName = parameters[0];
      var exportJExpressionTranslated = parameters[1];

      var columnMap = parameters[2].ConvertToDictionary();
      // The column keys are appended in their enumeration order, which also sets the Order values
      // given to the metadata below.
      fileName += "LinqValidProperties" + "{LinqValidProperties#==#S" + String.Join(",", columnMap.Keys) + "}";

      var exportJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), fileName);

      // The Vendedor export is sorted by CodLoja ascending rather than by a seller column.
      var exportEntities = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(exportJEntitySearch, fileName).OrderBy("CodLoja asc")
      ;

      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor", false);

      if (columnMap.Count > 0) {
        foreach (var schemaPropertyItem in metadata[0].Properties) {
          schemaPropertyItem.IsBrowsable = columnMap.ContainsKey(schemaPropertyItem.Name);
          if (schemaPropertyItem.IsBrowsable) if (!columnMap[schemaPropertyItem.Name].IsNullOrEmpty()) schemaPropertyItem.Caption = columnMap[schemaPropertyItem.Name];
          schemaPropertyItem.Order = schemaPropertyItem.IsBrowsable ? Array.IndexOf(columnMap.Keys.ToArray(), schemaPropertyItem.Name) : -1;
        }
      }

      // The same cell-count rule applies. Example: 2000 rows × 10 visible columns = 20000 cells,
      // which is compared with maxObjectExcelReturned to choose the in-memory or the paginated
      // writer.
      if (exportEntities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
        return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]{new ExcelExport.EntitiesToExport(){Entities = exportEntities, Metadata = metadata.First(), JExpressionTranslated = exportJExpressionTranslated} }));
      else        
        return ExcelExportPagination<VResumoVendas_Vendedor>.CreateExcelDocumentFileMapPath("VResumoVendas_Vendedor", new[]{new ExcelExportPagination<VResumoVendas_Vendedor>.EntitiesToExport(){Entities = exportEntities, Metadata = metadata.First(), JExpressionTranslated = exportJExpressionTranslated} } );

    }

    /// <summary>
    /// Same six-entry parameter layout as the Atributo01 report. The data source method named in
    /// the report is GetVResumoVendas_Vendedor.
    /// </summary>
    [Route("GetVResumoVendas_VendedorToReportXml")]
    [HttpPost]
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    public string GetVResumoVendas_VendedorToReportXml(string[] parameters) {

      var reportName = parameters[0];
      var jQueryExpression = parameters[1];
      var jExpressionTranslated = parameters[2];
      var columnMap = parameters[3].ConvertToDictionary();
      var serviceBusUrl = parameters[4];
      var hasMedia = Convert.ToBoolean(parameters[5]);
      
      // The restricted expression travels inside the report definition, so the report's data
      // source runs it against the Vendedor view.
      jQueryExpression += "LinqValidProperties" + "{LinqValidProperties#==#S" + String.Join(",", columnMap.Keys) + "}";
      var exportJEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jQueryExpression);
      var exportEntities = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(exportJEntitySearch, jQueryExpression) ;
      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor", true);

      if (columnMap.Count > 0) {
        foreach (var schemaPropertyItem in metadata[0].Properties) {
          schemaPropertyItem.IsBrowsable = columnMap.ContainsKey(schemaPropertyItem.Name);
          if (schemaPropertyItem.IsBrowsable) if (!columnMap[schemaPropertyItem.Name].IsNullOrEmpty()) schemaPropertyItem.Caption = columnMap[schemaPropertyItem.Name];
          schemaPropertyItem.Order = schemaPropertyItem.IsBrowsable ? Array.IndexOf(columnMap.Keys.ToArray(), schemaPropertyItem.Name) : -1;
        }
      }
                  

      // The archive bundles the report definition with the Reports and BV assemblies read from the
      // site's bin folder. If either file is absent from disk, AddFile gets a path that does not
      // exist.
      var beltaroZip = new BeltaroZip();

      var exportMetadata = metadata.First();
      beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = exportMetadata, DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource", DataSourceObject = "GetVResumoVendas_Vendedor", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
      beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

      return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }



    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetSampleVResumoVendas_Vendedor?details=*
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetSampleVResumoVendas_Vendedor")]
    [HttpGet]
    public IQueryable<VResumoVendas_Vendedor> GetSampleVResumoVendas_Vendedor(string details)
    {
      // Runs now and caps the result at 100 Vendedor rows. The details argument is accepted but
      // not read by this method.
      var sample = repository.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
      return sample.AsQueryable();
    }


    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_Sku
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_Sku")]
    [HttpGet]
    public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku() {
      // Returns the Sku query without running it.
      return repository.Context.GetVResumoVendas_Sku();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_SkuNoAssociations
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_SkuNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuNoAssociations() {
      return repository.Context.GetVResumoVendas_SkuNoAssociations();
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_SkuByEntitySearch?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_SkuByEntitySearch")]
    [HttpGet]
    public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch(string jEntitySearch) {
      // Parses the JSON against VResumoVendas_Sku, so the field names in it must belong to that
      // view, and passes the raw string along as well.
      return repository.Context.GetVResumoVendas_SkuByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch), jEntitySearch);
    }

    // http://localhost:62221/BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_SkuByEntitySearchNoAssociations?jEntitySearch={}
    [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
    [Route("GetVResumoVendas_SkuByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchNoAssociations(string jEntitySearch) {
      // Same as the search above, but calls the NoAssociations variant of the context method.
      return repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch), jEntitySearch);
    }
  }
}
