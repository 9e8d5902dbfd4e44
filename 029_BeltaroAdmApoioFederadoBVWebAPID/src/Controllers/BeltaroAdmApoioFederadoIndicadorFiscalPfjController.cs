/*
 * Serves one entity, LcfIndicadorFiscalPfj, and a country lookup through Breeze and Web API
 * routes. Nearly every route hands off to one lazily built DataServiceRepository, whose Context is
 * an IndicadorFiscalPfjDomainService. The metadata and client-helper routes return what the
 * context produces. The query routes turn a JSON entity search into an EntitySearch and return
 * IQueryable results. The export routes build an Excel file or a zipped report definition with the
 * report assemblies and return it as text. SaveChanges sends a Breeze save bundle through the
 * repository and then disposes its context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.Adm.Apoio.Federado.BV.Domains;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmApoioFederadoIndicadorFiscalPfj")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoIndicadorFiscalPfjController : ApiController
    {
        /// <summary>
        /// Builds the repository on first access and keeps it in _repository, so all actions on one
        /// controller instance share one repository and context. LcfIndicadorFiscalPfj is the only
        /// entity type registered with it.
        /// </summary>
        private DataServiceRepository<IndicadorFiscalPfjDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<IndicadorFiscalPfjDomainService>(new Type[] {
                                          typeof(LcfIndicadorFiscalPfj)});

                    // IsSecure is set only here, when the repository is created, so every later
                    // call through this property uses a context already marked secure.
                    this._repository.Context.IsSecure = true;
                }

                return this._repository;
            }
        }
        private DataServiceRepository<IndicadorFiscalPfjDomainService> _repository = null;
        /// <summary>
        /// Caps the size of an in-response Excel export, counted in cells (rows times visible
        /// columns). For example, 100,000 rows with 23 visible columns gives 2,300,000, which is
        /// not below the cap, so that export takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Reports the full names of the assembly that holds this controller and the one that
            // holds the domain service; the model assembly name is asked of the context.
            return new
            {
                ClientAssembly = typeof(BeltaroAdmApoioFederadoIndicadorFiscalPfjController).Assembly.FullName,
                EntityAssembly = typeof(IndicadorFiscalPfjDomainService).Assembly.FullName,
                ModelAssembly = this.repository.Context.GetModelAssemblyName()
            };
        }
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            var results = repository.Context.GetClientDomains(erp);
            return results;
        }
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var results = repository.Context.GetClientService(erp);
            return results;
        }
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var results = repository.Context.GetClientFactory(entityName, erp);
            return results;
        }
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var results = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return results;
        }
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Metadata is looked up by the namespace-qualified name. Unless allComposition is
            // true, only entries whose ClassName equals entityName exactly are kept, so related
            // compositions are dropped.
            var results = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj." + entityName, false, true);
            return allComposition ? results : results.Where(e => e.ClassName == entityName).ToList();
        }
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // The fixed module and service names here are the same strings the authorize attribute
            // joins with '#' to build its permission key; the attribute puts the real action name
            // where this array has "ActionName".
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoIndicadorFiscalPfj", "BeltaroAdmApoioFederadoIndicadorFiscalPfj/ActionName" };
        }
        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // This route has no local services and always throws, so callers get an error response
            // carrying this message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            var beltaroZip = new BeltaroZip();
            // The zip holds the report template found by ReportExport plus two assemblies from the
            // site's bin folder; the bytes go out as Base64 so they can travel as a JSON string.
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            var beltaroZip = new BeltaroZip();

            // Same bundle as GetTemplateReport but without a template, giving the client only the
            // report and domain assemblies.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		[HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }
		[HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        /**************************************************************************
        BeltaroAdmApoioFederadoIndicadorFiscalPfj - Service Action
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpGeoPais")]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }
        /**************************************************************************
        BeltaroAdmApoioFederadoIndicadorFiscalPfj - Service Action
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the overload that takes no entity type, with the flag set to true, unlike the
            // LcfIndicadorFiscalPfj searches below.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, entitySearch);
        }
        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetLcfIndicadorFiscalPfj")]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfj()
        {
            return repository.Context.GetLcfIndicadorFiscalPfj();
        }
        /**************************************************************************
        LcfIndicadorFiscalPfj - Service with no associations
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetLcfIndicadorFiscalPfjNoAssociations")]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfjNoAssociations()
        {
            return repository.Context.GetLcfIndicadorFiscalPfjNoAssociations();
        }
        /**************************************************************************
        Service to return filtered entity
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetLcfIndicadorFiscalPfjByEntitySearch")]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfjByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the LcfIndicadorFiscalPfj type, and the raw JSON is
            // passed to the context along with the parsed object.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfIndicadorFiscalPfj), jEntitySearch, false, false, false);
            return repository.Context.GetLcfIndicadorFiscalPfjByEntitySearch(entitySearch, jEntitySearch);
        }
        /**************************************************************************
        Service to return filtered entity with no associations
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations")]
        public IQueryable<LcfIndicadorFiscalPfj> GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfIndicadorFiscalPfj), jEntitySearch, false, false, false);
            return repository.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }
        /**************************************************************************
        Service to return all entity to Excel
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpPost]
        [Route("GetLcfIndicadorFiscalPfjToExcel")]
        public string GetLcfIndicadorFiscalPfjToExcel(string[] parameters)
        {
            // Parameters are positional: search JSON, translated expression text, then the column
            // list. A shorter array throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jHideColumns = parameters[2];
            // As the loop below uses it, each key is a property name and each value is an optional
            // caption for that column.
            var columns = jHideColumns.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfIndicadorFiscalPfj), jEntitySearch, false, false, false);
            // Rows are sorted by IdIndicadorFiscalPfj ascending so the exported order does not
            // depend on the store's natural order.
            var entities = repository.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdIndicadorFiscalPfj asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", false, false);
            // With an empty column list the metadata's own visibility, captions and order are left
            // as they are.
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions pDef in metaData[0].Properties)
                {
                    // A property is visible only if listed. A non-empty value replaces its
                    // caption. Its Order is its position in columns.Keys, or -1 when hidden. For
                    // example, keys A then B give A order 0 and B order 1, and any other property
                    // gets -1.
                    pDef.IsBrowsable = columns.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !columns[pDef.Name].IsNullOrEmpty())
                    {
                        pDef.Caption = columns[pDef.Name];
                    }
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), pDef.Name) : -1;
                }
            }
            // Count() runs the query once to size the export, and the export runs it again. Only
            // when rows times visible columns is below the cap are the file bytes returned
            // Base64-encoded in this response.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            }
            else
            {
                // Above the cap the paginated exporter builds the file, and its string result is
                // returned as it is, with no Base64 encoding here.
                return ExcelExportPagination<LcfIndicadorFiscalPfj>.CreateExcelDocumentFileMapPath("LcfIndicadorFiscalPfj", new ExcelExportPagination<LcfIndicadorFiscalPfj>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            }
        }
        /**************************************************************************
        Service to return all entity to Report Viewer
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpPost]
        [Route("GetLcfIndicadorFiscalPfjToReportXml")]
        public string GetLcfIndicadorFiscalPfjToReportXml(string[] parameters)
        {
            // Six positional parameters are read here. For hasMedia, Convert.ToBoolean accepts
            // "true" or "false" in any case, gives false for null, and throws FormatException for
            // any other text.
            var reportModel = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jHideColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            
            // Column visibility, captions and order are applied exactly as in the Excel export, so
            // the report layout follows the same column list.
            var columns = jHideColumns.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfIndicadorFiscalPfj), jEntitySearch, false, false, false);
            var entities = repository.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj.LcfIndicadorFiscalPfj", true, false);
            if (columns.Count > 0)
            {
                foreach (PropertyDefinitions pDef in metaData[0].Properties)
                {
                    pDef.IsBrowsable = columns.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !columns[pDef.Name].IsNullOrEmpty())
                    {
                        pDef.Caption = columns[pDef.Name];
                    }
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), pDef.Name) : -1;
                }
            }

            var beltaroZip = new BeltaroZip();
            // The report definition goes into the zip as an entry named "<reportModel>.trdx".
            // Instead of rows, it carries the data-source class and method in the Reports
            // assembly, the search JSON and the service bus URL. The two assemblies are added next
            // so the client has those types.
            beltaroZip.AddStringContent(reportModel + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportModel,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.IndicadorFiscalPfjDataSource",
                DataSourceObject = "GetLcfIndicadorFiscalPfj",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /**************************************************************************
        Service to return limited size of entity
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpGet]
        [Route("GetSampleLcfIndicadorFiscalPfj")]
        public IQueryable<LcfIndicadorFiscalPfj> GetSampleLcfIndicadorFiscalPfj(string details)
        {
            // The details argument is ignored. The search is null with empty JSON, and Take(100)
            // followed by ToList loads at most 100 rows into memory before they are wrapped back
            // as a queryable.
            var resultEntity = repository.Context.GetLcfIndicadorFiscalPfjByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return resultEntity.AsQueryable();
        }
        /**************************************************************************
        IndicadorFiscalPfjDomainService - Save (Insert, Update and Delete) Changes from Breeze Message.
        **************************************************************************/
        [BeltaroAdmApoioFederadoIndicadorFiscalPfjControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save runs through the repository first; its result is held in a local and
            // returned after the context is disposed.
            var result = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return result;
        }
    }
}
