/*
 * Serves a Breeze Web API over two entity sets, TcsAtributo and LjvLoteBancoLoja, through one
 * lazily built DataServiceRepository whose Context answers nearly every request. Read endpoints
 * hand back the context's queries directly or after parsing a JSON entity search, so Web API and
 * Breeze can shape the IQueryable before it runs. Export endpoints run the same parse-and-query
 * path, then edit the entity's metadata so only requested columns show, and return Excel output or
 * a zipped report definition bundled with the model assemblies as Base64 text. SaveChanges
 * forwards a Breeze save bundle to the repository and disposes the context afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Business.Tools;
using System.Web.Http.OData.Query;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, and GetSecurityInfo returns the same prefix
    /// text.
    /// </summary>
    [System.Web.Http.RoutePrefix("BeltaroOperacionalLojaCargaAtributoHierarquia")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaAtributoHierarquiaController : ApiController
    {
        #region Private Consts
        /// <summary>
        /// Cell budget, not a row limit: the Excel exports compare it with rows multiplied by
        /// visible columns to choose between in-memory and paginated generation.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        #endregion
        #region Repository
        /// <summary>
        /// Built on first access and then kept for the life of this controller instance, so every
        /// endpoint in one request shares the same repository and context.
        /// </summary>
        private DataServiceRepository<AtributoHierarquiaDomainService> repository
        {
            get
            {
                // The null check makes construction lazy, so endpoints that never touch the
                // repository, such as GetSecurityInfo or GetDomainValues, do not create it.
                if (_repository == null)
                {
                    // The repository is told which entity types it serves; both types exposed by
                    // this controller are listed here.
                    _repository = new DataServiceRepository<AtributoHierarquiaDomainService>(new Type[] { typeof(LjvLoteBancoLoja), typeof(TcsAtributo) });
                    // IsSecure is set before the getter first returns, so no caller ever sees the
                    // context with the flag unset.
                    _repository.Context.IsSecure = true;
                }
                return _repository;

            }
        }
        /// <summary>
        /// Backing field for the lazy property; it should only be read through repository so the
        /// one-time setup above is not skipped.
        /// </summary>
        private DataServiceRepository<AtributoHierarquiaDomainService> _repository = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Parameterless so Web API can create the controller itself; all setup is deferred to the
        /// repository getter.
        /// </summary>
        public BeltaroOperacionalLojaCargaAtributoHierarquiaController() { }
        #endregion
        #region Data Services

        /// <summary>
        /// Return Assemblies associated with this webApi
        /// </summary> 
        [System.Web.Http.Route("AssemblyInfo")]
        [System.Web.Http.HttpGet]
        public object AssemblyInfo()
        {
            // Reading repository.Context here triggers lazy creation, so this endpoint also checks
            // that the repository can be built; the three names come from this assembly, the
            // domain service assembly and the context's model.
            return new
            {
                WebAPI = System.Reflection.Assembly.GetExecutingAssembly().FullName,
                DomainService = typeof(AtributoHierarquiaDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Return all domains fields
        /// </summary>
        /// <param name="erp">Erp Flag</param>
        /// <returns>Domains list</returns>
        [System.Web.Http.Route("GetClientDomains")]
        [System.Web.Http.HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged; the list comes entirely from the context.
            var e = repository.Context.GetClientDomains(erp);
            return e;
        }

        /// <summary>
        /// Return all serve entities list
        /// </summary>
        /// <param name="erp">Erp Flag</param>
        /// <returns>Entities list</returns>
        [System.Web.Http.Route("GetClientService")]
        [System.Web.Http.HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, with the erp flag forwarded as given.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Return Javascript entity factories
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Erp Flag</param>
        /// <returns>Object list</returns>
        [System.Web.Http.Route("GetClientFactory")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded as received, so an unknown name is handled by the context.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Return Javascript entity factories with configured custom events
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Erp Flag</param>
        /// <returns>Object list</returns>
        [System.Web.Http.Route("GetClientFactoryCustomEvents")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Differs from GetClientFactory only in the context method called, which adds custom
            // events per its description.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Return Metadada information for client
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="allComposition">Verify if return all composition or just this entityName</param>
        /// <returns>Object list</returns>
        [System.Web.Http.Route("GetMetaData")]
        [System.Web.Http.HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed namespace with a dot. With the default
            // empty name, the context receives only the namespace followed by a trailing dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + entityName, false, true);
            // With allComposition false, only entries whose ClassName equals entityName exactly
            // survive; for an empty entityName that keeps only entries with an empty ClassName.
            return (allComposition ? result : result.Where(e => e.ClassName == entityName).ToList());
        }

        /// <summary>
        /// Return an string array with EntityName and Name HMProperty to buid Security Permissions
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Constant triple with the assembly namespace, the route prefix above and an
            // action-name pattern under that prefix; nothing here reads the request.
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaAtributoHierarquia", "BeltaroOperacionalLojaCargaAtributoHierarquia/ActionName" };
        }

        /// <summary>
        /// Return all entities in client webapi
        /// </summary>
        /// <returns>Object list</returns> 
        [System.Web.Http.Route("GetEntities")]
        [System.Web.Http.HttpGet]
        public object[] GetEntities()
        {
            // Every call to this endpoint throws, so clients get an error response rather than a
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Return Report Template
        /// </summary>
        /// <param name="reportPath">Report Template File Path</param>
        /// <returns>Report Template Stream</returns>
        [System.Web.Http.Route("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip is built in memory and returned as Base64, so the HTTP response is plain
            // text.
            var e = new BeltaroZip();
            // ReportExport resolves reportPath into a full file path; the template is added before
            // the two assemblies.
            e.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath relies on HttpContext.Current, so this runs only inside an ASP.NET request;
            // both assemblies are read from the site's bin folder.
            e.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".Reports.dll"));
            e.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".dll"));
            // GetZipBytes is called after all files are added, so the encoded archive holds the
            // template plus both assemblies.
            return Convert.ToBase64String(e.GetZipBytes());
        }

        /// <summary>
        /// Return Report Data Source
        /// </summary>
        /// <returns>Return Report Data Source</returns>
        [System.Web.Http.Route("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without the template, so a client gets only the two
            // assemblies.
            var e = new BeltaroZip();
            e.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".Reports.dll"));
            e.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".dll"));
            return Convert.ToBase64String(e.GetZipBytes());
        }

        /// <returns>Object list</returns>
        [System.Web.Http.Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Served by DomainHelper without touching the repository, so it does not trigger
            // context creation.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <returns>Object list</returns>
        [System.Web.Http.Route("GetDomainValues")]
        [System.Web.Http.HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also answered by DomainHelper alone; the repository stays uncreated for this call.
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Return Entity properties for business management process
        /// </summary>
        /// <param name="entityName">Name of entity belonging to the context</param>
        /// <param name="parentDataPath">Data path for entity</param>
        /// <returns>Return Entity properties for business management process</returns>
        [System.Web.Http.Route("GetBmEntityProperties")]
        [System.Web.Http.HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments are forwarded unchanged; parentDataPath is passed to the context as
            // given.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Return entity list from TcsAtributo
        /// </summary>
        /// <returns>TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetTcsAtributo")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetTcsAtributo()
        {
            // The query comes back unexecuted, so Breeze/Web API query options from the request
            // can still be applied before it runs.
            return repository.Context.GetTcsAtributo();
        }

        /// <summary>
        /// Return entity list from TcsAtributo without includes
        /// </summary>
        /// <returns>TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetTcsAtributoNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetTcsAtributoNoAssociations()
        {
            // Same as GetTcsAtributo but through the context's no-associations query.
            return repository.Context.GetTcsAtributoNoAssociations();
        }

        /// <summary>
        /// Return entity list from TcsAtributo by Entity Search expression
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetTcsAtributoByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is used twice: once parsed against the TcsAtributo type, and once as
            // the raw string, both handed to the context.
            return repository.Context.GetTcsAtributoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TcsAtributo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Return entity list from TcsAtributo by Entity Search expression without includes
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetTcsAtributoByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as GetTcsAtributoByEntitySearch, but routed to the no-associations query
            // that the exports also use.
            return repository.Context.GetTcsAtributoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TcsAtributo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Return entity excel export from TcsAtributo
        /// </summary>
        /// <param name="parameters">0 - JEntitySearch, 1 - Expression translated, 2 - Properties</param>
        /// <returns>Excel in stream format</returns> 
        [System.Web.Http.Route("GetTcsAtributoToExcel")]
        [System.Web.Http.HttpPost]
        public string GetTcsAtributoToExcel(string[] parameters)
        {
            // Positional contract: 0 is the entity search JSON, 1 the translated expression text,
            // 2 the column list; an array shorter than three throws before any query.
            var jEntySearch = parameters[0];
            var jExpression = parameters[1];
            var properties = parameters[2];
            // Turns the column list into a dictionary keyed by property name whose value is an
            // optional caption; an empty result leaves the metadata as the context returns it.
            var dicProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            var entType = typeof(TcsAtributo);
            // Parsed against the entity type so the search applies to TcsAtributo properties.
            var entExp = EntitySearch.ParseFromJEntitySearch(entType, jEntySearch);
            // Sorted by IdAtributo ascending through the dynamic LINQ string overload, which gives
            // the export a fixed row order.
            var objects = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(entExp, jEntySearch).OrderBy("IdAtributo asc");
            // metadata[0] below assumes this list has at least one entry; only that first entry is
            // edited and exported.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + "TcsAtributo");
            // Skipping the loop when no columns were sent keeps the default visibility, captions
            // and order.
            if (dicProperties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in the list, so any property
                    // not named is hidden.
                    property.IsBrowsable = dicProperties.ContainsKey(property.Name);
                    // The caption is replaced only when a non-empty caption was given; an empty
                    // one keeps the metadata caption.
                    if ((property.IsBrowsable) && (!dicProperties[property.Name].IsNullOrEmpty()))
                        property.Caption = dicProperties[property.Name];
                    // Order follows the key position: for keys Descricao then IdAtributo,
                    // Descricao gets 0, IdAtributo gets 1 and every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            // Count() runs the query once for sizing and the export enumerates it again. For
            // example, 10,000 rows times 12 visible columns is 120,000, under 2,300,000, so Excel
            // is built in memory; 200,000 times 12 is 2,400,000, which takes the paginated path.
            if ((objects.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                {
                    // The in-memory path returns the workbook bytes encoded as Base64.
                    Entities = objects,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                } }));
            else
                return ExcelExportPagination<TcsAtributo>.CreateExcelDocumentFileMapPath("TcsAtributo", new ExcelExportPagination<TcsAtributo>.EntitiesToExport[] { new ExcelExportPagination<TcsAtributo>.EntitiesToExport
                {
                    // The paginated path receives the entity name and returns its own string,
                    // which is passed back without Base64 encoding here.
                    Entities = objects,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                } });
        }

        /// <summary>
        /// Return entity report export from TcsAtributo
        /// </summary>
        /// <param name="parameters">0 - Report name, 1 - JEntitySearch, 2 - Expression translated, 3 - Properties, 4 - Service bus url, 5 - Has media</param>
        /// <returns>Report in stream format</returns> 
        [System.Web.Http.Route("GetTcsAtributoToReportXml")]
        [System.Web.Http.HttpPost]
        public string GetTcsAtributoToReportXml(string[] parameters)
        {
            // Positional contract: 0 report name, 1 entity search JSON, 2 translated expression, 3
            // column list, 4 service bus URL, 5 media flag; fewer than six entries throws.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, turns a null string
            // into false, and throws FormatException for other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The column list is parsed the same way as in the Excel export.
            var dicProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            var ent = typeof(TcsAtributo);
            // The same JSON string is parsed here and also copied into the report definition as
            // JQueryExpression.
            var entSearch = EntitySearch.ParseFromJEntitySearch(ent, jQueryExpression);
            var objects = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(entSearch, jQueryExpression);
            // Unlike the Excel export, the metadata request passes true as a second argument, and
            // no OrderBy is applied to the query.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + "TcsAtributo", true);
            // The column filter works as in GetTcsAtributoToExcel and changes only the metadata
            // used to lay out the report.
            if (dicProperties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = dicProperties.ContainsKey(property.Name);
                    if ((property.IsBrowsable) && (!dicProperties[property.Name].IsNullOrEmpty()))
                        property.Caption = dicProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The archive holds the generated .trdx definition under the report's name, followed
            // by the two assemblies.
            var localZip = new BeltaroZip();
            // The report is built from metadata and names a data source class and method instead
            // of embedding rows. DataSourceAssembly names the Reports assembly that is zipped
            // below, and GetTcsAtributo is the method named on that class.
            localZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoHierarquiaDataSource",
                DataSourceObject = "GetTcsAtributo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Bundles the Reports assembly that DataSourceAssembly refers to, together with the
            // model assembly.
            localZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".Reports.dll"));
            localZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".dll"));
            // Returned as Base64 text, like the other zip endpoints.
            return Convert.ToBase64String(localZip.GetZipBytes());
        }

        /// <summary>
        /// Return 100 TcsAtributo entities
        /// </summary>
        /// <param name="details">Model details for parameters</param>
        /// <returns>Sample TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetSampleTcsAtributo")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetSampleTcsAtributo(string details)
        {
            // A null search with an empty JSON string asks for the unfiltered no-associations
            // query. Take(100) caps the rows, and ToList runs the query now, so the returned
            // IQueryable wraps an in-memory list.
            var list = repository.Context.GetTcsAtributoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        /// <summary>
        /// Add Entity Search Expression in cache and return that id
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>Id in cache</returns> 
        [System.Web.Http.Route("AddTcsAtributoEntitySearchId")]
        [System.Web.Http.HttpPost]
        public Guid AddTcsAtributoEntitySearchId(string[] jEntitySearch)
        {
            // Only element 0 of the posted array is read. The parsed search and its raw JSON are
            // stored together, and the Guid returned is the kind of id
            // GetTcsAtributoByEntitySearchIdNoAssociations takes.
            return UserServiceHelper.AddEntySearchToCache(
                EntitySearch.ParseFromJEntitySearch(typeof(TcsAtributo), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Get TcsAtributo entity by id in cache
        /// </summary>
        /// <param name="entitySearchId">Id in cache</param>
        /// <returns>TcsAtributo Object list</returns> 
        [System.Web.Http.Route("GetTcsAtributoByEntitySearchIdNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached search is looked up by the context from the Guid; AsQueryable lets the
            // result be returned as IQueryable either way.
            return repository.Context.GetTcsAtributoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        /// <summary>
        /// Return entity list from LjvLoteBancoLoja
        /// </summary>
        /// <returns>LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // LjvLoteBancoLoja counterpart of GetTcsAtributo, returned unexecuted.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        /// <summary>
        /// Return entity list from LjvLoteBancoLoja without includes
        /// </summary>
        /// <returns>LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // No-associations counterpart for LjvLoteBancoLoja.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Return entity list from LjvLoteBancoLoja by Entity Search expression
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parses the JSON against LjvLoteBancoLoja and also forwards the raw string, as the
            // TcsAtributo version does.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Return entity list from LjvLoteBancoLoja by Entity Search expression without includes
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The same no-associations search path that the LjvLoteBancoLoja exports use.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Return entity excel export from LjvLoteBancoLoja
        /// </summary>
        /// <param name="parameters">0 - JEntitySearch, 1 - Expression translated, 2 - Properties</param>
        /// <returns>Excel in stream format</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaToExcel")]
        [System.Web.Http.HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same three-entry positional contract as GetTcsAtributoToExcel.
            var jEntySearch = parameters[0];
            var jExpression = parameters[1];
            var properties = parameters[2];
            // Column list is parsed into name-to-caption pairs; an empty dictionary leaves the
            // metadata untouched.
            var dicProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            var entType = typeof(LjvLoteBancoLoja);
            var entExp = EntitySearch.ParseFromJEntitySearch(entType, jEntySearch);
            // Row order is fixed by IdLoteBancoLoja ascending.
            var objects = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entExp, jEntySearch).OrderBy("IdLoteBancoLoja asc");
            // Only metadata[0] is edited and exported, so the list must not be empty.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + "LjvLoteBancoLoja");
            // Same visibility, caption and order rules as the TcsAtributo loop: a listed name is
            // shown, a non-empty caption replaces the label, and the key position sets Order,
            // otherwise -1.
            if (dicProperties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = dicProperties.ContainsKey(property.Name);
                    if ((property.IsBrowsable) && (!dicProperties[property.Name].IsNullOrEmpty()))
                        property.Caption = dicProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The same cell-count test against 2,300,000, with the row count taken from a separate
            // query execution.
            if ((objects.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                {
                    Entities = objects,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                } }));
            else
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
                {
                    // The paginated branch is keyed by the LjvLoteBancoLoja name and returns its
                    // string unchanged.
                    Entities = objects,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                } });
        }

        /// <summary>
        /// Return entity report export from LjvLoteBancoLoja
        /// </summary>
        /// <param name="parameters">0 - Report name, 1 - JEntitySearch, 2 - Expression translated, 3 - Properties, 4 - Service bus url, 5 - Has media</param>
        /// <returns>Report in stream format</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaToReportXml")]
        [System.Web.Http.HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            // Same six-entry positional contract as GetTcsAtributoToReportXml.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var properties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Unrecognized text in entry 5 throws FormatException; null becomes false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var dicProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            var ent = typeof(LjvLoteBancoLoja);
            // The parsed search feeds the query, and the raw JSON is embedded in the report
            // definition.
            var entSearch = EntitySearch.ParseFromJEntitySearch(ent, jQueryExpression);
            var objects = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entSearch, jQueryExpression);
            // The metadata call passes true, as in the other report export.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + "LjvLoteBancoLoja", true);
            // The column filter only reshapes metadata for the report layout.
            if (dicProperties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = dicProperties.ContainsKey(property.Name);
                    if ((property.IsBrowsable) && (!dicProperties[property.Name].IsNullOrEmpty()))
                        property.Caption = dicProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The archive holds the .trdx definition named after the report, followed by both
            // assemblies.
            var localZip = new BeltaroZip();
            localZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AtributoHierarquiaDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // These are the same two bin assemblies, so the data source class named in the
            // definition travels with it.
            localZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".Reports.dll"));
            localZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Carga.BV" + ".dll"));
            // Base64 text response, the same format as the TcsAtributo report.
            return Convert.ToBase64String(localZip.GetZipBytes());
        }

        /// <summary>
        /// Return 100 LjvLoteBancoLoja entities
        /// </summary>
        /// <param name="details">Model details for parameters</param>
        /// <returns>Sample LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetSampleLjvLoteBancoLoja")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Unfiltered query capped at 100 rows and materialized before returning.
            var list = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        /// <summary>
        /// Add Entity Search Expression in cache and return that id
        /// </summary>
        /// <param name="jEntitySearch">Entity Search Expression</param>
        /// <returns>Id in cache</returns> 
        [System.Web.Http.Route("AddLjvLoteBancoLojaEntitySearchId")]
        [System.Web.Http.HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Stores element 0 parsed against LjvLoteBancoLoja; the returned Guid is what
            // GetLjvLoteBancoLojaByEntitySearchIdNoAssociations takes.
            return UserServiceHelper.AddEntySearchToCache(
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        /// <summary>
        /// Get LjvLoteBancoLoja entity by id in cache
        /// </summary>
        /// <param name="entitySearchId">Id in cache</param>
        /// <returns>LjvLoteBancoLoja Object list</returns> 
        [System.Web.Http.Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The context resolves the cached search from the Guid; the result is wrapped with
            // AsQueryable.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        /// <summary>
        /// Save operations
        /// </summary>
        /// <param name="saveBundle">Save bundle</param>
        /// <returns>Save Result</returns>
        [System.Web.Http.Route("SaveChanges")]
        [System.Web.Http.HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The whole Breeze save bundle goes to the repository, not to the context directly,
            // and the result is captured before the context is disposed.
            var result = repository.SaveChanges(saveBundle);
            // Disposal happens only after a save returns normally; the _repository field still
            // holds the same repository afterwards.
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}
