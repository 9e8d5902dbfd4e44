/*
 * Serves authorized Web API endpoints over three store-selection entity types: LojasSelecionar,
 * LojasDataSelecionar and LojaTipoPgtoSelecionar. Each type is read through repository.Context.
 * Search endpoints parse the JSON search string against the entity type with
 * EntitySearch.ParseFromJEntitySearch and pass both the parsed object and the raw string to the
 * context method. Export endpoints read a positional string array and apply a column map to the
 * entity metadata's visibility, caption and order flags. They then build either an Excel workbook
 * or a zipped report definition and return it as a string. Sample endpoints skip the search and
 * cap the result at 100 rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Breeze.ContextProvider;

using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json;

using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        /// <summary>
        /// Returns LojasSelecionar rows that match jEntitySearch, using the context's variant
        /// without associations. Every search endpoint in this controller passes the same three
        /// false flags to ParseFromJEntitySearch.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasSelecionarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojasSelecionar> GetLojasSelecionarByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLojasSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Builds an Excel export of the LojasSelecionar rows matched by the search. The parameters
        /// array must have at least three elements, or the positional reads below throw
        /// IndexOutOfRangeException.
        /// </summary>
        [Route("GetLojasSelecionarToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojasSelecionarToExcel(string[] parameters)
        {
            // The order is fixed: [0] is the JSON search, [1] is the readable filter text handed
            // to the exporter as JExpressionTranslated, and [2] is the column map.
            string
                jEntitySearch = parameters[0],
                jQueryExpression = parameters[1],
                columns = parameters[2];
            // Dictionary keys are matched against metadata property names below. A non-empty value
            // becomes that column's caption.
            Dictionary<string, string> columnsDefinition = columns.ConvertToDictionary();
            // The string form of OrderBy comes from Beltaro.LinqExtensions.Dynamic, so the
            // exported rows are sorted ascending by IdLoja. The property name is only checked when
            // the query is built.
            IQueryable<LojasSelecionar> entities = repository.Context.GetLojasSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable().OrderBy("IdLoja asc");

            // Only metadata[0] is used below, so this list must hold at least one entry. The
            // second flag is false here and true in the report export.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar", false, false);
            // With an empty column map, the metadata flags stay as GetMetaDataObject returned
            // them, and the exporter uses its default visible columns.
            if (columnsDefinition.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    // Any property whose name is absent from the map is hidden. Matching is exact,
                    // as dictionary key lookup is.
                    propertyDefinition.IsBrowsable = columnsDefinition.ContainsKey(propertyDefinition.Name);
                    // An empty caption in the map keeps the column visible but leaves the metadata
                    // caption unchanged.
                    if (propertyDefinition.IsBrowsable && !columnsDefinition[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnsDefinition[propertyDefinition.Name];
                    // The column position is the key's index in Keys. For example, with keys Nome
                    // then IdLoja, Nome gets Order 0, IdLoja gets 1 and every hidden property gets
                    // -1. Keys.ToArray() is rebuilt for each property.
                    propertyDefinition.Order = (propertyDefinition.IsBrowsable ? Array.IndexOf(columnsDefinition.Keys.ToArray(), propertyDefinition.Name) : -1);
                }
            }
            string encodedExcelFile;
            // The size test counts cells, rows times visible columns. For example, 2,000 rows by 5
            // columns is 10,000 cells, which takes the in-memory branch only if that is below
            // maxObjectExcelReturned. Otherwise the paginated exporter is used. Count() enumerates
            // the query here, and the chosen exporter enumerates it again.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encodedExcelFile = Convert.ToBase64String(
                                        Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                                            new Beltaro.Tools.ExcelExport.EntitiesToExport { 
                                                Entities = entities, 
                                                Metadata = metadata.First(), 
                                                JExpressionTranslated = jQueryExpression }));
            else
                encodedExcelFile = Beltaro.Tools.ExcelExportPagination<LojasSelecionar>.CreateExcelDocumentFileMapPath(
                                        "LojasSelecionar", new Beltaro.Tools.ExcelExportPagination<LojasSelecionar>.EntitiesToExport { 
                                            Entities = entities, 
                                            Metadata = metadata.First(), 
                                            JExpressionTranslated = jQueryExpression });
            
            // The caller gets whichever string the chosen branch produced. Only the first branch
            // is Base64 of the workbook bytes built here.
            return encodedExcelFile;
        }
      
        /// <summary>
        /// Packs a report definition and its data source assemblies into a zip for LojasSelecionar.
        /// The parameters array must have at least six elements in the order read below.
        /// </summary>
        [Route("GetLojasSelecionarToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojasSelecionarToReportXml(string[] parameters)
        {
            string
                reportName = parameters[0],
                jEntitySearch = parameters[1],
                jQueryExpression = parameters[2],
                columns = parameters[3],
                serviceBusURL = parameters[4],
                hasMedia = parameters[5];


            // Applies the same column-map rules as the Excel export: keys select and order
            // columns, and non-empty values replace captions.
            Dictionary<string, string> columnsDefinition = columns.ConvertToDictionary();
            IEnumerable<LojasSelecionar> entities = repository.Context.GetLojasSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasSelecionar), jEntitySearch, false, false, false), jEntitySearch);
            // The second flag is true here, unlike the Excel export, so the metadata requested
            // differs between the two paths.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasSelecionar", true, false);
            if (columnsDefinition.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnsDefinition.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnsDefinition[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnsDefinition[propertyDefinition.Name];
                    propertyDefinition.Order = (propertyDefinition.IsBrowsable ? Array.IndexOf(columnsDefinition.Keys.ToArray(), propertyDefinition.Name) : -1);
                }
            }
            // The report definition names this assembly and type as its data source. The assembly
            // name must match the DLL added to the zip below, so the report can load it next to
            // the definition.
            const string assemblyDataSource = "Beltaro.Operacional.Loja.Caixa.BV.Reports";
            const string fullNameDataSource = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource";
            Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
            // The zip entry is named after reportName with a .trdx extension. The definition
            // carries the raw search as JQueryExpression and the readable filter text as
            // JExpressionTranslated. DataSourceObject is the literal GetLojasSelecionar.
            // Convert.ToBoolean accepts "true" or "false" in any case, returns false for null, and
            // throws FormatException for anything else.
            beltaroZip.AddStringContent(reportName + ".trdx",
                Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = assemblyDataSource,
                    DataSourceFullName = fullNameDataSource,
                    DataSourceObject = "GetLojasSelecionar",
                    JExpressionTranslated = jQueryExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusURL,
                    HasMedia = Convert.ToBoolean(hasMedia)
                })
            );
  
            // Server.MapPath resolves the two DLL paths through HttpContext.Current. It therefore
            // works only while an ASP.NET request is in progress, and HttpContext.Current is null
            // otherwise.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/" + assemblyDataSource + ".dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip holds the .trdx definition plus the two assemblies and is returned as Base64
            // text.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        
        /// <summary>
        /// Returns up to 100 LojasSelecionar rows with no search, passing a null search object and
        /// an empty search string.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLojasSelecionar")]
        [HttpGet]
        public IQueryable<LojasSelecionar> GetSampleLojasSelecionar(string details)
        {
            // ToList materializes the rows, so FillDetails below changes the same objects that are
            // returned.
            List<LojasSelecionar> entities = repository.Context.GetLojasSelecionarByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details is split on '-' and empty segments are dropped, so "a-b--c" yields a, b and
            // c. Each segment is passed to FillDetails with the literal 5, and a null or empty
            // details returns the rows as they are.
            if (!details.IsNullOrEmpty())
            {
                foreach (LojasSelecionar entity in entities)
                {
                    entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return entities.AsQueryable();
        }

        /// <summary>
        /// Returns every LojasDataSelecionar row from the context with no filter. The next endpoint
        /// is the variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasDataSelecionar")]
        [HttpGet]
        public IQueryable<LojasDataSelecionar> GetLojasDataSelecionar()
        {
            return repository.Context.GetLojasDataSelecionar().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasDataSelecionarNoAssociations")]
        [HttpGet]
        public IQueryable<LojasDataSelecionar> GetLojasDataSelecionarNoAssociations()
        {
            return repository.Context.GetLojasDataSelecionarNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Search endpoint for LojasDataSelecionar that uses the context method with associations.
        /// The next endpoint calls the variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasDataSelecionarByEntitySearch")]
        [HttpGet]
        public IQueryable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLojasDataSelecionarByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LojasDataSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojasDataSelecionarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLojasDataSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasDataSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Excel export for LojasDataSelecionar. It follows the same parameter layout, column-map
        /// handling and cell-count threshold as the LojasSelecionar export.
        /// </summary>
        [Route("GetLojasDataSelecionarToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojasDataSelecionarToExcel(string[] parameters)
        {
            string
                jEntitySearch = parameters[0],
                jQueryExpression = parameters[1],
                columns = parameters[2];
            Dictionary<string, string> columnsDefinition = columns.ConvertToDictionary();
            // Also sorted ascending by IdLoja, so this entity type must expose a property with
            // that name or the dynamic OrderBy fails.
            IQueryable<LojasDataSelecionar> entities = repository.Context.GetLojasDataSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasDataSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable().OrderBy("IdLoja asc");

            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar", false, false);
            if (columnsDefinition.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnsDefinition.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnsDefinition[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnsDefinition[propertyDefinition.Name];
                    propertyDefinition.Order = (propertyDefinition.IsBrowsable ? Array.IndexOf(columnsDefinition.Keys.ToArray(), propertyDefinition.Name) : -1);
                }
            }
            string encodedExcelFile;
            // Rows times visible columns is compared with maxObjectExcelReturned to choose the
            // in-memory Base64 workbook or the paginated exporter.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encodedExcelFile = Convert.ToBase64String(
                                        Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                                            new Beltaro.Tools.ExcelExport.EntitiesToExport { 
                                                Entities = entities, 
                                                Metadata = metadata.First(), 
                                                JExpressionTranslated = jQueryExpression }));
            else
                encodedExcelFile = Beltaro.Tools.ExcelExportPagination<LojasDataSelecionar>.CreateExcelDocumentFileMapPath(
                                        "LojasDataSelecionar", new Beltaro.Tools.ExcelExportPagination<LojasDataSelecionar>.EntitiesToExport { 
                                            Entities = entities, 
                                            Metadata = metadata.First(), 
                                            JExpressionTranslated = jQueryExpression });
            
            return encodedExcelFile;
        }
      
        /// <summary>
        /// Report zip for LojasDataSelecionar. It shares the data source assembly and type with the
        /// LojasSelecionar report, and only DataSourceObject differs, set to
        /// GetLojasDataSelecionar.
        /// </summary>
        [Route("GetLojasDataSelecionarToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojasDataSelecionarToReportXml(string[] parameters)
        {
            string
                reportName = parameters[0],
                jEntitySearch = parameters[1],
                jQueryExpression = parameters[2],
                columns = parameters[3],
                serviceBusURL = parameters[4],
                hasMedia = parameters[5];


            // Applies the same column-map rules to the metadata fetched with the true flag.
            Dictionary<string, string> columnsDefinition = columns.ConvertToDictionary();
            IEnumerable<LojasDataSelecionar> entities = repository.Context.GetLojasDataSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasDataSelecionar), jEntitySearch, false, false, false), jEntitySearch);
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojasDataSelecionar", true, false);
            if (columnsDefinition.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnsDefinition.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnsDefinition[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnsDefinition[propertyDefinition.Name];
                    propertyDefinition.Order = (propertyDefinition.IsBrowsable ? Array.IndexOf(columnsDefinition.Keys.ToArray(), propertyDefinition.Name) : -1);
                }
            }
            const string assemblyDataSource = "Beltaro.Operacional.Loja.Caixa.BV.Reports";
            const string fullNameDataSource = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource";
            Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
            // The definition is stored under reportName plus .trdx. As above, hasMedia must be a
            // valid boolean string or null.
            beltaroZip.AddStringContent(reportName + ".trdx",
                Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = assemblyDataSource,
                    DataSourceFullName = fullNameDataSource,
                    DataSourceObject = "GetLojasDataSelecionar",
                    JExpressionTranslated = jQueryExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusURL,
                    HasMedia = Convert.ToBoolean(hasMedia)
                })
            );
  
            // Both DLLs are resolved through the current request, as in the LojasSelecionar
            // report.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/" + assemblyDataSource + ".dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }
        
        /// <summary>
        /// Returns up to 100 LojasDataSelecionar rows with no search, materialized before being
        /// returned as a queryable.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLojasDataSelecionar")]
        [HttpGet]
        public IQueryable<LojasDataSelecionar> GetSampleLojasDataSelecionar(string details)
        {
            List<LojasDataSelecionar> entities = repository.Context.GetLojasDataSelecionarByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Returns every LojaTipoPgtoSelecionar row from the context with no filter. The next
        /// endpoint is the variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTipoPgtoSelecionar")]
        [HttpGet]
        public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionar()
        {
            return repository.Context.GetLojaTipoPgtoSelecionar().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTipoPgtoSelecionarNoAssociations")]
        [HttpGet]
        public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarNoAssociations()
        {
            return repository.Context.GetLojaTipoPgtoSelecionarNoAssociations().AsQueryable();
        }

        /// <summary>
        /// Search endpoint for LojaTipoPgtoSelecionar that uses the context method with
        /// associations. Its companion below calls the variant without associations.
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTipoPgtoSelecionarByEntitySearch")]
        [HttpGet]
        public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLojaTipoPgtoSelecionarByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LojaTipoPgtoSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaTipoPgtoSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Excel export for LojaTipoPgtoSelecionar. It needs at least three parameters in the same
        /// order as the other Excel exports.
        /// </summary>
        [Route("GetLojaTipoPgtoSelecionarToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string GetLojaTipoPgtoSelecionarToExcel(string[] parameters)
        {
            string
                jEntitySearch = parameters[0],
                jQueryExpression = parameters[1],
                columns = parameters[2];
            Dictionary<string, string> columnsDefinition = columns.ConvertToDictionary();
            // Sorted ascending by IdLoja like the other exports, so that property name must exist
            // on this entity type.
            IQueryable<LojaTipoPgtoSelecionar> entities = repository.Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaTipoPgtoSelecionar), jEntitySearch, false, false, false), jEntitySearch).AsQueryable().OrderBy("IdLoja asc");

            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LojaTipoPgtoSelecionar", false, false);
            if (columnsDefinition.Count > 0)
            {
                foreach (Beltaro.Tools.PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnsDefinition.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnsDefinition[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnsDefinition[propertyDefinition.Name];
                    // Order is the property's index among the map keys, or -1 when the column is
                    // hidden.
                    propertyDefinition.Order = (propertyDefinition.IsBrowsable ? Array.IndexOf(columnsDefinition.Keys.ToArray(), propertyDefinition.Name) : -1);
                }
            }
            string encodedExcelFile;
            // The cell count decides the branch: below maxObjectExcelReturned the workbook is
            // built in memory and Base64-encoded, otherwise the paginated exporter's string is
            // returned.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                encodedExcelFile = Convert.ToBase64String(
                                        Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                                            new Beltaro.Tools.ExcelExport.EntitiesToExport { 
                                                Entities = entities, 
                                                Metadata = metadata.First(), 
                                                JExpressionTranslated = jQueryExpression }));
            else
                encodedExcelFile = Beltaro.Tools.ExcelExportPagination<LojaTipoPgtoSelecionar>.CreateExcelDocumentFileMapPath(
                                        "LojaTipoPgtoSelecionar", new Beltaro.Tools.ExcelExportPagination<LojaTipoPgtoSelecionar>.EntitiesToExport { 
                                            Entities = entities, 
                                            Metadata = metadata.First(), 
                                            JExpressionTranslated = jQueryExpression });
            
            // Returns the string from whichever exporter branch ran.
            return encodedExcelFile;
        }
      

    }
}
