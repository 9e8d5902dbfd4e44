/*
 * Exposes the LcfOperacaoFinalidade entity set over a Breeze Web API. It offers metadata and
 * client-setup lookups, filtered queries, Excel and report exports, and saves. Data actions go
 * through one lazily built DataServiceRepository whose Context is the domain service, shared by
 * every action of the same controller instance. Entity actions are gated by the companion
 * authorize attribute, which checks permission per action name. Filtered actions parse a JSON
 * entity search into an EntitySearch for LcfOperacaoFinalidade and pass both the parsed filter and
 * the raw text to the context. Export and report actions return Base64 strings, the report ones as
 * zips bundling assemblies from the site's bin folder.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using Microsoft.Data.Edm;

using Beltaro.Adm.NF.BV;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;

using Beltaro.Adm.NF.BV.ModalOperacaoFinalidade;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers 
{
    [RoutePrefix("BeltaroAdmNfModalOperacaoFinalidade")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfModalOperacaoFinalidadeController : ApiController
	{
	    /// <summary>
	    /// Upper bound on cells (rows times visible columns) for building the Excel workbook in
	    /// memory; at or above it the paginated exporter is used instead.
	    /// </summary>
	    private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Created on first use, so actions that never touch it (such as GetSecurityInfo) build no
		/// repository. It is given LcfOperacaoFinalidade as its single entity type, and IsSecure is
		/// set before the instance is first returned.
		/// </summary>
		private DataServiceRepository<ModalOperacaoFinalidadeDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<ModalOperacaoFinalidadeDomainService>(new Type[] { typeof(LcfOperacaoFinalidade) });
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}private DataServiceRepository<ModalOperacaoFinalidadeDomainService> _repository = null;

        
        public BeltaroAdmNfModalOperacaoFinalidadeController()
		{
		}
        
		[Route("AssemblyInfo")]
		[HttpGet]
        public object AssemblyInfo()
        {
			// Reading Entities creates the repository; the other two values come straight from the
			// loaded assemblies.
			return new
			{
				WebApi = typeof(BeltaroAdmNfModalOperacaoFinalidadeController).Assembly.FullName,
				Domains = typeof(ModalOperacaoFinalidadeDomainService).Assembly.FullName,
				Entities = repository.Context.GetModelAssemblyName()
			};
        }


        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var ret = repository.Context.GetClientDomains(erp);
 
            return ret;
        }



        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var ret = repository.Context.GetClientService(erp);

            return ret;
        }



        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactory(entityName, erp);

            return ret;
        }



        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return ret;
        }



        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the module namespace; with the default empty
            // entityName only the namespace and a trailing dot are passed.
            var metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalOperacaoFinalidade." + entityName, false, true);

            // allComposition returns every entry the context yields; otherwise only entries whose
            // ClassName equals entityName exactly are kept.
            return allComposition ? metadataList : metadataList.Where(e => e.ClassName == entityName).ToList();
        }



        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The last element is the literal text "ActionName", not the current action, whereas
            // the authorize attribute substitutes the real action name.
            var securityInfo = new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfModalOperacaoFinalidade", "BeltaroAdmNfModalOperacaoFinalidade/" + "ActionName" };

            return securityInfo;
        }



        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, with a message saying this service has no 'LocalServices', so callers
            // get an error instead of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }



        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the requested report template together with the Reports and domain assemblies
            // from ~/bin, and returns the zip bytes as Base64.
            var lz = new BeltaroZip();

            lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }



        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport but without a template: only the two assemblies.
            var lz = new BeltaroZip();

            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }



        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates to DomainHelper; no repository is created for this call.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }



        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }



        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }



        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            // Returns the context's IQueryable without running it, so Breeze can apply the
            // request's query options before it executes during serialization.
            return this.repository.Context.GetLcfOperacaoFinalidade();
        }
              

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeNoAssociations")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            return this.repository.Context.GetLcfOperacaoFinalidadeNoAssociations();
        }
        

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is used twice: parsed into an EntitySearch for LcfOperacaoFinalidade,
            // and passed raw, so the context receives both forms.
            return this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }
        

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }
        

        [Route("GetLcfOperacaoFinalidadeToExcel")]
		[HttpPost]
        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        public string GetLcfOperacaoFinalidadeToExcel(string[] parameters)
        {
            // parameters needs at least three entries: filter expression, translated expression
            // and column list; fewer raise IndexOutOfRangeException.
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertiesParse = parameters[2];
            Dictionary<string, string> dictionaryJPropertiesParse = jPropertiesParse.ConvertToDictionary(",", "[", ":", "]");
            var filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jExpression, false, false, false);
            // Ordered by IdOperacaoFinalidade, so both export paths read rows in a fixed key
            // order.
            var query = this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(filter, jExpression).OrderBy("IdOperacaoFinalidade asc");

            var metadataList = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade", false, false);

            // With an empty column list the metadata keeps its own visibility, captions and order.
            // Otherwise only listed properties become visible. Example: keys A then C over
            // properties A, B, C give A order 0 and C order 1, while B is hidden with order -1. A
            // and C each take their listed value as caption when it is non-empty.
            if (dictionaryJPropertiesParse.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadataList[0].Properties)
                {
					prop.IsBrowsable = dictionaryJPropertiesParse.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !dictionaryJPropertiesParse[prop.Name].IsNullOrEmpty()) prop.Caption = dictionaryJPropertiesParse[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryJPropertiesParse.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string ret;
            // Estimates cells as row count times visible columns. Example: 10,000 rows × 20
            // columns = 200,000, below 2,300,000, returns a Base64 workbook built in memory.
            // 100,000 × 30 = 3,000,000 goes to the paginated exporter, whose string result is
            // returned unchanged. Count() runs as its own query before the export reads the rows.
            if (query.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                ret = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                ret = ExcelExportPagination<LcfOperacaoFinalidade>.CreateExcelDocumentFileMapPath("LcfOperacaoFinalidade", new ExcelExportPagination<LcfOperacaoFinalidade>.EntitiesToExport[] { new ExcelExportPagination<LcfOperacaoFinalidade>.EntitiesToExport { Entities = query, Metadata = metadataList.First(), JExpressionTranslated = jExpressionTranslated } });

            return ret;
        }



        [Route("GetLcfOperacaoFinalidadeToReportXml")]
		[HttpPost]
        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        public string GetLcfOperacaoFinalidadeToReportXml(string[] parameters)
        {
            // Expects six entries: report name, filter expression, translated expression, column
            // list, service bus URL and Boolean text. Convert.ToBoolean throws FormatException
            // unless the last reads true or false, and missing entries raise
            // IndexOutOfRangeException.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertiesParse = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dictionaryJPropertiesParse = jPropertiesParse.ConvertToDictionary(",", "[", ":", "]");
            var filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jExpression, false, false, false);
            var query = this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(filter, jExpression);

            // Column selection, captions and order below follow the same rules as in the Excel
            // export.
            var metadataList = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade", true, false);

            if (dictionaryJPropertiesParse.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadataList[0].Properties)
                {
					prop.IsBrowsable = dictionaryJPropertiesParse.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictionaryJPropertiesParse[prop.Name].IsNullOrEmpty()) prop.Caption = dictionaryJPropertiesParse[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictionaryJPropertiesParse.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            BeltaroZip lz = new BeltaroZip();
            // The .trdx entry describes the report by reference: the names of the data source
            // assembly, class and method, plus the raw and translated filter, the service bus URL
            // and the media flag.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
				DataSourceAssembly = @"Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = @"Beltaro.Adm.NF.BV.Reports.ModalOperacaoFinalidadeDataSource",
				DataSourceObject = @"GetLcfOperacaoFinalidade",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpression,
                ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
            }));

			// The two assemblies travel with the report definition, so the data source class it
			// names can be loaded from the zip.
			lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lz.GetZipBytes());
        }
        



        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetSampleLcfOperacaoFinalidade(string details)
        {
            
            // A null filter with an empty expression applies no search. Take(100) followed by
            // ToList runs the query here, so the caller gets an in-memory sample of at most 100
            // rows, and further query options act on that list.
            var sampleLcfOperacaoFinalidade = this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            
            return sampleLcfOperacaoFinalidade.AsQueryable();
		}
		

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
			// Breeze applies the JSON save bundle through the repository and returns its
			// SaveResult describing the saved entities.
			var ret = repository.SaveChanges(saveBundle);
             
            // Disposal happens after the save result is built. By default Web API creates a
            // controller per request, so the next request gets a fresh repository. Any further use
            // of repository in this same instance would reach the disposed context.
            repository.Context.Dispose();

            return ret;
        }
	    
	}

}
