/*
 * Serves Web API endpoints for three note-related entity sets (LnfNotaFiscalItemEntrada,
 * LnfNotaFiscalItemRelacionada, LnfNotaFiscalRelacionada), all read through
 * this.repository.Context. The query endpoints turn the JSON jEntitySearch into a where string
 * with EntitySearch.ParseFromJEntitySearch and hand both the parsed and raw forms to the context.
 * The Excel endpoints take a positional string array, let a visible-property list reshape the
 * entity metadata, and then pick an in-memory or a paged exporter by estimated cell count. The XML
 * report endpoints reshape the metadata the same way, build a .trdx definition that names a report
 * data source, and zip it with two assemblies from the site's bin folder as a Base64 string. The
 * sample endpoints return at most 100 unordered rows.
 */
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.DataService;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
  #region DataService Class

	public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
	{
    #region Overwritter Methods

    #region Query

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemEntradaByEntitySearch?jEntitySearch=
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemEntradaByEntitySearch")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string jEntitySearch)
    {
      // The parsed where string and the raw JSON both go to the context, which receives them in
      // that order; the query it builds is returned unchanged, with no ordering or paging added
      // here.
      return this.repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch), jEntitySearch);
    }

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations?jEntitySearch=
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations?jEntitySearch={"Take":100,"AsNoTracking":false,"Skip":null,"WhereClause":null,"Expand":null,"OrderBy":null}
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(string jEntitySearch)
    {
      // Same parsing as the method above; the NoAssociations variant of the context query decides
      // which related data is left out.
      return this.repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch), jEntitySearch);
    }

    #endregion Query

    #region Reports

    #region Excel

    /// <summary>
    /// Reads parameters by position: 0 jEntitySearch, 1 jExpressionTranslated, 2 visibleProperties,
    /// so an array shorter than three throws IndexOutOfRangeException. The returned string is
    /// either Base64 workbook bytes or whatever the paged exporter returns, so callers must accept
    /// both forms.
    /// </summary>
    [Route("GetLnfNotaFiscalItemEntradaToExcel")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalItemEntradaToExcel(string[] parameters)
    {
      string jEntitySearch = parameters[0];
      string jExpressionTranslated = parameters[1];
      string visibleProperties = parameters[2];
      // The list is split with the separator strings passed here; the loop below treats each key
      // as a property name and its value as an optional caption.
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      // The same jEntitySearch is parsed against this entity type and then also passed raw to the
      // context query.
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);
      
      // A fixed ordering gives the export a stable row order. The paged exporter relies on the
      // same ordering between pages, so the item key ends it: the sequence repeats across notes.
      IQueryable<LnfNotaFiscalItemEntrada> queryable = this.repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("ItemSequencia asc, IdNotaFiscalItemEntrada asc");

      // The report variant of this method passes true as the second argument; the first element of
      // the returned list is the one both reshaped and exported.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada", false);

      // With an empty list the metadata keeps its own browsability, captions and order, so the
      // export uses the default column set.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          // A property is shown only when its name is a key in the list; listed names that match
          // no property are simply never looked up.
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          // A caption is replaced only when a non-empty caption was given, so an entry with a name
          // and no caption keeps the metadata caption.
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          // The column order is the property's index in the enumerated keys; hidden properties get
          // -1. For keys enumerated as Valor, ItemSequencia, Quantidade, ItemSequencia gets 1. The
          // key array is rebuilt for every property.
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }
      // Starts empty and is always overwritten by one of the two branches below.
      string urlDocument = string.Empty;

      // Count() runs a count query, and the product of rows and browsable columns is the estimated
      // cell total. For example 100,000 rows by 20 columns is 2,000,000, under 2,300,000, so the
      // workbook is built at once and its bytes returned as Base64; 150,000 by 20 is 3,000,000,
      // which goes to ExcelExportPagination, whose string is returned as is. Both branches receive
      // the same ordered queryable and the same single metadata entry.
      if (queryable.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < 2300000)
        urlDocument = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[1] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } }));
      else
        urlDocument = ExcelExportPagination<LnfNotaFiscalItemEntrada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntrada", new ExcelExportPagination<LnfNotaFiscalItemEntrada>.EntitiesToExport[1] { new ExcelExportPagination<LnfNotaFiscalItemEntrada>.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } });
      
      // Returns Base64 or the paged exporter's string, depending on the branch taken above.
      return urlDocument;
    }

    #endregion Excel

    #region XML Report

    /// <param name="parameters">
    /// reportName: string with the name of the report
    /// jEntitySearch: string to get specific url db table
    /// jExpressionTranslated: string to Report report server query syntax to translate
    /// visibleProperties: string field that you want to show in the report server Report
    /// serviceBusUrl: string required to set an url for the report server to get Media Files
    /// hasMedia: boolean required if the report needs media
    /// </param>
    [Route("GetLnfNotaFiscalItemEntradaToReportXml")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalItemEntradaToReportXml(string[] parameters)
    {
      // Six positional values are required; an array shorter than six throws
      // IndexOutOfRangeException.
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string visibleProperties = parameters[3];
      string serviceBusUrl = parameters[4];
      // Convert.ToBoolean accepts "true" or "false" in any letter case and yields false for null;
      // any other text throws FormatException.
      bool hasMedia = Convert.ToBoolean(parameters[5]);
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntrada), jEntitySearch);

      IQueryable<LnfNotaFiscalItemEntrada> queryable = this.repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(where, jEntitySearch);
      // The report receives no rows from this method: it gets the data source names below and the
      // raw jEntitySearch as JQueryExpression, so only the metadata shaped here affects the
      // definition.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada", true);

      // Same visibility, caption and order rules as the Excel export, applied to the metadata
      // fetched with true.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }

      // The archive is built in memory and holds three entries: the report definition followed by
      // the two assemblies.
      BeltaroZip lZip = new BeltaroZip();

      // The entry name comes from reportName, so "Itens" becomes "Itens.trdx"; DataSourceObject
      // names the member on NotaFiscalEntradaDataSource that serves this entity.
      lZip.AddStringContent(reportName + ".trdx",
        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
        {
          ReportName = reportName,
          Metadata = metaData.First(),
          DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
          DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
          DataSourceObject = "GetLnfNotaFiscalItemEntrada",
          JExpressionTranslated = jExpressionTranslated,
          JQueryExpression = jEntitySearch,
          ServiceBusUrl = serviceBusUrl,
          HasMedia = hasMedia
        }));

      // MapPath resolves the app-relative paths through HttpContext.Current, which exists only
      // while a request is being handled, so this cannot run outside one.
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

      // The whole zip is returned as one Base64 string, so the payload grows by about a third over
      // the raw bytes.
      return Convert.ToBase64String(lZip.GetZipBytes());
    }

    #endregion XML Report

    #endregion Reports

    #endregion Overwritter Methods

    #region Methods

    #region Sample

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetSampleLnfNotaFiscalItemEntrada
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetSampleLnfNotaFiscalItemEntrada?details=
    /// <summary>
    /// Método que lista 100 registros para LnfNotaFiscalItemEntrada apenas com os IDs.
    /// Opcionalmente pode trazer detalhes de tabelas relacionadas utilizando a propriedade details
    /// </summary>
    /// <param name="details">Informar qual relacionamento se espera trazer.</param>
    /// <returns>Retorna lista de LnfNotaFiscalItemEntrada</returns>
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetSampleLnfNotaFiscalItemEntrada")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemEntrada> GetSampleLnfNotaFiscalItemEntrada(string details)
    {
      // A null where and empty JSON request the unfiltered set; Take(100) with no OrderBy returns
      // at most 100 rows in whatever order the database yields, and ToList runs the query here.
      List<LnfNotaFiscalItemEntrada> result = this.repository.Context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
      // For a null or empty details value the rows come back without related data.
      if (!details.IsNullOrEmpty())
      {
        foreach (LnfNotaFiscalItemEntrada item in result)
        {
          // details is split on '-' with empty parts dropped, so "A--B-" becomes A and B.
          // FillDetails runs once per row, up to 100 calls, each given the context and the last
          // argument 5.
          item.FillDetails(this.repository.Context, null, null, details.Split(new char[1] { '-'}, StringSplitOptions.RemoveEmptyEntries), 5);
        }
      }
      // The rows are already loaded, so any further query on this result runs in memory over at
      // most 100 items.
      return result.AsQueryable();
    }

    #endregion Sample

    #region Query

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionada
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemRelacionada")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
    {
      // Returns the context's full query for this entity, with no filter, order or limit applied
      // here.
      return this.repository.Context.GetLnfNotaFiscalItemRelacionada();
    }

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionadaNoAssociations
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemRelacionadaNoAssociations")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaNoAssociations()
    {
      // Same as the method above but through the NoAssociations variant of the context query.
      return this.repository.Context.GetLnfNotaFiscalItemRelacionadaNoAssociations();
    }

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionadaByEntitySearch?jEntitySearch=
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionadaByEntitySearch?jEntitySearch={"Take":100,"AsNoTracking":false,"Skip":null,"WhereClause":null,"Expand":null,"OrderBy":null}
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemRelacionadaByEntitySearch")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch(string jEntitySearch)
    {
      // Same parse-then-query pattern as the item search, typed for LnfNotaFiscalItemRelacionada.
      return this.repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch), jEntitySearch);
    }

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations?jEntitySearch=
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations?jEntitySearch={"Take":100,"AsNoTracking":false,"Skip":null,"WhereClause":null,"Expand":null,"OrderBy":null}
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(string jEntitySearch)
    {
      // Same parsing; the NoAssociations context query decides what related data is left out.
      return this.repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch), jEntitySearch);
    }

    #endregion Query

    #region Reports

    #region Excel

    /// <summary>
    /// Same positional layout and return forms as the item Excel export: jEntitySearch,
    /// jExpressionTranslated, visibleProperties.
    /// </summary>
    [Route("GetLnfNotaFiscalItemRelacionadaToExcel")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalItemRelacionadaToExcel(string[] parameters)
    {
      string jEntitySearch = parameters[0];
      string jExpressionTranslated = parameters[1];
      string visibleProperties = parameters[2];
      // Same separators as the item export, so clients send the visible-property list in one
      // format for every entity.
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch);
      
      // Ordered by IdNotaFiscalItemRelacionada alone, so both export paths write rows in key
      // order.
      IQueryable<LnfNotaFiscalItemRelacionada> queryable = this.repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdNotaFiscalItemRelacionada asc");

      // Metadata is looked up by the entity's full type name with false, as in the other Excel
      // exports.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada", false);

      // An empty list leaves the metadata's own column set untouched.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          // Only listed property names stay browsable; all others are hidden.
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          // Non-empty captions from the list override the metadata caption.
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          // Visible columns take their key index as order; hidden ones get -1.
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }
      string urlDocument = string.Empty;

      // Same 2,300,000-cell threshold: for example 50,000 rows by 30 columns is 1,500,000 and
      // gives Base64 bytes, while 100,000 by 30 is 3,000,000 and goes to the paged exporter.
      if (queryable.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < 2300000)
        urlDocument = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[1] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } }));
      else
        urlDocument = ExcelExportPagination<LnfNotaFiscalItemRelacionada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRelacionada", new ExcelExportPagination<LnfNotaFiscalItemRelacionada>.EntitiesToExport[1] { new ExcelExportPagination<LnfNotaFiscalItemRelacionada>.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } });
      
      // Either Base64 workbook bytes or the paged exporter's string.
      return urlDocument;
    }

    #endregion Excel

    #region XML Report

    /// <param name="parameters">
    /// reportName: string with the name of the report
    /// jEntitySearch: string to get specific url db table
    /// jExpressionTranslated: string to Report report server query syntax to translate
    /// visibleProperties: string field that you want to show in the report server Report
    /// serviceBusUrl: string required to set an url for the report server to get Media Files
    /// hasMedia: boolean required if the report needs media
    /// </param>
    [Route("GetLnfNotaFiscalItemRelacionadaToReportXml")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalItemRelacionadaToReportXml(string[] parameters)
    {
      // Same six positional values as the item report; a shorter array throws
      // IndexOutOfRangeException.
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string visibleProperties = parameters[3];
      string serviceBusUrl = parameters[4];
      // Null gives false; text other than true or false in any case throws FormatException.
      bool hasMedia = Convert.ToBoolean(parameters[5]);
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch);
      
      IQueryable<LnfNotaFiscalItemRelacionada> queryable = this.repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(where, jEntitySearch);
      // Fetched with true, unlike the Excel export of this entity, and shaped below before the
      // definition is built.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada", true);

      // Same visibility, caption and order rules as the other exports.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }

      // Same three-entry archive: the definition, then the reports and business assemblies.
      BeltaroZip lZip = new BeltaroZip();

      // DataSourceObject names the data-source member for this entity; the rest of the settings
      // mirror the item report.
      lZip.AddStringContent(reportName + ".trdx",
        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
        {
          ReportName = reportName,
          Metadata = metaData.First(),
          DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
          DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
          DataSourceObject = "GetLnfNotaFiscalItemRelacionada",
          JExpressionTranslated = jExpressionTranslated,
          JQueryExpression = jEntitySearch,
          ServiceBusUrl = serviceBusUrl,
          HasMedia = hasMedia
        }));

      // Needs a live request, since HttpContext.Current supplies the MapPath used for both
      // assembly paths.
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

      // The zip is returned as a single Base64 string.
      return Convert.ToBase64String(lZip.GetZipBytes());
    }

    #endregion XML Report

    #endregion Reports

    #region Sample

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetSampleLnfNotaFiscalItemRelacionada
    /// <summary>
    /// Método que lista 100 registros para LnfNotaFiscalItemRelacionada apenas com os IDs.
    /// </summary>
    /// <param name="details">Não utilizado.</param>
    /// <returns>Retorna lista de LnfNotaFiscalItemRelacionada</returns>
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetSampleLnfNotaFiscalItemRelacionada")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalItemRelacionada> GetSampleLnfNotaFiscalItemRelacionada(string details)
    {
      // At most 100 rows in no fixed order, loaded here by ToList; the details argument is never
      // read, so no related data is filled.
      List<LnfNotaFiscalItemRelacionada> result = this.repository.Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "").Take(100).ToList();
      // Further query composition on this result runs in memory.
      return result.AsQueryable();
    }

    #endregion Sample
    #region Query

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionada
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalRelacionada")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
    {
      // Unfiltered context query for LnfNotaFiscalRelacionada, returned unchanged.
      return this.repository.Context.GetLnfNotaFiscalRelacionada();
    }

    // ejemplo
    // http://localhost/BeltaroProjectName.WebAPI.DS/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaNoAssociations
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalRelacionadaNoAssociations")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaNoAssociations()
    {
      // Same, through the NoAssociations variant of the context query.
      return this.repository.Context.GetLnfNotaFiscalRelacionadaNoAssociations();
    }

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaByEntitySearch?jEntitySearch=
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaByEntitySearch?jEntitySearch={"Take":100,"AsNoTracking":false,"Skip":null,"WhereClause":null,"Expand":null,"OrderBy":null}
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalRelacionadaByEntitySearch")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch(string jEntitySearch)
    {
      // jEntitySearch is parsed against LnfNotaFiscalRelacionada, then passed raw as well.
      return this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch), jEntitySearch);
    }

    // ejemplo
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations?jEntitySearch=
    // http://localhost/BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations?jEntitySearch={"Take":100,"AsNoTracking":false,"Skip":null,"WhereClause":null,"Expand":null,"OrderBy":null}
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    [Route("GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(string jEntitySearch)
    {
      // Same parsing, routed to the NoAssociations context query.
      return this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch), jEntitySearch);
    }

    #endregion Query

    #region Reports

    #region Excel

    /// <summary>
    /// Same three positional values and the same two return forms as the other Excel exports.
    /// </summary>
    [Route("GetLnfNotaFiscalRelacionadaToExcel")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalRelacionadaToExcel(string[] parameters)
    {
      string jEntitySearch = parameters[0];
      string jExpressionTranslated = parameters[1];
      string visibleProperties = parameters[2];
      // The visible-property list is split with the same separators as the other exports.
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch);
      
      // Ordered by IdNotaFiscalRelacionada alone, so rows are written in key order.
      IQueryable<LnfNotaFiscalRelacionada> queryable = this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(where, jEntitySearch).OrderBy("IdNotaFiscalRelacionada asc");

      // Looked up with false, matching the other Excel exports.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada", false);

      // An empty list keeps the metadata's default columns.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          // Listed names become visible, and everything else is hidden.
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          // Only non-empty captions replace the metadata caption.
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          // Key index becomes the column order; -1 marks hidden columns.
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }
      string urlDocument = string.Empty;

      // Rows times browsable columns under 2,300,000 gives Base64 bytes; for example 10,000 rows
      // by 12 columns is 120,000 cells. Larger totals go to the paged exporter.
      if (queryable.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < 2300000)
        urlDocument = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[1] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } }));
      else
        urlDocument = ExcelExportPagination<LnfNotaFiscalRelacionada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRelacionada", new ExcelExportPagination<LnfNotaFiscalRelacionada>.EntitiesToExport[1] { new ExcelExportPagination<LnfNotaFiscalRelacionada>.EntitiesToExport() { Entities = queryable, Metadata = metaData.First<BeltaroEntityReferenceInfo>(), JExpressionTranslated = jExpressionTranslated } });
      
      // Base64 bytes or the paged exporter's string.
      return urlDocument;
    }

    #endregion Excel

    #region XML Report

    /// <param name="parameters">
    /// reportName: string with the name of the report
    /// jEntitySearch: string to get specific url db table
    /// jExpressionTranslated: string to Report report server query syntax to translate
    /// visibleProperties: string field that you want to show in the report server Report
    /// serviceBusUrl: string required to set an url for the report server to get Media Files
    /// hasMedia: boolean required if the report needs media
    /// </param>
    [Route("GetLnfNotaFiscalRelacionadaToReportXml")]
    [HttpPost]
    [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
    public string GetLnfNotaFiscalRelacionadaToReportXml(string[] parameters)
    {
      // Six positional values, in the same order as the other report endpoints.
      string reportName = parameters[0];
      string jEntitySearch = parameters[1];
      string jExpressionTranslated = parameters[2];
      string visibleProperties = parameters[3];
      string serviceBusUrl = parameters[4];
      // Null gives false; unrecognised text throws FormatException.
      bool hasMedia = Convert.ToBoolean(parameters[5]);
      Dictionary<string, string> ListVisibleProperty = StringExtension.ConvertToDictionary(visibleProperties, ",", "[", ":", "]");
      string where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch);
      
      IQueryable<LnfNotaFiscalRelacionada> queryable = this.repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(where, jEntitySearch);
      // Fetched with true before shaping, as in the other report endpoints.
      var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionada", true);

      // Same visibility, caption and order rules as the other exports.
      if (ListVisibleProperty.Count > 0)
      {
        foreach (PropertyDefinitions propertyDefinition in metaData[0].Properties)
        {
          propertyDefinition.IsBrowsable = ListVisibleProperty.ContainsKey(propertyDefinition.Name);
          if (propertyDefinition.IsBrowsable && !ListVisibleProperty[propertyDefinition.Name].IsNullOrEmpty())
            propertyDefinition.Caption = ListVisibleProperty[propertyDefinition.Name];
          propertyDefinition.Order = propertyDefinition.IsBrowsable ? (Array.IndexOf(ListVisibleProperty.Keys.ToArray<string>(), propertyDefinition.Name)) : -1;
        }
      }

      // In-memory archive holding the definition and two assemblies.
      BeltaroZip lZip = new BeltaroZip();

      // The entry is named reportName plus .trdx and points at the GetLnfNotaFiscalRelacionada
      // member of the data source.
      lZip.AddStringContent(reportName + ".trdx",
        ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
        {
          ReportName = reportName,
          Metadata = metaData.First(),
          DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
          DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
          DataSourceObject = "GetLnfNotaFiscalRelacionada",
          JExpressionTranslated = jExpressionTranslated,
          JQueryExpression = jEntitySearch,
          ServiceBusUrl = serviceBusUrl,
          HasMedia = hasMedia
        }));

      // Both paths resolve through HttpContext.Current, so this runs only inside a request.
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
      lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

      // The finished archive is returned Base64-encoded.
      return Convert.ToBase64String(lZip.GetZipBytes());
    }

    #endregion XML Report

    #endregion Reports
    #endregion Methods
  }

	#endregion DataService Class
}
