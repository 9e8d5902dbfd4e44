/*
 * Serves the PafEcfEstoqueControle domain service as a Breeze Web API under one route prefix, for
 * three entity types: StkPafEcfEstoqueControle, StkPafEcfEstoqueControleItens and
 * LjvLoteBancoLoja. Data endpoints go through the lazily built repository property, whose Context
 * answers queries, metadata and client-generation requests, while SaveChanges hands a Breeze save
 * bundle to the repository itself. Each entity gets the same endpoint set: plain and
 * association-free queries, queries driven by a JSON entity search, an Excel export, a zipped
 * report definition, a 100-row sample, and a search stored under a Guid plus a query by that Guid.
 * Exports and reports first rewrite the entity metadata from a caller-supplied caption list, and
 * binary results leave as Base64 strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// BreezeController gives the actions Breeze's JSON handling and client query support, the
    /// basic-authentication filter applies to every action of the class, and RoutePrefix is
    /// prepended to each Route below, so an action is reached as
    /// BeltaroOperacionalLojaCargaPafEcfEstoqueControle/GetStkPafEcfEstoqueControle, for example.
    /// </summary>
    [BreezeController(), ODataBasicAuthenticationFilter, RoutePrefix("BeltaroOperacionalLojaCargaPafEcfEstoqueControle")]

    public class BeltaroOperacionalLojaCargaPafEcfEstoqueControleController : ApiController
    {

        /// <summary>
        /// Backing field for the repository property; it stays null until first use, so actions
        /// that never touch data, such as GetSecurityInfo, GetDomainsInfo or GetTemplateReport,
        /// never build it. Web API creates a controller per request, so each request gets its own
        /// repository.
        /// </summary>
        private DataServiceRepository<PafEcfEstoqueControleDomainService> _repository = null;
        /// <summary>
        /// Limit on rows times visible columns for the in-memory Excel path. Example: 100,000 rows
        /// with 20 visible columns is 2,000,000 cells and stays in memory; 120,000 rows with 20
        /// columns is 2,400,000, not below the limit, and goes to ExcelExportPagination.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<PafEcfEstoqueControleDomainService> repository
        {
            get 
            {
                // Built once per controller instance; the type array registers the three entity
                // types this service serves, and every later access reuses the same repository and
                // Context.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<PafEcfEstoqueControleDomainService>(new Type[]
                    {
                            typeof(LjvLoteBancoLoja)
                        , typeof(StkPafEcfEstoqueControle)
                        , typeof(StkPafEcfEstoqueControleItens)
                    });
                    // Set right after construction and before the property returns, so every query
                    // and save made through this controller runs with IsSecure on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

		#region Service infoo

        /// <summary>
        /// Returns the full names of three assemblies: the running Web API, the one holding
        /// PafEcfEstoqueControleDomainService, and the model assembly reported by the Context.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            return new { 
                WebApiAssembly = Assembly.GetExecutingAssembly().FullName, 
                LocalServicesAssembly = typeof(PafEcfEstoqueControleDomainService).Assembly.FullName,
                ModelAssembly = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The client-generation endpoints here and below pass straight through to the Context; erp
        /// defaults to false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return this.repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// entityName is handed to the Context as given, with no namespace added, unlike
        /// GetMetaData.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The namespace is prefixed here, so entityName must be the bare class name such as
            // StkPafEcfEstoqueControle; the returned list can hold more than one class, which is
            // why the filter below exists.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle." + entityName, false, true);
            // With allComposition true the whole list comes back; otherwise only entries whose
            // ClassName equals entityName, so with the default empty entityName only entries with
            // an empty ClassName are kept.
            return allComposition 
                ? metaData 
                : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            //--> Indexes: 0 - Module, 1 - Subject, 2 - Parent Subject
            return new[] { 
                "Beltaro.Operacional.Loja.Carga.BV"
                , "BeltaroOperacionalLojaCargaPafEcfEstoqueControle"
                , "BeltaroOperacionalLojaCargaPafEcfEstoqueControle/ActionName"
            };
        }

        #endregion

        #region Entities 

        /// <summary>
        /// Always throws, so callers get an error response with the message that this service has
        /// no LocalServices; entity data is reached through the per-entity endpoints below.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The template path comes from ReportExport.GetReportTemplateFullPath, and the reports
            // and model assemblies are read from the site's bin folder through
            // HttpContext.Current, so this only works inside a live ASP.NET request; the zip is
            // returned as Base64 so it travels as a JSON string.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport without the template: only the two assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region  Domains

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain endpoints delegate to DomainHelper and never build the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string>GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region BMClass      

        /// <summary>
        /// Retorna as propriedades de metadados da entidade informada.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region endPoints

#region StkPafEcfEstoqueControle        
        #region Standard Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControle"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControle()
        {
            // The query is returned unexecuted, so Breeze can apply the client's filter, ordering
            // and paging options to it before the database is read.
            return this.repository.Context.GetStkPafEcfEstoqueControle();
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleNoAssociations()
        {
            // The Excel, report and sample endpoints below all read through this NoAssociations
            // form of the query.
            return this.repository.Context.GetStkPafEcfEstoqueControleNoAssociations();
        }

        #endregion

        #region Dynamic Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleByEntitySearch"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against the StkPafEcfEstoqueControle type, and the raw
            // string is passed as well, so the Context receives both the parsed expression and the
            // original text.
            return this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearch
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControle), jEntitySearch, false),
                jEntitySearch
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControle), jEntitySearch, false),
                jEntitySearch
            );
        }

        [Route("GetStkPafEcfEstoqueControleToExcel"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetStkPafEcfEstoqueControleToExcel(string[] parameters)
        {
            // parameters must hold at least three elements: [0] the JSON entity search, [1] the
            // translated expression text handed to the exporter, [2] the caption list; a shorter
            // array throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fieldsCaption = parameters[2];

            // Splits the caption string on comma, "[", ":" and "]" into a map from property name
            // to caption; when the map is empty, the metadata below keeps its own visibility,
            // captions and order.
            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControle), jEntitySearch, false);
            // A fixed ascending order on the key keeps workbook rows stable; nothing has run
            // against the database yet at this point.
            var itemsExcel = this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(strQueryExpression, jEntitySearch).OrderBy("IdStkPafEcfEstoqueControle asc");
            // Only the first entry of the metadata list is rewritten and exported; this call
            // passes one argument, while the report endpoint passes true as a second.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle");

            if (fieldsCaptionList.Count > 0)
            {
                // Each property is shown only if the map names it, and it takes the map's caption
                // only when that caption is non-empty. Example: a map holding Quantidade→"Qtd"
                // then Data→"" shows Quantidade as "Qtd" at order 0, shows Data with its own
                // caption at order 1, and hides every other property with order -1.
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    // The order is the name's position in the map's key array; hidden properties
                    // get -1 and never reach IndexOf.
                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }

            // Count() runs a count query and the export then enumerates the same query again, so
            // the database is read twice; the column count reflects the visibility just rewritten
            // above.
            if(itemsExcel.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) <  maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            // Large-export path: the entity name is passed as the file name, and the returned
            // string is whatever the paginated exporter produces, with no Base64 encoding applied
            // here.
            return ExcelExportPagination<StkPafEcfEstoqueControle>.CreateExcelDocumentFileMapPath("StkPafEcfEstoqueControle", new ExcelExportPagination<StkPafEcfEstoqueControle>.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
        }

        [Route("GetStkPafEcfEstoqueControleToReportXml"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetStkPafEcfEstoqueControleToReportXml(string[] parameters)
        {
            // parameters must hold at least six elements: report name, JSON search, translated
            // expression, caption list, service bus URL and the media flag.
            string reportName = parameters[0]; 
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fieldsCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case, returns false for
            // null and throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControle), jEntitySearch, false);
            var itemsExcel = this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(strQueryExpression, jEntitySearch);
            // Unlike the Excel export, this passes true as the second argument to
            // GetMetaDataObject.
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle",true);

            // Same caption rewrite as the Excel export, so the report's columns follow the
            // caller's choice and order.
            if (fieldsCaptionList.Count > 0)
            {
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }
            // The archive pairs the .trdx definition with the two assemblies holding
            // PafEcfEstoqueControleDataSource and the model, which the definition names as its
            // data source.
            var zip = new BeltaroZip();

            // The entry name is reportName plus ".trdx", so "Estoque" gives "Estoque.trdx". The
            // raw search travels in JQueryExpression, and DataSourceObject names
            // GetStkPafEcfEstoqueControle as the member to call.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PafEcfEstoqueControleDataSource",
                DataSourceObject = "GetStkPafEcfEstoqueControle",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetSampleStkPafEcfEstoqueControle"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetSampleStkPafEcfEstoqueControle(string details)
        {
            // A null expression with an empty raw search is passed, and copying Take(100) into a
            // List runs the query here, so at most 100 rows come back.
            var sample = new List<StkPafEcfEstoqueControle>(this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(null, "").Take(100));
            
             return sample.AsQueryable();
        }

        /// <summary>
        /// Only jEntitySearch[0] is read; it is parsed against the entity type and stored with its
        /// raw text by AddEntySearchToCache, whose Guid is returned to the caller.
        /// </summary>
        [Route("AddStkPafEcfEstoqueControleEntitySearchId"), HttpPost]
        public Guid AddStkPafEcfEstoqueControleEntitySearchId(string[] jEntitySearch)
        {
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControle), jEntitySearch[0], false),
                jEntitySearch[0]
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Queries by the Guid; AsQueryable wraps the Context's result so it fits the
            // IQueryable return type.
            return this.repository.Context.GetStkPafEcfEstoqueControleByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
#endregion

#region StkPafEcfEstoqueControleItens        
        #region Standard Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleItens"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItens()
        {
            // Same endpoint set as for StkPafEcfEstoqueControle, typed for
            // StkPafEcfEstoqueControleItens.
            return this.repository.Context.GetStkPafEcfEstoqueControleItens();
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleItensNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensNoAssociations()
        {
            return this.repository.Context.GetStkPafEcfEstoqueControleItensNoAssociations();
        }

        #endregion

        #region Dynamic Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleItensByEntitySearch"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearch(string jEntitySearch)
        {
            // Parsed against the StkPafEcfEstoqueControleItens type; each entity's endpoints pass
            // their own type to ParseFromJEntitySearch.
            return this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearch
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControleItens), jEntitySearch, false),
                jEntitySearch
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControleItens), jEntitySearch, false),
                jEntitySearch
            );
        }

        [Route("GetStkPafEcfEstoqueControleItensToExcel"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetStkPafEcfEstoqueControleItensToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fieldsCaption = parameters[2];

            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControleItens), jEntitySearch, false);
            // Same parameter layout and flow as the header export, but rows are ordered by
            // IdStkPafEcfEstoqueControleItens, and the metadata entry is the Itens class.
            var itemsExcel = this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(strQueryExpression, jEntitySearch).OrderBy("IdStkPafEcfEstoqueControleItens asc");
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens");

            if (fieldsCaptionList.Count > 0)
            {
                // Same visibility, caption and order rewrite as the header export, applied to the
                // Itens metadata.
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }

            // Same cell limit: for example, 50,000 rows with 40 visible columns is 2,000,000 and
            // stays in memory.
            if(itemsExcel.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) <  maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            // The paginated file is named StkPafEcfEstoqueControleItens.
            return ExcelExportPagination<StkPafEcfEstoqueControleItens>.CreateExcelDocumentFileMapPath("StkPafEcfEstoqueControleItens", new ExcelExportPagination<StkPafEcfEstoqueControleItens>.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
        }

        [Route("GetStkPafEcfEstoqueControleItensToReportXml"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetStkPafEcfEstoqueControleItensToReportXml(string[] parameters)
        {
            // Same six-element parameter layout as the header report endpoint.
            string reportName = parameters[0]; 
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fieldsCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControleItens), jEntitySearch, false);
            var itemsExcel = this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(strQueryExpression, jEntitySearch);
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens",true);

            if (fieldsCaptionList.Count > 0)
            {
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }
            var zip = new BeltaroZip();

            // Same data source class as the header report, but DataSourceObject selects
            // GetStkPafEcfEstoqueControleItens.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PafEcfEstoqueControleDataSource",
                DataSourceObject = "GetStkPafEcfEstoqueControleItens",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetSampleStkPafEcfEstoqueControleItens"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetSampleStkPafEcfEstoqueControleItens(string details)
        {
            // At most 100 Itens rows, read with no search expression.
            var sample = new List<StkPafEcfEstoqueControleItens>(this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(null, "").Take(100));
            
             return sample.AsQueryable();
        }

        [Route("AddStkPafEcfEstoqueControleItensEntitySearchId"), HttpPost]
        public Guid AddStkPafEcfEstoqueControleItensEntitySearchId(string[] jEntitySearch)
        {
            // Parsed against the StkPafEcfEstoqueControleItens type; only the first array element
            // is used.
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache
            (
                EntitySearch.ParseFromJEntitySearch(typeof(StkPafEcfEstoqueControleItens), jEntitySearch[0], false),
                jEntitySearch[0]
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetStkPafEcfEstoqueControleItensByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Queries Itens by the Guid returned from the matching Add endpoint's cache call.
            return this.repository.Context.GetStkPafEcfEstoqueControleItensByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
#endregion

#region LjvLoteBancoLoja        
        #region Standard Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Same endpoint set again, typed for LjvLoteBancoLoja.
            return this.repository.Context.GetLjvLoteBancoLoja();
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        #endregion

        #region Dynamic Methods

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parsed against the LjvLoteBancoLoja type before it reaches the Context.
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch
            (
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false),
                jEntitySearch
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations
            (
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false),
                jEntitySearch
            );
        }

        [Route("GetLjvLoteBancoLojaToExcel"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string fieldsCaption = parameters[2];

            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false);
            // The sort key here is IdLoteBancoLoja, which does not follow the entity name as the
            // other two exports' keys do; changing it requires a property of that exact name.
            var itemsExcel = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(strQueryExpression, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja");

            if (fieldsCaptionList.Count > 0)
            {
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }

            // Same cell limit and same twofold read of the query as the other exports.
            if(itemsExcel.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) <  maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            // The paginated file is named LjvLoteBancoLoja.
            return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
                {
                    Entities = itemsExcel,
                    Metadata = metaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
        }

        [Route("GetLjvLoteBancoLojaToReportXml"), HttpPost, BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0]; 
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string fieldsCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same six-element layout; the media flag follows the same Convert.ToBoolean rules.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var fieldsCaptionList = fieldsCaption.ConvertToDictionary(",", "[", ":", "]");
            var strQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false);
            var itemsExcel = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(strQueryExpression, jEntitySearch);
            var metaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja",true);

            if (fieldsCaptionList.Count > 0)
            {
                foreach (var metaPropertyInfo in metaData[0].Properties)
                {
                    metaPropertyInfo.IsBrowsable = fieldsCaptionList.ContainsKey(metaPropertyInfo.Name);

                    if (metaPropertyInfo.IsBrowsable && !fieldsCaptionList[metaPropertyInfo.Name].IsNullOrEmpty())
                        metaPropertyInfo.Caption = fieldsCaptionList[metaPropertyInfo.Name];

                    metaPropertyInfo.Order = metaPropertyInfo.IsBrowsable ? Array.IndexOf(fieldsCaptionList.Keys.ToArray(), metaPropertyInfo.Name) : -1;
                }
            }
            var zip = new BeltaroZip();

            // DataSourceObject selects GetLjvLoteBancoLoja on the shared
            // PafEcfEstoqueControleDataSource class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PafEcfEstoqueControleDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // At most 100 LjvLoteBancoLoja rows, read with no search expression.
            var sample = new List<LjvLoteBancoLoja>(this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100));
            
             return sample.AsQueryable();
        }

        [Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Parsed against the LjvLoteBancoLoja type; only the first array element is used.
            return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache
            (
                EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false),
                jEntitySearch[0]
            );
        }

        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Queries LjvLoteBancoLoja by the Guid from the matching Add endpoint.
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion
#endregion

        #endregion
        [BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle may carry changes for any of the three registered types, and
            // the repository applies them in one call.
            var saveResult = this.repository.SaveChanges(saveBundle);
            // Disposed only after the SaveResult is captured; the repository field still refers to
            // this Context, so nothing later in the same controller instance should use
            // this.repository.Context.
            this.repository.Context.Dispose();
            return saveResult;
        }
    }
}
