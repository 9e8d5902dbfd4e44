/*
 * Serves one domain service over ASP.NET Web API through two controllers. The routed Breeze
 * controller reaches the service through a repository it creates on first use, with the context
 * marked secure. It answers GET calls for assembly, client, metadata and domain info, for lookup
 * tables, and for entity queries. It also answers POST calls that export filtered entities to
 * Excel or to a zipped XML report, and that save Breeze change bundles. The OData feed controller
 * creates its own context the same way and serves queries by key, by encoded search, or for all
 * entities. Most actions also carry a custom authorize attribute, which builds a permission key
 * from a fixed data source name, the controller name and the action name.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http.OData;
using System.Web.Http;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.Controllers;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using System.Text;
using Breeze.WebApi2;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every Route below is relative to this prefix, and the basic-authentication filter runs for
    /// every action. The per-action authorize attribute is placed only on the lookup, entity query,
    /// export, sample and save actions; the default info actions and GetBmEntityProperties carry
    /// none.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoClassificacaoFiscal")]	
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	
    public class BeltaroAdmApoioFederadoClassificacaoFiscalController : ApiController
    {
        /// <summary>
        /// Limits cell count, counted as filtered rows times visible columns, for the in-memory
        /// Excel path. For example, 50,000 rows × 40 columns = 2,000,000 stays in memory, while
        /// 60,000 × 40 = 2,400,000 takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Creates the repository on first access and reuses it for the rest of this controller
        /// instance. It registers LcfClassifFiscal as its only entity type.
        /// </summary>
        private DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService>
                    (
                        new Type[] { typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal) }
                    );
                    // Set once at creation, before the context is handed out, so every later call
                    // through repository sees a secure context.
                    this._repository.Context.IsSecure = true;
                }

                return this._repository;
            }
        }
        /// <summary>
        /// Stays null until the repository property is first read.
        /// </summary>
        DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService> _repository = null;

        #region Region: DefaultMethodsService-NotEditable

        /* Rota */
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports three assembly names: this controller's, the domain service's, and the model
            // name the context reports.
            return new
            {
                Service = typeof(BeltaroAdmApoioFederadoClassificacaoFiscalController).Assembly.FullName,
                ModelDataService = typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService).Assembly.FullName,
                ModelData = repository.Context.GetModelAssemblyName()
            };
        }

        /* Rota */
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // This and the next three actions pass the erp flag, and where present the entity
            // name, straight to the context and return its string arrays unchanged.
            return repository.Context.GetClientDomains(erp);
        }

        /* Rota */
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /* Rota */
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /* Rota */
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }


        /* Rota */
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Builds a fully qualified name by prefixing entityName with the service namespace;
            // with the default empty name the string ends in a dot.
            List<BeltaroEntityReferenceInfo> beltaroEntityInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal." + entityName, false, true);

            // With allComposition false, only entries whose ClassName equals entityName are kept,
            // so an empty entityName keeps only entries whose ClassName is empty.
            return allComposition ? beltaroEntityInfo : beltaroEntityInfo.Where(e => e.ClassName == entityName).ToList();
        }

        /* Rota */
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {   //DataSourceName, ControllerName, ModelDataWebApi, DataSourceName em minúsculo. (Usado para segurança)
            // The first two values are the same data source and controller strings that the
            // authorize attribute at the bottom joins into its permission key.
            return new string[] {"Beltaro.Adm.Apoio.Federado.BV" , "BeltaroAdmApoioFederadoClassificacaoFiscal" , "BeltaroAdmApoioFederadoClassificacaoFiscal/ActionName"};
        }

        /* Rota */
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {   //(Usado na factory do client)
            // Always throws, so a call to this route yields an error response instead of data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        /* Rota */
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the report template resolved by ReportExport, then the reports
            // assembly and the domain assembly from the site's bin folder, returned as one Base64
            // string.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /* Rota */
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport but without a template: only the two assemblies
            // from bin.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /* Rota */
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain info and values come from DomainHelper, not from the repository context.
            return DomainHelper.GetDomainsInfo(domainNames);
        }


        /* Rota */
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion
        #region Region: CustomMethods

        // Consultar Tabelas de Consulta Personalizadas [GetAll].
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetAllLookUpGeoPais")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LookUpGeoPais> GetAllLookUpGeoPais()
        {               
            // Returns an IQueryable, so the query options a Breeze client sends can be applied to
            // it before it runs.
            return repository.Context.GetAllLookUpGeoPais();
        }


        // Consultar Tabelas de Consulta Personalizadas.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Uses the two-argument parse without an entity type, unlike the LcfClassifFiscal
            // searches below, which pass typeof(LcfClassifFiscal).
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        // Consultar Tabelas de Consulta Personalizadas [GetAll].
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetAllLookUpLcfClassificacaoFiscal1")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LookUpLcfClassificacaoFiscal1> GetAllLookUpLcfClassificacaoFiscal1()
        {               
            // Same pattern as the GeoPais lookup pair, for the second lookup type.
            return repository.Context.GetAllLookUpLcfClassificacaoFiscal1();
        }


        // Consultar Tabelas de Consulta Personalizadas.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLookUpLcfClassificacaoFiscal1ByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LookUpLcfClassificacaoFiscal1> GetLookUpLcfClassificacaoFiscal1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassificacaoFiscal1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        // DiccionaryMethods
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns property metadata for the named entity, resolved relative to parentDataPath
            // by the context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        // Consultar entidades do tipo 'LcfClassifFiscal'.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLcfClassifFiscal")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscal()
        {
            // This query and the NoAssociations variant below differ only in which context method
            // they call.
            return repository.Context.GetLcfClassifFiscal();
        }


        // Consultar entidades do tipo 'LcfClassifFiscal'.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLcfClassifFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscalNoAssociations()
        {
            return repository.Context.GetLcfClassifFiscalNoAssociations();
        }


        // Consultar entidades do tipo 'LcfClassifFiscal' dinamicamente.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLcfClassifFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscalByEntitySearch(string jEntitySearch)
        {
            // The context receives both the parsed where expression and the original JSON search
            // text.
            return repository.Context.GetLcfClassifFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jEntitySearch), jEntitySearch);
        }


        // Consultar entidades do tipo 'LcfClassifFiscal' dinamicamente.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetLcfClassifFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfClassifFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jEntitySearch), jEntitySearch);
        }


        // (Reports) Consultar entidades do tipo 'LcfClassifFiscal' para Excel
		[Route("GetLcfClassifFiscalToExcel")]		
		[HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        public string GetLcfClassifFiscalToExcel(string[] parameters)
        {
            // The client sends positional values: index 0 is the search JSON, index 1 the
            // translated expression text, and index 2 the caption list.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertiesCaptions = parameters[2];
            // Turns the caption list into a map from property name to caption, using the
            // delimiters given.
            Dictionary<string, string> dicPropertiesCaptions = StringExtension.ConvertToDictionary(jPropertiesCaptions, ",", "[", ":", "]");

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jEntitySearch);
            // Sorted by IdClassifFiscal ascending so exported rows come out in a fixed order; the
            // XML report query below is not sorted.
            IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> iqAllLcfClassifFiscalFiltered = repository.Context.GetLcfClassifFiscalByEntitySearchNoAssociations(whereExpression, jEntitySearch).OrderBy("IdClassifFiscal asc");
            // Loads metadata for the single entity; only the first entry is used below.
            List<BeltaroEntityReferenceInfo> allMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal", false, false);


			// With an empty caption map the metadata is left as loaded, so its own browsable flags
			// choose the columns.
			if(dicPropertiesCaptions.Count > 0)
			{
				foreach(PropertyDefinitions propertyDefinition in allMetadata[0].Properties)
				{
					// A property is shown only if the client listed it.
					propertyDefinition.IsBrowsable = dicPropertiesCaptions.ContainsKey(propertyDefinition.Name);
					// An empty caption in the map keeps the metadata's existing caption.
					if(propertyDefinition.IsBrowsable && !dicPropertiesCaptions[propertyDefinition.Name].IsNullOrEmpty()) propertyDefinition.Caption = dicPropertiesCaptions[propertyDefinition.Name];
					// Columns follow the order of the map's keys; with keys A, B, C, property B
					// gets Order 1 and an unlisted property gets -1.
					propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(dicPropertiesCaptions.Keys.ToArray(), propertyDefinition.Name) : -1;
				}
			}

			string base64Excel;
			// Count() runs a count query before export. The product is compared with
			// maxObjectExcelReturned to choose between the full in-memory workbook and the
			// paginated export.
			if(iqAllLcfClassifFiscalFiltered.Count() * allMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				base64Excel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport(){ Entities = iqAllLcfClassifFiscalFiltered, Metadata = allMetadata.First(), JExpressionTranslated = jExpressionTranslated}}));
			else
				base64Excel = ExcelExportPagination<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal>.CreateExcelDocumentFileMapPath("LcfClassifFiscal", new ExcelExportPagination<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal>.EntitiesToExport[]{ new ExcelExportPagination<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal>.EntitiesToExport(){ Entities = iqAllLcfClassifFiscalFiltered, Metadata = allMetadata.First(), JExpressionTranslated = jExpressionTranslated}});

			// Either branch yields the string sent back to the client.
			return base64Excel;
        }
        // (Reports) Consultar entidades do tipo 'LcfClassifFiscal' para report (padrão XML).
		[Route("GetLcfClassifFiscalToReportXml")]		
		[HttpPost]
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        public string GetLcfClassifFiscalToReportXml(string[] parameters)
        {
            // Six positional values are expected. Index 5 goes through Convert.ToBoolean, which
            // accepts "true" or "false" in any case, turns null into false, and throws on other
            // text.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertiesCaptions = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dicPropertiesCaptions = StringExtension.ConvertToDictionary(jPropertiesCaptions, ",", "[", ":", "]");

            string whereExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jEntitySearch);
            IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> iqAllLcfClassifFiscalFiltered = repository.Context.GetLcfClassifFiscalByEntitySearchNoAssociations(whereExpression, jEntitySearch);
            // Unlike the Excel export, this passes true as the first flag when loading metadata.
            List<BeltaroEntityReferenceInfo> allMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal", true, false);
            // Same caption, visibility and order rules as in the Excel export.
            if(dicPropertiesCaptions.Count > 0)
            {
                foreach(PropertyDefinitions propertyDefinition in allMetadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = dicPropertiesCaptions.ContainsKey(propertyDefinition.Name);
                    if(propertyDefinition.IsBrowsable && !dicPropertiesCaptions[propertyDefinition.Name].IsNullOrEmpty()) propertyDefinition.Caption = dicPropertiesCaptions[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(dicPropertiesCaptions.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The zip holds a generated .trdx named after the report. The report definition names
            // the data source assembly, type and method, plus the search JSON and service bus URL,
            // so the report can query its own data when it runs.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(
				reportName + ".trdx", 
				Beltaro.Tools.ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport {
						ReportName = reportName, 
						Metadata = allMetadata.First(), 
						DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
						DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.ClassificacaoFiscalDataSource", 
						DataSourceObject = "GetLcfClassifFiscal", 
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
					}
				)
			);
            // The two assemblies are bundled so the receiver has the data source type the report
            // definition names.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        // Consultar entidades do tipo 'LcfClassifFiscal' gerando dados aleatórios.
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("GetSampleLcfClassifFiscal")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetSampleLcfClassifFiscal(string details)
        {
            // Runs an unfiltered search (null where expression, empty JSON) and materializes at
            // most the first 100 entities into a list.
            List<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> iqLcfClassifFiscalOutput = new List<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal>(repository.Context.GetLcfClassifFiscalByEntitySearchNoAssociations(null, "").Take(100));
            return iqLcfClassifFiscalOutput.AsQueryable();
        }
        #endregion

        // Salvar modificações efetuadas no contexto (alterar, inserir, excluir).
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle and reports the result.
            SaveResult saveResult = repository.SaveChanges(saveBundle);
            // The context is disposed after saving. Because _repository stays set, any later use
            // of repository in this controller instance would get the disposed context.
            repository.Context.Dispose();
            return saveResult;
        }

        #region Region: RegisterPublicMethods
        #endregion

        #region Region: DefaultMethods-NotEditable
        #endregion
    }

    /// <summary>
    /// OData feed over the same domain service, using a context it creates itself instead of the
    /// repository.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoClassificacaoFiscalFeedController : ODataController
    {
        /// <summary>
        /// Null until Context is first read.
        /// </summary>
        private Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService _context;
        /// <summary>
        /// Created on first read and marked secure before it is returned, like the repository
        /// context in the Breeze controller.
        /// </summary>
        public Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService Context
        {
            get
            {
                if (this._context == null)
                {
                    this._context = new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.ClassificacaoFiscalDomainService();
                    this._context.IsSecure = true;
                }

                return this._context;
            }
        }

        /// <summary>
        /// Looks up one entity by its short key.
        /// </summary>
        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscalById([FromODataUri] short key0)
		{
            // A found entity is wrapped in a one-element queryable; if none is found the method
            // returns null.
            Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal lcfClassifFiscal = Context.GetLcfClassifFiscalByKey(key0);
            if (lcfClassifFiscal != null)
                return new Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal[] { lcfClassifFiscal }.AsQueryable();

			return null;
		}

        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null before any decoding is tried.
            if (jEntitySearch.IsNullOrEmpty()) return null;

            // The OData parameter arrives as Base64 of UTF-8 JSON; Convert.FromBase64String throws
            // a FormatException on text that is not valid Base64.
            jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
            // The decoded JSON is both parsed into a typed where expression and passed on raw, as
            // in the Breeze controller's search.
            IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> IqBeltaroAdmApoioFederadoClassificacaoFiscal = Context.GetLcfClassifFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal), jEntitySearch), jEntitySearch);
            if (IqBeltaroAdmApoioFederadoClassificacaoFiscal != null)
                return IqBeltaroAdmApoioFederadoClassificacaoFiscal.AsQueryable();

            return null;
        }

        [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal> GetLcfClassifFiscal()
        {
            // Passing a null expression and empty JSON asks the context for the unfiltered query.
            return Context.GetLcfClassifFiscalByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }


    /// <summary>
    /// Used as [BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorize]; Web API drops the
    /// Attribute suffix.
    /// </summary>
    public class BeltaroAdmApoioFederadoClassificacaoFiscalControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the permission key from the data source, '#', the controller name, '#', the
            // controller name again, then '/' and the action. For SaveChanges it ends in
            // "#BeltaroAdmApoioFederadoClassificacaoFiscal/SaveChanges", and this matches the
            // pattern returned by GetSecurityInfo.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}" , "Beltaro.Adm.Apoio.Federado.BV" , "BeltaroAdmApoioFederadoClassificacaoFiscal" ,actionContext.ActionDescriptor.ActionName));
        }
    }
}
