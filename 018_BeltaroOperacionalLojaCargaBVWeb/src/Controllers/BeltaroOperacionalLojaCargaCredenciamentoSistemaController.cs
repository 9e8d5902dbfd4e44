/*
 * Serves two entity sets, LcfCredenciamentoSistemaUf and LjvLoteBancoLoja, over Web API in Breeze
 * form, together with metadata, domain and client-script endpoints, all backed by one lazily built
 * DataServiceRepository. Each entity has the same group of actions: plain queries, queries
 * filtered by a JSON entity search, an Excel export, a zipped report definition, a 100-row sample
 * and a two-step cached search. The two export actions share one pipeline: parse the search, query
 * without associations, load the entity metadata, mark the caller's columns as browsable with
 * their captions and order, then render and Base64-encode. For the cached search the client first
 * posts the search to get a Guid, then passes that Guid to the matching query action. Writes go
 * through SaveChanges, which takes a Breeze save bundle and disposes the context once the save
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using System.Web.Configuration;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below sits under this prefix; the basic-authentication filter covers the whole
    /// controller, while the per-action authorize attribute appears only on the entity query,
    /// export, sample and save actions.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaCredenciamentoSistema")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCargaCredenciamentoSistemaController : ApiController
    {
        /// <summary>
        /// Limit on rows multiplied by exported columns; an export whose product stays below it is
        /// built in memory and returned inline, and one that reaches it goes to the paginated
        /// exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazy repository property; it stays null until an action first
        /// reads the property.
        /// </summary>
        DataServiceRepository<CredenciamentoSistemaDomainService> _repository = null;
        private DataServiceRepository<CredenciamentoSistemaDomainService> repository
        {
            get{
                if (_repository == null)
                {
                    // The repository is registered with exactly the two entity types this
                    // controller exposes, so queries and saves for other types are outside its
                    // scope.
                    _repository = new DataServiceRepository<CredenciamentoSistemaDomainService>(new Type[] { typeof(LcfCredenciamentoSistemaUf),typeof(LjvLoteBancoLoja) });
                    // Boolean.Parse of true.ToString() yields true, so the context is always
                    // marked secure as soon as it is built.
                    _repository.Context.IsSecure = Boolean.Parse(true.ToString());
                }

                return _repository;
            }
        }

        public BeltaroOperacionalLojaCargaCredenciamentoSistemaController() : base() { }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of the API and model assemblies and the model assembly name
            // reported by the context; reading ContextAssembly builds the repository if no earlier
            // action has.
            return new
            {
                ApiAssembly = typeof(BeltaroOperacionalLojaCargaCredenciamentoSistemaController).Assembly.FullName,
                ModelAssembly = typeof(Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService).Assembly.FullName,
                ContextAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The client-script endpoints in this group pass the erp flag straight to the context and
        /// return its string array unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result; 
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the model namespace; with the default empty name the
            // lookup key is the namespace followed by a trailing dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema." + entityName, false, true);
            // With allComposition true every returned entry is kept; otherwise only entries whose
            // ClassName equals entityName exactly are kept, so a mismatch gives an empty list, not
            // an error.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            // Fixed identifiers: the module namespace, the route prefix, and the prefix followed
            // by an ActionName placeholder.
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaCredenciamentoSistema", "BeltaroOperacionalLojaCargaCredenciamentoSistema/ActionName" };
        }

        [Route("GetEntities")] 
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any call to this route fails; the message states that this service
            // has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(string reportPath)
        {
            // Bundles the resolved report template and the two model DLLs from the site's bin
            // folder into one zip, then returns the zip bytes as a Base64 string.
            var reportFiles = new BeltaroZip();
            reportFiles.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(reportFiles.GetZipBytes());
        }


        [Route("GetReportDataSource")] 
        [HttpGet]
        public String GetReportDataSource()
        {
            // Same bundle as GetTemplateReport minus the template, giving the client only the DLLs
            // that hold the report data source.
            var reportFiles = new BeltaroZip();
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(reportFiles.GetZipBytes());
        }


        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // Both domain endpoints pass their argument directly to DomainHelper and return its
            // result as is.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLcfCredenciamentoSistemaUf")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUf()
        {
            // Returned unmaterialized, so Breeze can still apply the client's query options to it
            // before it runs.
            return repository.Context.GetLcfCredenciamentoSistemaUf();
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLcfCredenciamentoSistemaUfNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfNoAssociations()
        {
            return repository.Context.GetLcfCredenciamentoSistemaUfNoAssociations();
        }
        
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLcfCredenciamentoSistemaUfByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearch(String jEntitySearch)
        {
            // The JSON search string is used twice: parsed against the entity type into an
            // EntitySearch, and also passed raw to the context alongside the parsed form.
            return repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfCredenciamentoSistemaUf), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCredenciamentoSistemaUf), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfCredenciamentoSistemaUfToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        public String GetLcfCredenciamentoSistemaUfToExcel(String[] parameters)
        {
            // The body array is positional: query expression, translated expression, column map.
            // An array with fewer than three elements throws IndexOutOfRangeException here.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            var queryColumns = parameters[2];
            
            // Maps each property name to the caption the caller wants; an empty map leaves the
            // browsable flags, captions and order from the metadata untouched.
            var propertiesToExport = queryColumns.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCredenciamentoSistemaUf), jQueryExpression);
            // Sorting by the key ascending fixes row order, so a second export with the same
            // search lists rows in the same sequence.
            var entityQuery = repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdLcfCredenciamentoSistemaUf asc");
            // Only the first metadata entry, the entity itself, is changed below and handed to the
            // exporter.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", false, false);
            if (propertiesToExport.Count > 0)
            {
                foreach (var p in result[0].Properties)
                {
                    // Properties absent from the map are hidden, so the export shows exactly the
                    // requested columns that exist in the metadata.
                    p.IsBrowsable = propertiesToExport.ContainsKey(p.Name);
                    // The caption is replaced only when the map gives a non-empty value; an empty
                    // value keeps the column but leaves its metadata caption.
                    if (p.IsBrowsable && !propertiesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = propertiesToExport[p.Name];

                    // Column order follows the property's position in the map's key sequence; for
                    // keys "Uf, Sistema" Sistema gets 1 and Uf gets 0, and hidden columns get -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), p.Name) : -1;
                    
                }

            }
            // Count runs the filtered query on its own first. For example 50,000 rows by 40
            // columns is 2,000,000, below the limit, so the export is inline; 60,000 by 40 is
            // 2,400,000, so it goes to the paginated exporter.
            var checkSize = entityQuery.Count() * result[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned;
            // The inline branch returns the workbook bytes as Base64; the other branch returns
            // whatever the paginated exporter gives for the entity name, so callers receive a
            // different kind of string in each case.
            var result1 = checkSize ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{Entities = entityQuery,Metadata = result.First(),JExpressionTranslated = jExpressionTranslated})) : ExcelExportPagination<LcfCredenciamentoSistemaUf>.CreateExcelDocumentFileMapPath("LcfCredenciamentoSistemaUf",new ExcelExportPagination<LcfCredenciamentoSistemaUf>.EntitiesToExport{Entities = entityQuery,Metadata = result.First(),JExpressionTranslated = jExpressionTranslated});
            return result1 ;
        }

        [Route("GetLcfCredenciamentoSistemaUfToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        public String GetLcfCredenciamentoSistemaUfToReportXml(String[] parameters)
        {
            // Positional parameters: report name, query expression, translated expression, column
            // map, service bus URL, media flag; six elements are required.
            String reportName = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            var queryColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and treats null as false;
            // any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesToExport = queryColumns.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCredenciamentoSistemaUf), jQueryExpression);
            // Unlike the Excel export this query is not sorted, since rows are not written here;
            // the query only feeds nothing further in this method.
            var entityQuery = repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            // Metadata is loaded with the second flag true here, where the Excel export passes
            // false.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", true, false);
            if (propertiesToExport.Count > 0)
            {
                foreach (var p in result[0].Properties)
                {
                    p.IsBrowsable = propertiesToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propertiesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = propertiesToExport[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            var reportFiles = new BeltaroZip();
            // The generated .trdx file, named after the report, points at the data source class in
            // the Reports assembly and at the query named in DataSourceObject, which matches this
            // controller's action name; the same DLLs are then added so the client can run the
            // report.
            reportFiles.AddStringContent(reportName + ".trdx",ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = result.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CredenciamentoSistemaDataSource", DataSourceObject = "GetLcfCredenciamentoSistemaUf", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(reportFiles.GetZipBytes());
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetSampleLcfCredenciamentoSistemaUf")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetSampleLcfCredenciamentoSistemaUf(String details)
        {
            // Runs the search with no filter and keeps at most 100 rows; ToList materializes them,
            // and AsQueryable lets Breeze still compose over the in-memory list.
            var query = repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        [Route("AddLcfCredenciamentoSistemaUfEntitySearchId")]
        [HttpPost]
        public Guid AddLcfCredenciamentoSistemaUfEntitySearchId(String[] jEntitySearch)
        {
            // First step of the cached search: only the first array element is read, parsed
            // against the entity type, stored, and the Guid that identifies it is returned.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LcfCredenciamentoSistemaUf), jEntitySearch[0]), jEntitySearch[0]);
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLcfCredenciamentoSistemaUfByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCredenciamentoSistemaUf> GetLcfCredenciamentoSistemaUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Second step of the cached search: the Guid must come from a prior call to the
            // matching Add action.
            return repository.Context.GetLcfCredenciamentoSistemaUfByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }




        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // From here to SaveChanges the LjvLoteBancoLoja actions repeat the Lcf ones with the
            // same rules, changing only the entity type, metadata key, sort key and report query
            // name.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }
        
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        public String GetLjvLoteBancoLojaToExcel(String[] parameters)
        {
            // Same positional layout as the Lcf Excel export; fewer than three elements throws.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            var queryColumns = parameters[2];
            
            var propertiesToExport = queryColumns.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);
            // Rows are sorted by IdLoteBancoLoja ascending so the row order of the export is
            // fixed.
            var entityQuery = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression).OrderBy("IdLoteBancoLoja asc");
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", false, false);
            if (propertiesToExport.Count > 0)
            {
                foreach (var p in result[0].Properties)
                {
                    // Same column selection as the Lcf export: requested properties are shown,
                    // others get browsable false and order -1, and a non-empty mapped value
                    // replaces the caption.
                    p.IsBrowsable = propertiesToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propertiesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = propertiesToExport[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), p.Name) : -1;
                    
                }

            }
            // Same limit check; 10,000 rows with 300 browsable columns gives 3,000,000 and goes to
            // the paginated exporter.
            var checkSize = entityQuery.Count() * result[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned;
            var result1 = checkSize ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{Entities = entityQuery,Metadata = result.First(),JExpressionTranslated = jExpressionTranslated})) : ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport{Entities = entityQuery,Metadata = result.First(),JExpressionTranslated = jExpressionTranslated});
            return result1 ;
        }

        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        public String GetLjvLoteBancoLojaToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            var queryColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Same six positional parameters as the Lcf report; a missing or non-boolean sixth
            // element fails here.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesToExport = queryColumns.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);
            var entityQuery = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", true, false);
            if (propertiesToExport.Count > 0)
            {
                foreach (var p in result[0].Properties)
                {
                    p.IsBrowsable = propertiesToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propertiesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = propertiesToExport[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            var reportFiles = new BeltaroZip();
            // The report points at the same data source class as the Lcf report but queries
            // GetLjvLoteBancoLoja.
            reportFiles.AddStringContent(reportName + ".trdx",ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = result.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CredenciamentoSistemaDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            reportFiles.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(reportFiles.GetZipBytes());
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(String details)
        {
            // At most 100 unfiltered rows, materialized before being returned as a queryable.
            var query = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(String[] jEntitySearch)
        {
            // Only the first element is used; the returned Guid is what
            // GetLjvLoteBancoLojaByEntitySearchIdNoAssociations expects.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }



        [BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The bundle may hold changes to either registered entity type; the repository applies
            // them and builds the Breeze SaveResult.
            var result = repository.SaveChanges(saveBundle);

            // The context is disposed only after the save has returned its result and before the
            // result goes back; if SaveChanges throws, this line is not reached.
            repository.Context.Dispose();
            return result;
        }
    }
}
