/*
 * Serves web API routes over three entity sets, PrmPromocaoTipoOferta, PrmPromocaoView and
 * LjvLoteBancoLoja, all through the controller's repository context. Filtered routes take a JSON
 * search string, convert it with EntitySearch.ParseFromJEntitySearch for the entity's type, and
 * pass both the converted filter and the raw JSON to the matching context method. Export routes
 * read a positional string array, reshape the entity's column metadata from the caller's export
 * options, and return either an Excel document or a zipped report definition as a string. A search
 * can also be stored through UserServiceHelper under a Guid and replayed later by that Guid.
 * SaveChanges disposes the shared context after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
    {
        /// <summary>
        /// Returns at most 100 unfiltered rows: a null filter with an empty JSON search takes
        /// everything, and ToList runs the query here, so the response carries a fixed list rather
        /// than a deferred query.
        /// </summary>
        [Route("GetSamplePrmPromocaoTipoOferta")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetSamplePrmPromocaoTipoOferta(string details)
        {
            List<PrmPromocaoTipoOferta> sample = repository.Context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
            return sample.AsQueryable();
        }

        /// <summary>
        /// Only the first array element is read; an empty array throws IndexOutOfRangeException.
        /// The returned Guid is the key that the matching ByEntitySearchIdNoAssociations route
        /// expects.
        /// </summary>
        [Route("AddPrmPromocaoTipoOfertaEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoTipoOfertaEntitySearchId(string[] jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTipoOferta), jEntitySearch[0], false, false, false);
            return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Replays a search stored earlier by AddPrmPromocaoTipoOfertaEntitySearchId, identified by
        /// the Guid that call returned.
        /// </summary>
        [Route("GetPrmPromocaoTipoOfertaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrmPromocaoTipoOfertaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        /// <summary>
        /// Returns the context query unchanged, so any further filtering or paging applied by the
        /// Web API pipeline runs against the data source, not in memory.
        /// </summary>
        [Route("GetPrmPromocaoView")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoView()        
        {
            return this.repository.Context.GetPrmPromocaoView();
        }

        [Route("GetPrmPromocaoViewNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewNoAssociations()
        {
            return this.repository.Context.GetPrmPromocaoViewNoAssociations();
        }

        /// <summary>
        /// The same JSON string is parsed for the PrmPromocaoView type and is also passed raw, so
        /// the context gets both the converted filter and the caller's original expression.
        /// </summary>
        [Route("GetPrmPromocaoViewByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearch(string jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoView), jEntitySearch, false, false, false);
            return this.repository.Context.GetPrmPromocaoViewByEntitySearch(entitySearch, jEntitySearch);
        }

        [Route("GetPrmPromocaoViewByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearchNoAssociations(string jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoView), jEntitySearch, false, false, false);
            return this.repository.Context.GetPrmPromocaoViewByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Expects parameters as [search JSON, translated expression, export options]; a shorter
        /// array throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetPrmPromocaoViewToExcel")]
        [HttpPost]
        public string GetPrmPromocaoViewToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string exportOptions = parameters[2];
            // The options become a dictionary keyed by property name, with each value used below
            // as a replacement column caption.
            Dictionary<string, string> properties = StringExtension.ConvertToDictionary(exportOptions, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoView), jEntitySearch, false, false, false);
            // The fixed ascending sort on DataAtivar sets the row order in the exported sheet,
            // unlike the plain query routes.
            IQueryable<PrmPromocaoView> query = this.repository.Context.GetPrmPromocaoViewByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("DataAtivar asc");
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView", false, false);
            // With no options every column keeps the visibility, caption and order that the loaded
            // metadata already has. With options, the listed names alone become the visible set.
            if (properties.Count > 0)
            {
                 foreach (PropertyDefinitions propertyDefinitions in metadata[0].Properties)
                {
                    // A property not named in the options is hidden, so a misspelled name drops
                    // that column from the export.
                    propertyDefinitions.IsBrowsable = properties.ContainsKey(propertyDefinitions.Name);
                    // An empty caption in the options keeps the metadata's own caption while still
                    // showing the column.
                    if (propertyDefinitions.IsBrowsable && !properties[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = properties[propertyDefinitions.Name];
                    // Order is the name's position among the dictionary keys and is -1 for hidden
                    // columns. For example, with keys Codigo and Descricao, Descricao gets Order
                    // 1, while a column named in neither key gets -1.
                    propertyDefinitions.Order = (!propertyDefinitions.IsBrowsable) ? -1 : Array.IndexOf<string>(properties.Keys.ToArray(), propertyDefinitions.Name); 
                }
            }
            // The size test is rows times visible columns: 500 rows with 10 visible columns give
            // 5000, which is compared with maxObjectExcelReturned. Below the limit the workbook
            // bytes are built in one pass and Base64-encoded. At or above it, the string produced
            // by the paginated exporter is returned as is. query.Count() runs a separate count
            // query before the export reads the rows.
            var encodedByte = (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
            new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            })) : ExcelExportPagination<PrmPromocaoView>.CreateExcelDocumentFileMapPath("PrmPromocaoView", new[] {
            new ExcelExportPagination<PrmPromocaoView>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });
            return encodedByte; 
        }

        /// <summary>
        /// Expects parameters as [report name, search JSON, translated expression, export options,
        /// service bus URL, media flag]. The zip built here is returned Base64-encoded.
        /// </summary>
        [Route("GetPrmPromocaoViewToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoViewToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string exportOptions = parameters[3];
            string serviceBusURL = parameters[4];
            // Convert.ToBoolean accepts only "true" or "false" in any letter case, so other text
            // throws FormatException, while a null element yields false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = StringExtension.ConvertToDictionary(exportOptions, ",", "[", ":", "]");          
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoView), jEntitySearch, false, false, false);
            IQueryable<PrmPromocaoView> query = this.repository.Context.GetPrmPromocaoViewByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // The metadata is loaded with its second argument set to true here, where the Excel
            // route passes false, so the two exports may start from different column sets.
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView", true, false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinitions in metadata[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = properties.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !properties[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = properties[propertyDefinitions.Name];
                    propertyDefinitions.Order = (!propertyDefinitions.IsBrowsable) ? -1 : Array.IndexOf<string>(properties.Keys.ToArray(), propertyDefinitions.Name);
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx entry is named after the report name. Instead of holding rows, the report
            // names a data-source assembly, type and method, and carries the raw search JSON,
            // translated expression, service bus URL and media flag.
            beltaroZip.AddStringContent(reportName + ".trdx", (ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoView",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusURL,
                HasMedia = hasMedia
            })));
            // The two assemblies are read from the site's bin folder through HttpContext.Current.
            // Outside a request that property is null, and a missing file fails here.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Returns the same 100-row fixed sample as the PrmPromocaoTipoOferta route, but for
        /// PrmPromocaoView.
        /// </summary>
        [Route("GetSamplePrmPromocaoView")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetSamplePrmPromocaoView(string details)        
        {           
            List<PrmPromocaoView> sample = this.repository.Context.GetPrmPromocaoViewByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();    
            return sample.AsQueryable();
        }

        /// <summary>
        /// Only the first element is read. The search is parsed for the PrmPromocaoView type, so
        /// the Guid returned should be replayed only through the PrmPromocaoView replay route.
        /// </summary>
        [Route("AddPrmPromocaoViewEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoViewEntitySearchId(string[] jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoView), jEntitySearch[0], false, false, false);
            return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
        }

        [Route("GetPrmPromocaoViewByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearchIdNoAssociations(Guid entitySearchId)
        {           
            return this.repository.Context.GetPrmPromocaoViewByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        /// <summary>
        /// The LjvLoteBancoLoja routes below mirror the PrmPromocaoView ones, differing only in
        /// entity type, metadata name, sort key and report data-source method.
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()        
        {
            return this.repository.Context.GetLjvLoteBancoLoja();
        }

        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Parses the JSON search for the LjvLoteBancoLoja type and passes both the converted
        /// filter and the raw string to the context.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Expects the same three positional parameters as the PrmPromocaoView Excel export.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string exportOptions = parameters[2];
            Dictionary<string, string> properties = StringExtension.ConvertToDictionary(exportOptions, ",", "[", ":", "]");
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            // Rows are exported in ascending IdLoteBancoLoja order.
            IQueryable<LjvLoteBancoLoja> query = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja", false, false);
            // The same visibility, caption and order rules apply as in the PrmPromocaoView export:
            // listed names are shown in key order, and unlisted ones are hidden with Order -1.
            if (properties.Count > 0)
            {
                 foreach (PropertyDefinitions propertyDefinitions in metadata[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = properties.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !properties[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = properties[propertyDefinitions.Name];
                    propertyDefinitions.Order = (!propertyDefinitions.IsBrowsable) ? -1 : Array.IndexOf<string>(properties.Keys.ToArray(), propertyDefinitions.Name); 
                }
            }
            // This uses the same rows-times-visible-columns limit against maxObjectExcelReturned
            // to choose between the in-memory Base64 workbook and the paginated export string.
            var encodedByte = (query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
            new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            })) : ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new[] {
            new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport { Entities = query, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });
            return encodedByte; 
        }

        /// <summary>
        /// Expects the same six positional parameters as the PrmPromocaoView report route, and
        /// parameters[5] must parse as a boolean.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string exportOptions = parameters[3];
            string serviceBusURL = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> properties = StringExtension.ConvertToDictionary(exportOptions, ",", "[", ":", "]");          
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
            IQueryable<LjvLoteBancoLoja> query = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja", true, false);
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinitions in metadata[0].Properties)
                {
                    propertyDefinitions.IsBrowsable = properties.ContainsKey(propertyDefinitions.Name);
                    if (propertyDefinitions.IsBrowsable && !properties[propertyDefinitions.Name].IsNullOrEmpty())
                        propertyDefinitions.Caption = properties[propertyDefinitions.Name];
                    propertyDefinitions.Order = (!propertyDefinitions.IsBrowsable) ? -1 : Array.IndexOf<string>(properties.Keys.ToArray(), propertyDefinitions.Name);
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetLjvLoteBancoLoja, so the packaged report refers to that
            // method of the report data-source type.
            beltaroZip.AddStringContent(reportName + ".trdx", (ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusURL,
                HasMedia = hasMedia
            })));
            // The same two assemblies from the bin folder go into every report zip whatever the
            // entity.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Takes at most 100 LjvLoteBancoLoja rows with no filter, materialized before returning.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)        
        {           
            List<LjvLoteBancoLoja> sample = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();    
            return sample.AsQueryable();
        }

        /// <summary>
        /// Caches the parsed LjvLoteBancoLoja search under a new Guid and reads only the first
        /// array element.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);
            return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
        }

        /// <summary>
        /// Replays a LjvLoteBancoLoja search stored by AddLjvLoteBancoLojaEntitySearchId.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {           
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        /// <summary>
        /// Saves the posted change bundle through the repository, then disposes the shared context
        /// before returning the result. If saving throws, the dispose line is not reached.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {            
            var result = this.repository.SaveChanges(saveBundle);
            // After this dispose, any other call on this controller instance that uses
            // repository.Context works with a disposed context.
            this.repository.Context.Dispose();            
            return result;
        }
    }
}
