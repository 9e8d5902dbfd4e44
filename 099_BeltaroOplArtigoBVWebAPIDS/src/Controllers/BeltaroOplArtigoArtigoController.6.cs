/*
 * Exposes HTTP endpoints for the entity types PrdArtigoAtributo, PrdArtigoVarianteValor1,
 * PrdArtigoVarianteValor2 and PrdArtigoVarianteValor3, each built on queries from
 * repository.Context. Filtered endpoints turn a JSON search string into an expression with
 * EntitySearch.ParseFromJEntitySearch and pass both forms to the context. Export endpoints read a
 * positional string array, build the same filtered query, and apply the caller's column list to
 * the entity metadata. The Excel export then picks an in-memory or paginated workbook by comparing
 * rows times visible columns with maxObjectExcelReturned. The report export zips an XML report
 * definition with two assemblies, and the sample endpoints load the first 100 rows into memory.
 */
using Breeze.WebApi2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
    /// <summary>Get filtered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoAtributoByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearchNoAssociations(string jEntitySearch)
    {
        // The search JSON is parsed against the PrdArtigoAtributo type, and the context gets the
        // parsed expression plus the raw JSON. The query is returned without being run, so it
        // executes only when the response is enumerated.
        return repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), jEntitySearch), jEntitySearch);
    }

    
    /// <summary>Export PrdArtigoAtributo to Excel</summary>
    [Route("GetPrdArtigoAtributoToExcel")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoAtributoToExcel(string[] parameters)
    {
      // The parameters are positional: search JSON, translated search text, column list. An array
      // with fewer than three elements throws IndexOutOfRangeException before any query is built.
      string jexpressionEntitySearch = parameters[0];
      string jexpressionTranslated = parameters[1];
      string columns = parameters[2];
      // Column names become keys and captions become values; this dictionary drives visibility,
      // caption and order of every exported column below.
      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), jexpressionEntitySearch);
      // The rows are sorted by IdArtigoAtributo ascending through a dynamic LINQ string, so each
      // export lists rows in a stable order. The cast gives back the typed query that the export
      // classes take.
      var entities  = (IQueryable<PrdArtigoAtributo>)repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch).OrderBy("IdArtigoAtributo asc");
      // Entity metadata describes the properties that the exporter turns into columns. Only its
      // first element is used here and below, so an empty list would throw.
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo", false, false);

      // With an empty column list, the metadata keeps its own visibility, captions and order.
      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          // A property is exported only if the caller listed its name; every other property is
          // hidden.
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          // A non-empty caption from the caller replaces the metadata caption, and an empty one
          // keeps it.
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          // Order is the key's position in the column list. With keys IdArtigoAtributo then a
          // second name, IdArtigoAtributo gets 0, the second gets 1, and unlisted properties get
          // -1.
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      // Count() runs the query once to size the export. For example, 500 rows with 8 browsable
      // properties gives 4000 cells, and that takes the in-memory branch only if 4000 is below
      // maxObjectExcelReturned.
      if (entities.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
      {
        // The small case builds the whole workbook as bytes and returns it Base64-encoded, so the
        // client gets the file in the response body.
        return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } }));
      }
      else
      {
        // The large case hands the same query and metadata to the paginated exporter, named after
        // the entity, and returns its string unchanged rather than Base64 bytes.
        return Beltaro.Tools.ExcelExportPagination<PrdArtigoAtributo>.CreateExcelDocumentFileMapPath("PrdArtigoAtributo", new Beltaro.Tools.ExcelExportPagination<PrdArtigoAtributo>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<PrdArtigoAtributo>.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } });
      }
    }

    
    /// <summary>Export PrdArtigoAtributo to Xml</summary>
    [Route("GetPrdArtigoAtributoToReportXml")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoAtributoToReportXml(string[] parameters)
    {
      // Six positional parameters are expected: report name, search JSON, translated search,
      // column list, service bus URL and a media flag. A shorter array throws before any work.
      string reportName = parameters[0];
      string jexpressionEntitySearch = parameters[1];
      string jexpressionTranslated = parameters[2];
      string columns = parameters[3];
      string serviceBusUrl = parameters[4];
      // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for null,
      // and throws FormatException for any other text.
      bool buildMedia =  Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), jexpressionEntitySearch);
      var entities  = repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch);
      // The metadata request passes true as its second argument, where the Excel export passes
      // false.
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo", true, false);

      // The column list sets visibility, caption and order the same way as in the Excel export, so
      // the report layout follows the caller's columns.
      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      // The zip bundles the report definition with the assemblies named in it, so they can travel
      // together to the client.
      var zip = new Beltaro.Tools.BeltaroZip();
      // The .trdx entry is named after reportName. It records the data source assembly, type and
      // member GetPrdArtigoAtributo, plus both search forms, the service bus URL and the media
      // flag.
      zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoAtributo", JExpressionTranslated = jexpressionTranslated, JQueryExpression = jexpressionEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = buildMedia}));
      // MapPath turns the application-relative ~/bin path into a physical path through
      // HttpContext.Current, which is tied to the request being handled.
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
      // The archive bytes are Base64-encoded so they fit in the string response.
      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>Get sample IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetSamplePrdArtigoAtributo")]
    [HttpGet]
    public IQueryable<PrdArtigoAtributo> GetSamplePrdArtigoAtributo(string details)
    {
      // A null expression and an empty JSON string request the unfiltered search, and
      // Take(100).ToList() loads at most 100 rows from the context right away.
      var x = repository.Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
      // Further query operators from the client run over the in-memory list, not against the
      // context.
      return x.AsQueryable();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor1")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1()
    {
    // The query is returned unexecuted, so it runs when the response is enumerated.
    return repository.Context.GetPrdArtigoVarianteValor1();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor1NoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1NoAssociations()
    {
    // This returns the context's NoAssociations variant of the same unfiltered query, also
    // unexecuted.
    return repository.Context.GetPrdArtigoVarianteValor1NoAssociations();
    }

    /// <summary>Get filtered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor1ByEntitySearch")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearch(string jEntitySearch)
    {
        // This follows the same parse-then-query pattern as the PrdArtigoAtributo search, but
        // parses against the PrdArtigoVarianteValor1 type.
        return repository.Context.GetPrdArtigoVarianteValor1ByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), jEntitySearch), jEntitySearch);
    }

    /// <summary>Get filtered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(string jEntitySearch)
    {
        // The parsed expression and the raw JSON both go to the NoAssociations search of the
        // context.
        return repository.Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), jEntitySearch), jEntitySearch);
    }

    
    /// <summary>Export PrdArtigoVarianteValor1 to Excel</summary>
    [Route("GetPrdArtigoVarianteValor1ToExcel")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoVarianteValor1ToExcel(string[] parameters)
    {
      // This uses the same three positional parameters as the PrdArtigoAtributo Excel export.
      string jexpressionEntitySearch = parameters[0];
      string jexpressionTranslated = parameters[1];
      string columns = parameters[2];
      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), jexpressionEntitySearch);
      // Rows are sorted by IdPrdVarianteValor ascending before export.
      var entities  = (IQueryable<PrdArtigoVarianteValor1>)repository.Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch).OrderBy("IdPrdVarianteValor asc");
      // Metadata is requested by the full type name of PrdArtigoVarianteValor1, and only its first
      // element is used.
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1", false, false);

      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      // Rows times browsable properties must stay below maxObjectExcelReturned for the in-memory
      // workbook. For example, 100 rows with 5 browsable properties counts as 500.
      if (entities.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
      {
        return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } }));
      }
      else
      {
        // Larger exports go to the paginated exporter, named after PrdArtigoVarianteValor1, and
        // its string is returned as is.
        return Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor1>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor1", new Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor1>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor1>.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } });
      }
    }

    
    /// <summary>Export PrdArtigoVarianteValor1 to Xml</summary>
    [Route("GetPrdArtigoVarianteValor1ToReportXml")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoVarianteValor1ToReportXml(string[] parameters)
    {
      // This uses the same six positional parameters as the PrdArtigoAtributo report export.
      string reportName = parameters[0];
      string jexpressionEntitySearch = parameters[1];
      string jexpressionTranslated = parameters[2];
      string columns = parameters[3];
      string serviceBusUrl = parameters[4];
      // The media flag follows Convert.ToBoolean rules, so text other than true or false throws.
      bool buildMedia =  Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1), jexpressionEntitySearch);
      var entities  = repository.Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch);
      // As in the other report export, the metadata request passes true as its second argument.
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1", true, false);

      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      var zip = new Beltaro.Tools.BeltaroZip();
      // The report definition names GetPrdArtigoVarianteValor1 as its data source member in the
      // same Reports assembly and type.
      zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoVarianteValor1", JExpressionTranslated = jexpressionTranslated, JQueryExpression = jexpressionEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = buildMedia}));
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
      // The zip of the .trdx and the two bin assemblies comes back Base64-encoded.
      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>Get sample IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor1</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetSamplePrdArtigoVarianteValor1")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor1> GetSamplePrdArtigoVarianteValor1(string details)
    {
      // At most 100 rows are loaded from an unfiltered search, and the result is served from
      // memory.
      var x = repository.Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return x.AsQueryable();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor2")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2()
    {
    // The unfiltered PrdArtigoVarianteValor2 query is returned without being executed here.
    return repository.Context.GetPrdArtigoVarianteValor2();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor2NoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2NoAssociations()
    {
    // This returns the context's NoAssociations variant of the unfiltered query.
    return repository.Context.GetPrdArtigoVarianteValor2NoAssociations();
    }

    /// <summary>Get filtered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor2ByEntitySearch")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearch(string jEntitySearch)
    {
        // The search JSON is parsed against the PrdArtigoVarianteValor2 type before the context
        // query is built.
        return repository.Context.GetPrdArtigoVarianteValor2ByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), jEntitySearch), jEntitySearch);
    }

    /// <summary>Get filtered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(string jEntitySearch)
    {
        // This filtered query uses the NoAssociations search of the context with both the parsed
        // expression and the raw JSON.
        return repository.Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), jEntitySearch), jEntitySearch);
    }

    
    /// <summary>Export PrdArtigoVarianteValor2 to Excel</summary>
    [Route("GetPrdArtigoVarianteValor2ToExcel")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoVarianteValor2ToExcel(string[] parameters)
    {
      // This export expects search JSON, translated search and column list, in that order.
      string jexpressionEntitySearch = parameters[0];
      string jexpressionTranslated = parameters[1];
      string columns = parameters[2];
      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), jexpressionEntitySearch);
      // Rows are sorted by IdPrdVarianteValor ascending, and the cast gives the typed query that
      // the exporters take.
      var entities  = (IQueryable<PrdArtigoVarianteValor2>)repository.Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch).OrderBy("IdPrdVarianteValor asc");
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2", false, false);

      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      // The size check counts rows with one query run, then multiplies by the number of browsable
      // properties after the column list was applied.
      if (entities.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
      {
        return Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } }));
      }
      else
      {
        // The paginated path is taken when the product reaches maxObjectExcelReturned, and its
        // string result is returned without Base64 encoding.
        return Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor2>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor2", new Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor2>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<PrdArtigoVarianteValor2>.EntitiesToExport { Entities = entities, Metadata = beltaroEntityReferenceInfo.First(), JExpressionTranslated = jexpressionTranslated } });
      }
    }

    
    /// <summary>Export PrdArtigoVarianteValor2 to Xml</summary>
    [Route("GetPrdArtigoVarianteValor2ToReportXml")]
    [HttpPost]
    [BeltaroOplArtigoArtigoControllerAuthorize]
    public string GetPrdArtigoVarianteValor2ToReportXml(string[] parameters)
    {
      // Report name, search JSON, translated search, column list, service bus URL and media flag
      // are read by position.
      string reportName = parameters[0];
      string jexpressionEntitySearch = parameters[1];
      string jexpressionTranslated = parameters[2];
      string columns = parameters[3];
      string serviceBusUrl = parameters[4];
      bool buildMedia =  Convert.ToBoolean(parameters[5]);

      Dictionary<string, string> dictColumns = columns.ConvertToDictionary();
      string strExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2), jexpressionEntitySearch);
      var entities  = repository.Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(strExpression, jexpressionEntitySearch);
      // The metadata for PrdArtigoVarianteValor2 is requested with the same arguments as the other
      // report exports.
      List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2", true, false);

      if ((dictColumns.Count > 0))
      {
        PropertyDefinitions[] properties = beltaroEntityReferenceInfo[0].Properties.ToArray();
        for (int i=0; i<properties.Length; i++)
        {
          PropertyDefinitions prop = properties[i];
          prop.IsBrowsable = dictColumns.ContainsKey(prop.Name);
          if ((prop.IsBrowsable && !(dictColumns[prop.Name]).IsNullOrEmpty()))
          {
            prop.Caption = dictColumns[prop.Name];
          }
          prop.Order = prop.IsBrowsable ? Array.IndexOf(((IEnumerable<string>)dictColumns.Keys).ToArray<string>(), prop.Name) : -1;
        }
      }  
      // The zip gets the .trdx report, whose data source member is GetPrdArtigoVarianteValor2, and
      // both bin assemblies. It is then returned as Base64.
      var zip = new Beltaro.Tools.BeltaroZip();
      zip.AddStringContent($"{reportName}.trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport { ReportName = reportName, Metadata = beltaroEntityReferenceInfo.First(), DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports", DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource", DataSourceObject = "GetPrdArtigoVarianteValor2", JExpressionTranslated = jexpressionTranslated, JQueryExpression = jexpressionEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = buildMedia}));
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
      zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));
      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>Get sample IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor2</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetSamplePrdArtigoVarianteValor2")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor2> GetSamplePrdArtigoVarianteValor2(string details)
    {
      // A null expression with empty JSON gives the unfiltered search, limited to 100 rows loaded
      // into a list.
      var x = repository.Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(null, "").Take(100).ToList();
      return x.AsQueryable();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor3")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3()
    {
    // The unfiltered PrdArtigoVarianteValor3 query is returned unexecuted, and it runs when the
    // response enumerates it.
    return repository.Context.GetPrdArtigoVarianteValor3();
    }

    /// <summary>Get unfiltered IQueryable from entity Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3</summary>
    [BeltaroOplArtigoArtigoControllerAuthorize]
    [Route("GetPrdArtigoVarianteValor3NoAssociations")]
    [HttpGet]
    public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3NoAssociations()
    {
    // This returns the NoAssociations variant of the unfiltered PrdArtigoVarianteValor3 query from
    // the context.
    return repository.Context.GetPrdArtigoVarianteValor3NoAssociations();
    }
  }
}
