/*
 * Serves the tax-regime entity LcfRegimeTributario over Web API routes under the
 * BeltaroAdmApoioFederadoRegimeTributario prefix, offering query and save endpoints alongside
 * metadata, report and Excel helpers. Every data-bearing endpoint goes through the lazily built
 * repository, whose context is marked secure before first use, so all calls on one controller
 * instance share that context. Query endpoints turn a JSON entity-search string into an
 * EntitySearch and hand both forms to the context. The export endpoints also rewrite column
 * metadata from a caller-supplied property list before building the file. SaveChanges disposes the
 * context once the save result is produced.
 */
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Adm.Apoio.Federado.BV.RegimeTributario;
using Beltaro.Adm.Apoio.Federado.BV;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmApoioFederadoRegimeTributario")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoRegimeTributarioController : ApiController
    {

        #region Fields

        /// <summary>
        /// Backing field for the repository property; it stays null until the first endpoint
        /// touches it.
        /// </summary>
        private DataServiceRepository<RegimeTributarioDomainService> _repository = null;

        /// <summary>
        /// Creates the repository on first access, typed to LcfRegimeTributario, and sets IsSecure
        /// on its context before returning it, so callers only ever get the secured context; later
        /// calls on the same controller instance reuse that object.
        /// </summary>
        private DataServiceRepository<RegimeTributarioDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<RegimeTributarioDomainService>(typeof (LcfRegimeTributario));
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        /// <summary>
        /// Limit on rows times visible columns for the Excel export: below it the workbook is built
        /// in one piece and returned as Base64, at or above it the paginated exporter takes over.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        #endregion Fields

        #region Constructors

        public BeltaroAdmApoioFederadoRegimeTributarioController()
        { 
            
        }
        #endregion Constructors
        #region GeneralMethods

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of the assembly holding this controller and of the
            // domain-service model assembly, plus whatever model assembly name the data context
            // reports.
            return new
            {
                ServiceAssembly = typeof(BeltaroAdmApoioFederadoRegimeTributarioController).Assembly.FullName,
                ModelAssembly = typeof(RegimeTributarioDomainService).Assembly.FullName,
                DataContextAssembly = this.repository.Context.GetModelAssemblyName()
            };
        }
        /// <summary>
        /// Passes the erp flag straight to the context; the client-service, client-factory and
        /// custom-events endpoints below follow the same pass-through shape.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] result = this.repository.Context.GetClientDomains(erp);

            return result;
        }
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = this.repository.Context.GetClientService(erp);

            return result;
        }
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = this.repository.Context.GetClientFactory(entityName, erp);

            return result;
        }
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return result;
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Qualifies the entity name with the RegimeTributario namespace, so
            // 'LcfRegimeTributario' becomes
            // 'Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario'.
            var result = this.repository.Context.GetMetaDataObject(string.Format("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.{0}", entityName), false, true);            

            // With allComposition false, only entries whose ClassName equals the bare entityName
            // are kept; with true, every entry the context returned for that type comes back.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet()]
        public string[] GetSecurityInfo()
        {
            // The first two strings match the first two parts of the permission key the authorize
            // attribute builds; the third holds the literal word ActionName where the attribute
            // puts the real action name.
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoRegimeTributario", "BeltaroAdmApoioFederadoRegimeTributario/ActionName" };
        }
        [Route("GetEntities"), HttpGet()]
        public object[] GetEntities()
        {
            // Always throws, so this service offers no local entity list.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template file resolved from reportPath together with the Reports and main
            // assemblies from the site's bin folder, and returns the archive as Base64 text.
            Beltaro.Tools.BeltaroZip lz = new Beltaro.Tools.BeltaroZip();
            lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return System.Convert.ToBase64String(lz.GetZipBytes());
        }
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same archive as GetTemplateReport but without a template: only the two
            // bin assemblies.
            Beltaro.Tools.BeltaroZip lz = new Beltaro.Tools.BeltaroZip();
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return System.Convert.ToBase64String(lz.GetZipBytes());
        }



        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lookups go to DomainHelper directly and never touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


        #endregion GeneralMethods

        #region CustomMethods


        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return this.repository.Context.GetAllLookUpGeoPais();
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Unlike the entity searches, the lookup search is parsed without an entity type and
            // with the extra true flag, and the property name is passed alongside it.
            return this.repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [Route("GetBmEntityProperties"), HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Carries no authorize attribute, unlike the neighbouring data actions, so only the
            // controller-level authentication filter applies here.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetLcfRegimeTributario"), HttpGet]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributario()
        {
            // Returns an IQueryable rather than a list, so the query options on the request can
            // still be composed onto it before it executes.
            return this.repository.Context.GetLcfRegimeTributario();
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetLcfRegimeTributarioNoAssociations"), HttpGet]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioNoAssociations()
        {
            return this.repository.Context.GetLcfRegimeTributarioNoAssociations();
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetLcfRegimeTributarioByEntitySearch"), HttpGet]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearch(string jEntitySearch)
        {
            // The JSON search string is used twice: once parsed into an EntitySearch typed to
            // LcfRegimeTributario, and once passed raw to the context.
            return this.repository.Context.GetLcfRegimeTributarioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfRegimeTributario), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetLcfRegimeTributarioByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfRegimeTributario> GetLcfRegimeTributarioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfRegimeTributario), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfRegimeTributarioToExcel"), HttpPost]
        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public string GetLcfRegimeTributarioToExcel(string[] parameters)
        {
            // Parameters are positional: query JSON, translated expression text, then the list of
            // properties to show, which is converted into a name-to-caption dictionary.
            var jquery = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jListPropertiesView = parameters[2];
            Dictionary<string, string> dictProperties = jListPropertiesView.ConvertToDictionary();

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfRegimeTributario), jquery);
            // Uses the no-association query and fixes the order to IdRegimeTributario ascending,
            // so exported rows follow key order.
            var queryable = this.repository.Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(jEntitySearch, jquery).OrderBy("IdRegimeTributario asc");
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario");
            // An empty property list leaves the metadata as the context returned it. Otherwise a
            // property is shown only if its name is a key, gets the dictionary value as its
            // caption when that value is non-empty, and takes its key position as Order; for
            // example, keys X then Y give X order 0, Y order 1, and every other property is hidden
            // with Order -1.
            if (dictProperties.Count > 0)
            {                 
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = dictProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictProperties[p.Name].IsNullOrEmpty())
                        p.Caption = dictProperties[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dictProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the query once just to size the export. For example, 50,000 rows times
            // 10 visible columns is 500,000, under the limit, so the Base64 workbook branch runs;
            // 100,000 rows times 23 columns is exactly 2,300,000, not under the limit, so the
            // paginated branch runs.
            if (queryable.Count() *  metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return System.Convert.ToBase64String(Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport []{ new Tools.ExcelExport.EntitiesToExport()
            {
                Entities = queryable,
                Metadata = metaData.First(),
                JExpressionTranslated = jExpressionTranslated
            }}));
            }
            else
            {
                // Returns the string produced by the paginated exporter directly, with no Base64
                // encoding done here, using the entity name as its first argument.
                return Tools.ExcelExportPagination<LcfRegimeTributario>.CreateExcelDocumentFileMapPath("LcfRegimeTributario", new Tools.ExcelExportPagination<LcfRegimeTributario>.EntitiesToExport[]{ new Tools.ExcelExportPagination<LcfRegimeTributario>.EntitiesToExport()
            {
                Entities = queryable,
                Metadata = metaData.First(),
                JExpressionTranslated = jExpressionTranslated
            }});
            }
        }

        [Route("GetLcfRegimeTributarioToReportXml"), HttpPost]
        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public string GetLcfRegimeTributarioToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, query JSON, translated expression, property
            // list, service-bus URL and a has-media flag. The flag goes through Convert.ToBoolean,
            // so it must read 'true' or 'false' in any letter case, or a FormatException is
            // thrown.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jListPropertiesView = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = System.Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dictProperties = jListPropertiesView.ConvertToDictionary();
            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfRegimeTributario), jQueryExpression);
            var queryable = this.repository.Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(jEntitySearch, jQueryExpression);
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", true);
            
            // Applies the same column selection, captions and ordering as the Excel export, here
            // to metadata fetched with the extra true flag.
            if (dictProperties.Count > 0)
            {                
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = dictProperties.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dictProperties[p.Name].IsNullOrEmpty())
                        p.Caption = dictProperties[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dictProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The archive holds an entry named after the report with a .trdx extension, whose XML
            // points the report at the GetLcfRegimeTributario method of RegimeTributarioDataSource
            // in the Reports assembly. It also carries the Reports and main assemblies from bin.
            var lz = new Beltaro.Tools.BeltaroZip();
            //Monta objeto trdx
            lz.AddStringContent(string.Concat(reportName, ".trdx"), Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.RegimeTributarioDataSource",
                DataSourceObject = "GetLcfRegimeTributario",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
			}));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
			
            return System.Convert.ToBase64String(lz.GetZipBytes());
        }

        #endregion CustomMethods

        #region CRUDMethods


        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        [Route("GetSampleLcfRegimeTributario"), HttpGet]
        public IQueryable<LcfRegimeTributario> GetSampleLcfRegimeTributario(string details)
        {
            // Runs the unfiltered no-association query, keeps the first 100 rows and materializes
            // them, so the returned IQueryable wraps an in-memory list and any later query options
            // are evaluated in memory.
            List<LcfRegimeTributario> query = this.repository.Context.GetLcfRegimeTributarioByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        #endregion
        [Route("SaveChanges"), HttpPost]
        [BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorize()]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // Passes the whole Breeze save bundle to the repository, then disposes its context
            // once the result is in hand.
            Breeze.ContextProvider.SaveResult result = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return result;
        }

 
    }
}
