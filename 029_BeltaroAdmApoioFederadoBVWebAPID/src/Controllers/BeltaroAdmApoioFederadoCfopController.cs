/*
 * Serves the Web API endpoints for the LcfCodigoFiscalOperacao entity and its lookups, all routed
 * under BeltaroAdmApoioFederadoCfop. Almost every action goes through the lazily built repository
 * property, whose CfopDomainService context does the querying, the metadata and the saving. The
 * Excel and report exports share one pattern: they read positional string parameters, run the
 * entity search, then narrow and reorder the metadata properties to the requested attributes
 * before building the output. The report and template endpoints return zip archives as base64
 * strings, bundling the Reports and model assemblies from the site's bin folder.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Adm.Apoio.Federado.BV.Cfop;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmApoioFederadoCfop")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCfopController : ApiController
    {
        /// <summary>
        /// Cell budget, not a row count: GetLcfCodigoFiscalOperacaoToExcel compares rows times
        /// exported columns against it to choose between in-memory and paginated export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built on first access and then reused for the life of this controller instance;
        /// LcfCodigoFiscalOperacao is the only type it registers, and IsSecure is set on the
        /// context before anything reads it.
        /// </summary>
        private DataServiceRepository<CfopDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CfopDomainService>(new Type[]{ 
					    typeof(LcfCodigoFiscalOperacao)});
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<CfopDomainService> _repository = null;
		
		public BeltaroAdmApoioFederadoCfopController()
        {
            
        }
        
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            String assemblyName = typeof(BeltaroAdmApoioFederadoCfopController).Assembly.FullName;
            String modelAssemblyName = typeof(CfopDomainService).Assembly.FullName;
            // Reading DataServiceAssembly goes through repository, so this call creates the
            // repository if it does not exist yet.
            return new { ControllerAssembly = assemblyName, ModelAssembly = modelAssemblyName, DataServiceAssembly = repository.Context.GetModelAssemblyName() };
        }
                
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            String[] models = repository.Context.GetClientDomains(erp);

            return models;
        }

        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            String[] models = repository.Context.GetClientService(erp);
            
            return models;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, bool erp = false)
        {
            String[] models = repository.Context.GetClientFactory(entityName, erp);

            return models;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, bool erp = false)
        {
            String[] models = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return models;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the model namespace, so with the default empty name
            // the requested name ends in "Cfop.".
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Cfop." + entityName, false, true);

            if (allComposition)
                return metaData;

            // Without allComposition, only entries whose ClassName equals entityName are kept, so
            // with entityName left empty only entries with an empty ClassName remain.
            return metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            // These are the module, controller and controller/action parts that
            // BeltaroAdmApoioFederadoCfopControllerAuthorizeAttribute joins with '#' to build its
            // authorization key.
            return new String[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCfop", "BeltaroAdmApoioFederadoCfop/ActionName" };
        }
        
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so a call to this route ends in an error response instead of an
            // entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // Zips the template resolved from reportPath with the Reports and model assemblies
            // from bin, and returns the archive as base64 so it travels as a JSON string.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without the template: just the two assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }
        
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao1")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetAllLookUpLcfCodigoFiscalOperacao1()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao1();
        }
		
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao1> GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Lookup searches use the two-argument ParseFromJEntitySearch without an entity type,
            // while the entity searches below pass typeof(LcfCodigoFiscalOperacao) and also hand
            // the raw JSON to the context.
            return repository.Context.GetLookUpLcfCodigoFiscalOperacao1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetAllLookUpGeoPais")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }
		
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetLcfCodigoFiscalOperacao();
        }
		
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLcfCodigoFiscalOperacaoNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoNoAssociations()
        {
            return repository.Context.GetLcfCodigoFiscalOperacaoNoAssociations();
        }
		
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfCodigoFiscalOperacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoFiscalOperacao), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoFiscalOperacao), jEntitySearch, false, false, false), jEntitySearch);
        }
		
        [Route("GetLcfCodigoFiscalOperacaoToExcel")]
        [HttpPost]
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        public String GetLcfCodigoFiscalOperacaoToExcel(String[] parameters)
		{
			// Parameters are positional: the search JSON, the translated expression and the
			// attribute list. An array shorter than three throws IndexOutOfRangeException.
			String entitySearch = parameters[0];
			String jExpressionTranslated = parameters[1];
			String attributesToExportTranslated = parameters[2];
			 
            // Keys are property names and values are optional captions, as the loop below uses
            // them; an empty result leaves the metadata as returned.
            Dictionary<String, String> attributesToExport = attributesToExportTranslated.ConvertToDictionary(",", "[", ":", "]");

			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoFiscalOperacao), entitySearch, false, false, false);
			// Sorted by IdCfop ascending through a dynamic LINQ string, so exported rows come out
			// in key order; the report export does not sort.
			var entities = repository.Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(jEntitySearch, entitySearch).OrderBy("IdCfop asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", false, false);

            if (attributesToExport.Count > 0)
            {
                // Edits the first metadata entry in place. A property is exported only if its name
                // is a key, gets the given caption when that caption is non-empty, and takes the
                // key's index as its Order, else -1. Example: keys IdCfop then one other name give
                // Order 0 and 1, and every other property is hidden with Order -1.
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = attributesToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !attributesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = attributesToExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() evaluates the query just to size the export. Example: 50,000 rows times 40
            // browsable columns is 2,000,000, below 2,300,000, so the file is built in memory;
            // 60,000 times 40 is 2,400,000 and takes the paginated branch.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // para pequenas quantidades
            String excelFileContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    } }));
                return excelFileContent;
            }
            else
            {
                // para grandes quantidades
                String excelFileContent = ExcelExportPagination<LcfCodigoFiscalOperacao>.CreateExcelDocumentFileMapPath("LcfCodigoFiscalOperacao", new ExcelExportPagination<LcfCodigoFiscalOperacao>.EntitiesToExport[] { new ExcelExportPagination<LcfCodigoFiscalOperacao>.EntitiesToExport()
                {
                    Entities = entities,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
                // Returns the string from CreateExcelDocumentFileMapPath as it is, without the
                // base64 step of the small branch.
                return excelFileContent;
            }
		}
        
        [Route("GetLcfCodigoFiscalOperacaoToReportXml")]
        [HttpPost]
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        public String GetLcfCodigoFiscalOperacaoToReportXml(String[] parameters)
		{
            // Recupera os atributos enviados
            String reportName = parameters[0];
			String entitySearch = parameters[1];
			String jExpressionTranslated = parameters[2];
			String attributesToExportTranslated = parameters[3];
			String serviceBusUrl = parameters[4];
            // Six positions are read: report name, search JSON, translated expression, attribute
            // list, service bus URL and media flag. Convert.ToBoolean accepts "true" or "false" in
            // any case and gives false for null; any other text throws FormatException.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<String, String> attributesToExport = attributesToExportTranslated.ConvertToDictionary(",", "[", ":", "]");

			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoFiscalOperacao), entitySearch, false, false, false);
			var entities = repository.Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(jEntitySearch, entitySearch);
			// Same metadata request as the Excel export, except that the second argument is true.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", true, false);

            // Same column narrowing as the Excel export, done before the metadata is embedded in
            // the report definition.
            if (attributesToExport.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = attributesToExport.ContainsKey(p.Name);
                    if (p.IsBrowsable && !attributesToExport[p.Name].IsNullOrEmpty())
                        p.Caption = attributesToExport[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(attributesToExport.Keys.ToArray(), p.Name) : -1;
                }
            }

			var zip = new BeltaroZip();
			// The report definition is stored as the text entry reportName.trdx and names
			// CfopDataSource.GetLcfCodigoFiscalOperacao in the Reports assembly as its data
			// source, along with the search JSON and the service bus URL.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CfopDataSource",
				DataSourceObject = "GetLcfCodigoFiscalOperacao",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
                ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
        
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("GetSampleLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LcfCodigoFiscalOperacao> GetSampleLcfCodigoFiscalOperacao(String details)
        {
            // Takes at most 100 rows of the unfiltered search (null search, empty JSON) and
            // materializes them with ToList, so the returned IQueryable runs in memory over that
            // fixed list.
            var entities = repository.Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable<LcfCodigoFiscalOperacao>();
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);

            // The context is disposed while _repository still holds it, so the save must be the
            // last use of repository on this controller instance.
            repository.Context.Dispose();

            return result;
        }
    }
}
