/*
 * Exposes the CadastroFeriadoAdm domain service over ASP.NET Web API through three types. The
 * first is a Breeze controller with metadata, lookup, query, export and save endpoints. The second
 * is an OData feed controller over the same domain service, and the third is an authorization
 * attribute that guards actions of both controllers. Every data endpoint delegates to a domain
 * service instance that is created lazily and marked IsSecure; the first controller reaches it
 * through a repository and the feed controller holds it directly. Search endpoints turn a JSON
 * entity-search string into a filter with EntitySearch.ParseFromJEntitySearch before querying.
 * Export endpoints reshape entity metadata from a caller-supplied column list, then return Base64
 * text of an Excel file or of a zip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Text;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data;
using Beltaro.LinqExtensions.Dynamic;
using System.Data.Entity;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;
using Component = System.ComponentModel.Component;
using Beltaro.Data;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{  
    /// <summary>
    /// Breeze controller under the BeltaroAdmApoioFederadoCadastroFeriadoAdm prefix; data and
    /// export actions add the authorize attribute defined at the end, while the assembly,
    /// client-info, metadata, report-zip and domain endpoints rely only on the class-level
    /// ODataBasicAuthenticationFilter.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoCadastroFeriadoAdm")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCadastroFeriadoAdmController : ApiController
    {
        /// <summary>
        /// Upper bound on rows multiplied by visible columns for building the Excel file in one
        /// piece; at or above it GetFinFeriadoToExcel switches to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        
        // sample get idlinx method
        [Route("GetIdBeltaro"), HttpGet, BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public int GetIdBeltaro()
        {
            return UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo").Value;
        }
        
        // Routed by Route Attribute on each action.
        private Beltaro.DataService.DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
            .CadastroFeriadoAdmDomainService> _repository = null;

        /// <summary>
        /// Created on first access and reused for every later call on the same controller instance;
        /// FinFeriado is the only entity type handed to the repository constructor, and IsSecure is
        /// set on its context before any endpoint receives it.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
            .CadastroFeriadoAdmDomainService> repository
        {
            get
            {
                if (_repository == null) {
                    _repository = new Beltaro.DataService.DataServiceRepository<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
                        .CadastroFeriadoAdmDomainService>(new Type[] {typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), });
                    _repository.Context.IsSecure = true;
                };

                return _repository;
            }
        }
        
        /// <summary>
        /// Returns an anonymous object with three full assembly names: this controller's, the
        /// domain service's, and the model's as reported by the repository context.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            return new
            {
                ControllerAssemblyInfo = this.GetType().Assembly.FullName,
                DomainServiceAssemblyInfo = typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.CadastroFeriadoAdmDomainService).Assembly.FullName,
                ModelAssemblyInfo = repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// This and the next three client endpoints pass straight through to the repository
        /// context; erp is false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            String[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            String[] result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            String[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            String[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // Qualifies the name with the CadastroFeriadoAdm namespace, e.g. entityName FinFeriado
            // becomes Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado.
            List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm" + "." + entityName, false, true);
            // The returned list can hold more than one class; unless allComposition is set only
            // entries whose ClassName equals entityName are kept, so with the default empty name
            // only entries with an empty ClassName remain.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }
        
        [Route("GetSecurityInfo"), HttpGet]
        public String[] GetSecurityInfo()
        {
            // Module name, route prefix, and the prefix with a literal /ActionName placeholder:
            // the same three parts the authorize attribute joins with # for a real action name.
            return new String[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCadastroFeriadoAdm", "BeltaroAdmApoioFederadoCadastroFeriadoAdm" + "/ActionName" };
        }

        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            // Always fails; the exception message says this service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        [Route("GetTemplateReport"), HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // Packs the template resolved from reportPath with the Reports and entity assemblies
            // from the site's bin folder, then returns the zip bytes as Base64 text; MapPath needs
            // HttpContext.Current, so this only works inside an ASP.NET request.
            BeltaroZip lzip = new BeltaroZip();
            lzip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath)); // Template Report 
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll")); // DataSource
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll")); // Entities
            return Convert.ToBase64String(lzip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public String GetReportDataSource()
        {
            // Same zip as GetTemplateReport without a template: only the two assemblies.
            BeltaroZip lzip = new BeltaroZip();
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll")); // DataSource
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll")); // Entities
            return Convert.ToBase64String(lzip.GetZipBytes());
        }     
        
        [Route("GetDomainsInfo"), HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
             // Both domain endpoints call the static DomainHelper directly and never touch the
             // repository.
             return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        // CadastroFeriadoAdm
        #region GetAllLookUpGeoPais

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Returns the context's IQueryable without running it, so query options from the
            // request can still be applied on top before execution.
            return repository.Context.GetAllLookUpGeoPais();
        }

        #endregion

        #region GetLookUpGeoPaisByEntitySearch

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Lookup searches use the ParseFromJEntitySearch overload taking a Boolean, not the
            // typed overload used for FinFeriado, and pass propertyName through to the context
            // unchanged.
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region GetAllLookUpGeoUnidadeFederacao

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }

        #endregion

        #region GetLookUpGeoUnidadeFederacaoByEntitySearch

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region GetAllLookUpGeoMunicipio

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetAllLookUpGeoMunicipio"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return repository.Context.GetAllLookUpGeoMunicipio();
        }

        #endregion

        #region GetLookUpGeoMunicipioByEntitySearch

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetLookUpGeoMunicipioByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpGeoMunicipioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion
        
        #region GetBmEntityProperties

        /// <summary>
        /// Passes entityName and parentDataPath to the context unchanged; unlike the lookup and
        /// FinFeriado queries, this endpoint has no authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        #endregion

        #region GetFinFeriado

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetFinFeriado"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriado()
        {
            return repository.Context.GetFinFeriado();
        }
        
        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
		[Route("GetFinFeriadoNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriadoNoAssociations()
        {
            // Differs from GetFinFeriado only in the context method it calls; neither adds
            // filtering here.
            return repository.Context.GetFinFeriadoNoAssociations();
        }

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetFinFeriadoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriadoByEntitySearch(String jEntitySearch)
        {
            // The filter is parsed against the FinFeriado type, and the context receives both the
            // parsed filter and the original JSON text.
            return repository.Context.GetFinFeriadoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetFinFeriadoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriadoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetFinFeriadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), jEntitySearch), jEntitySearch);
        }

        [Route("GetFinFeriadoToExcel"), HttpPost, BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public String GetFinFeriadoToExcel(String[] parameters)
        {
            // Needs at least three elements, read by position: encoded query, readable filter text
            // written into the export, and the column list; a shorter array throws
            // IndexOutOfRangeException.
            String jEncodedQuery = parameters[0];
            String filterJExpression = parameters[1];
            String orderByBeltaro = parameters[2];
            // The loop below treats each key of this dictionary as a property name and each value
            // as its caption.
            Dictionary<string, string> dicPropertiesOrderBy = orderByBeltaro.ConvertToDictionary(",", "[", ":", "]");
            String filterExp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), jEncodedQuery);
            // Orders by IdFeriado ascending through a dynamic LINQ string so rows come out in a
            // fixed order; nothing is executed yet.
            var iqMyQueryFilter = repository.Context.GetFinFeriadoByEntitySearchNoAssociations(filterExp, jEncodedQuery).OrderBy("IdFeriado asc");
            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado");

            // With an empty column list the metadata visibility, captions and order stay as the
            // context returned them.
            if (dicPropertiesOrderBy.Count > 0)
            {
                foreach (var pd in metadataEntity[0].Properties)
                {
                    // A property is shown only when the list names it; every other property is
                    // hidden.
                    pd.IsBrowsable = dicPropertiesOrderBy.ContainsKey(pd.Name);
                    // An empty caption in the list keeps the metadata's own caption.
                    if (pd.IsBrowsable && !dicPropertiesOrderBy[pd.Name].IsNullOrEmpty())
                        pd.Caption = dicPropertiesOrderBy[pd.Name];

                    // Column position is the key's index among the dictionary keys: for keys A, B,
                    // C, property C gets Order 2, and hidden properties get -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dicPropertiesOrderBy.Keys.ToArray(), pd.Name) : -1;
                }
            }
            string result;

            // Count() runs the filtered query once; 50,000 rows with 40 visible columns give
            // 2,000,000, under the limit, so the file is built in memory, while 60,000 rows give
            // 2,400,000 and take the paginated path.
            if (iqMyQueryFilter.Count() * metadataEntity[0].Properties.Count(p => p.IsBrowsable) <
                maxObjectExcelReturned)
                result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport
                    {
                        // metadataEntity.First() is the same entry as metadataEntity[0] reshaped
                        // above, so the export sees the chosen columns.
                        Entities = iqMyQueryFilter,
                        Metadata = metadataEntity.First(),
                        JExpressionTranslated = filterJExpression
                    } }));
            else
                result = ExcelExportPagination<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado>.CreateExcelDocumentFileMapPath("FinFeriado",
                    new[] { new ExcelExportPagination<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado>.EntitiesToExport
                    {
                        Entities = iqMyQueryFilter,
                        Metadata = metadataEntity.First(),
                        JExpressionTranslated = filterJExpression
                    } });
            return result;
        }

        [Route("GetFinFeriadoToReportXml"), HttpPost, BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public String GetFinFeriadoToReportXml(String[] parameters)
        {
            // Needs six elements in this order: report name, encoded query, readable filter,
            // column list, service bus URL and media flag.
            String reportName = parameters[0];
            String jEncodedQuery = parameters[1];
            String filterJExpression = parameters[2];
            String orderByBeltaro = parameters[3];
            String serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts true or false in any letter case, returns false for null,
            // and throws FormatException for any other text.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> dicPropertiesOrderBy = orderByBeltaro.ConvertToDictionary(",", "[", ":", "]");
            String filterExp = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), jEncodedQuery);
            // Unlike the Excel export, no ordering is applied to this query.
            var iqMyQueryFilter = repository.Context.GetFinFeriadoByEntitySearchNoAssociations(filterExp, jEncodedQuery);
            var metadataEntity = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado", true);

            // Same column selection as the Excel export: listed properties become visible,
            // captioned and positioned by their index in the list.
            if (dicPropertiesOrderBy.Count > 0)
            {
                foreach (var pd in metadataEntity[0].Properties)
                {
                    pd.IsBrowsable = dicPropertiesOrderBy.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !dicPropertiesOrderBy[pd.Name].IsNullOrEmpty())
                        pd.Caption = dicPropertiesOrderBy[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dicPropertiesOrderBy.Keys.ToArray(), pd.Name) : -1;
                }
            }
            var lzip = new BeltaroZip();

            // The report definition is added from memory as reportName.trdx and names the
            // CadastroFeriadoAdmDataSource class and its GetFinFeriado member, together with the
            // encoded query, filter text, service bus URL and media flag.
            lzip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadataEntity.First(),
                DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CadastroFeriadoAdmDataSource",
                DataSourceObject = "GetFinFeriado",
                JExpressionTranslated = filterJExpression,
                JQueryExpression = jEncodedQuery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            })); // Report
            // The two assemblies come from the bin folder through MapPath, so HttpContext.Current
            // must be set.
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll")); // Entities & DataSource
            lzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll")); // Entities
            return Convert.ToBase64String(lzip.GetZipBytes());
        }
        
        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("GetSampleFinFeriado"), HttpGet]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetSampleFinFeriado(String details)
        {
            // Queries with a null filter and empty search text, keeps at most 100 rows and
            // materializes them, so anything composed on the returned IQueryable runs in memory
            // over those rows.
            var lst = repository.Context.GetFinFeriadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lst.AsQueryable();
        }
        #endregion

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository, then disposes the repository
            // context before returning the save result.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
	}

    /// <summary>
    /// OData feed over FinFeriado that uses the domain service directly instead of a repository,
    /// creating it lazily per controller instance and setting IsSecure before first use.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCadastroFeriadoAdmFeedController : ODataController
    {
        private Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.CadastroFeriadoAdmDomainService _context;
        public Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.CadastroFeriadoAdmDomainService Context
        {
            get
            {
                if (_context == null) {
                    _context = new Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.CadastroFeriadoAdmDomainService();
                    _context.IsSecure = true;
                };

                return _context;
            }
        }
            
        #region FinFeriado

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriadoById([FromODataUri] int key0)
        {
            // key0 is bound from the OData URI; a found entity is wrapped in a one-element
            // queryable, and a missing one yields null rather than an empty sequence.
            var result = Context.GetFinFeriadoByKey(key0);
            if (result != null)
                return (new[] { result }).AsQueryable();
            else
                return null;
        }

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriadoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search returns null; otherwise the value is Base64 text decoded as
            // UTF-8 before parsing, and text that is not valid Base64 makes
            // Convert.FromBase64String throw FormatException.
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetFinFeriadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado> GetFinFeriado()
        {
            // Uses the same null filter and empty search text as GetSampleFinFeriado, without the
            // 100-row cap.
            return Context.GetFinFeriadoByEntitySearchNoAssociations(null, "").AsQueryable();
        }		

        #endregion
    }

    /// <summary>
    /// Replaces the base AuthorizeAttribute check with BeltaroAutorization.CheckAuthorization on a
    /// key built from the current action.
    /// </summary>
    public class BeltaroAdmApoioFederadoCadastroFeriadoAdmControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // For action GetFinFeriado the key is
            // Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoCadastroFeriadoAdm#BeltaroAdmApoioFederadoCadastroFeriadoAdm/GetFinFeriado,
            // because the {1} placeholder is filled twice.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCadastroFeriadoAdm", actionContext.ActionDescriptor.ActionName));
        }
    }
}
