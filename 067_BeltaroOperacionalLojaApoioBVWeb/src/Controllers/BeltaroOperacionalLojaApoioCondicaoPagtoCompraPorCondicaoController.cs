/*
 * Exposes one payment-condition domain service over HTTP through Web API and Breeze routes under a
 * single route prefix. Each action reaches data through a lazily built repository whose context is
 * flagged secure on creation. There are four kinds of action: metadata and client-script lookups,
 * entity queries driven by a JSON search, exports to Excel or to a zipped report definition, and a
 * Breeze save. The query, export and save actions carry the controller-specific authorize
 * attribute. The three queried types, LnfCondicaoPagamento, LnfCondicaoPagamentoFiltro and
 * LnfCondicaoPagamentoFiltroParentComposition, each repeat the same query and export pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.DataService;
using Beltaro.Operacional;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Data;
using Breeze.WebApi2;
using Breeze.ContextProvider.EF6;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao;
using System.Web.Http.Tracing;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoController : ApiController
    {
        #region Constants
        /// <summary>
        /// Cut-off for the product of row count and visible column count in the Excel exports. For
        /// example, 100,000 rows × 20 columns = 2,000,000 is below it, so the whole workbook is
        /// built in memory and returned as base64. 100,000 × 25 = 2,500,000 is not below it, so the
        /// paginated exporter is used instead.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        #endregion
        
        #region Repository

        /// <summary>
        /// Backing field for the repository property. It stays null until an action first reads the
        /// property, then holds the repository for the rest of this controller instance.
        /// </summary>
        DataServiceRepository<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService> _repository = null;

        /// <summary>
        /// Every action that touches data goes through this property, never through the field, so
        /// the first access creates the repository and applies the security flag.
        /// </summary>
        DataServiceRepository<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService> repository
        {
            get
            {
                // Creates the repository on first access only. There is no locking, so the
                // property relies on the instance not being read from several threads at once.
                if (this._repository == null)
                {
                    // The repository is typed on the domain service and given the two entity types
                    // this service exposes as roots: the payment condition and its filter.
                    this._repository = new DataServiceRepository<Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService>(
                        typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento),
                        typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro));
                    
                    // Não desabilitar IsSecure. 
                    // Isso aqui permitiu que qualquer pessoa anonima acesse esse controller.
                    this._repository.Context.IsSecure = true; 
                }
                // Later reads return the same cached instance, so any state the context holds is
                // shared by all calls made within this controller instance.
                return this._repository;
            }
        }
        
        #endregion

        /// <summary>
        /// Does no setup. The repository is built on demand by the property above, so merely
        /// constructing the controller opens no context.
        /// </summary>
        public BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoController()
        {
        }

        #region AssemblyInfo
        
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Two of the three values are assembly names taken from type metadata. The third reads
            // the repository, so this call also triggers creation of the secured context.
            return new
            {
                DomainAssembly = typeof(BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoController).Assembly.FullName,
                ServiceAssembly = typeof(Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }
        
        #endregion
        
        #region Get ClientDomains

        /// <summary>
        /// Be able to call securityContext.applyPermissions(DSBeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoContext);
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag through unchanged and returns the context's array as is.
            string[] clientDomains = this.repository.Context.GetClientDomains(erp);
            
            return clientDomains;
        }

        #endregion

        #region Get ClientService

        /// <summary>
        /// Be able to call locator.register( "DSBeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoContext", DSBeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao);
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains; the erp flag selects which variant
            // the context produces.
            string[] clientService = this.repository.Context.GetClientService(erp);
            
            return clientService;
        }

        #endregion
        
        #region Get ClientFactory

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is handed to the context as given, with no namespace prefix added, unlike
            // GetMetaData.
            string[] clientFactory = this.repository.Context.GetClientFactory(entityName, erp);
            
            return clientFactory;
        }

        #endregion
        
        #region Get ClientFactoryCustomEvents

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same shape as GetClientFactory, returning the custom-event strings for the named
            // entity.
            string[] clientFactoryCustomEvents = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            
            return clientFactoryCustomEvents;
        }

        #endregion

        #region Get MetaData

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Qualifies the short name with the service namespace. For example,
            // "LnfCondicaoPagamento" becomes
            // "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento".
            string fullEntityName = "Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao." + entityName;

            // The returned list can hold entries for several classes, which is why the next line
            // may filter it.
            List <BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject(fullEntityName, false, true);

            // With allComposition true the whole list is returned. Otherwise only entries whose
            // ClassName equals the unqualified entityName are kept, so the short name is compared,
            // not the full one built above.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        #endregion

        #region Get SecurityInfo
                
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed list of the namespace, the route prefix and an action-name pattern,
            // without touching the repository.
            return new string[] { "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao", "BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao/ActionName" };
        }
        
        #endregion

    
        #region Get Entities

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call to this route throws. Clients get an error response instead of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        #endregion
        
        #region Get Template Report

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template together with the two assemblies from the site's
            // bin folder into one archive. The archive is returned as a base64 string rather than
            // as binary content.
            BeltaroZip zipHelper = new BeltaroZip();
            // ReportExport resolves the relative reportPath to a full file path before it is added
            // to the archive.
            zipHelper.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath depends on HttpContext.Current, so this action only works inside an
            // ASP.NET request.
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            // The zip bytes are base64 encoded so they travel inside the string result.
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }

        #endregion

        #region Get Report DataSource
        
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport but without a template, carrying only the two
            // assemblies.
            BeltaroZip zipHelper = new BeltaroZip();
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }
        
        #endregion
        
        #region Domains

        #region GetDomainsInfo

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Handled entirely by DomainHelper; the domain-service repository is not created for
            // this call.
            return DomainHelper.GetDomainsInfo(domainNames);
        }
        
        #endregion

        #region GetDomainValues

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also answered by DomainHelper alone, returning the value-to-text pairs of one named
            // domain.
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #endregion

        #region CompositionEntities

        #region LookUpLjvLoja

        #region GetAll

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Returns the context's IQueryable without materialising it, so query options from the
            // client can still be applied before execution.
            return this.repository.Context.GetAllLookUpLjvLoja();
        }
        
        #endregion
        
        #region GetByEntitySearch

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The search JSON is parsed with includeCustomFilter set, unlike the typed parses used
            // for the root entities below. propertyName is passed alongside the parsed search.
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, includeCustomFilter: true));
        }

        #endregion

        #endregion

        #region LookUpLnfCondicaoPagamento

        #region GetAll

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Lookup list for payment conditions, returned unexecuted like the store lookup above.
            return this.repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }
        
        #endregion
        
        #region GetByEntitySearch

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse and call pattern as the store lookup search, applied to payment
            // conditions.
            return this.repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, includeCustomFilter: true));
        }

        #endregion

        #endregion
        #endregion

        #region Get BmEntityProperties
        
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Pure pass-through: the entity name and parent data path go to the context unchanged.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        #endregion

        #region Get Parent

        #region LnfCondicaoPagamento
        #region GetLnfCondicaoPagamento

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // Unfiltered query over the root entity; the context decides which associations it
            // includes.
            return this.repository.Context.GetLnfCondicaoPagamento();
        }
        #endregion

        #region GetLnfCondicaoPagamentoNoAssociations
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoNoAssociations()
        {
            // Variant without associations, the same one the export actions build on.
            return this.repository.Context.GetLnfCondicaoPagamentoNoAssociations();
        }
        #endregion

        #region GetLnfCondicaoPagamentoByEntitySearch
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch(string jEntitySearch)
        {
            // Both the parsed search and the raw JSON text are handed to the context. The parse is
            // bound to LnfCondicaoPagamento, with three false flags.
            return this.repository.Context.GetLnfCondicaoPagamentoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion

        #region GetLnfCondicaoPagamentoByEntitySearchNoAssociations
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same inputs as the previous action, but without associations. The Excel export and
            // sample actions reuse this query.
            return this.repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #endregion
        #endregion

        #region Export Excel

        #region LnfCondicaoPagamento
        #region GetLnfCondicaoPagamentoToExcel
        [Route("GetLnfCondicaoPagamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoToExcel(string[] parameters)
        {
            // The body is a positional array: [0] search JSON, [1] translated expression, [2]
            // column list. An array shorter than three throws an IndexOutOfRangeException before
            // any query is built.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var ExcelProperties = parameters[2];

            // Turns the column list into a dictionary. Keys are matched against property names
            // below, and a non-empty value becomes the column caption.
            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");
            
            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch, false, false, false);
            // The dynamic OrderBy string gives the export a fixed row order, ascending by
            // IdCondicaoPagamento, in both the in-memory and the paginated branch.
            var queryable = repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(bmEntitySearch, jEntitySearch).OrderBy("IdCondicaoPagamento asc");

            // Only the first element of the returned list is used, both for the visibility changes
            // and for the export's Metadata.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento");

            // If no columns were sent, the metadata keeps its own IsBrowsable, Caption and Order
            // values and the export follows them.
            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // A property is shown exactly when its name is a key in the column dictionary.
                    // Properties not listed are hidden.
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    // The caption is replaced only when a non-empty text was sent for that column.
                    // Otherwise the metadata caption stays.
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    // Order is the property's position among the dictionary keys. For keys
                    // [Descricao, IdCondicaoPagamento], Descricao gets 0, IdCondicaoPagamento gets
                    // 1, and every unlisted property gets -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            //  As planilhas do excel suportam mais de um milhão de registros.
            string RetExportExcel;
            // Count() runs the query once to size the export, and the chosen exporter then
            // enumerates it again. The visible-column count is taken after the loop above, so it
            // reflects the client's selection.
            if (queryable.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned)
                RetExportExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            }));
            else
                RetExportExcel = ExcelExportPagination<LnfCondicaoPagamento>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamento", new ExcelExportPagination<LnfCondicaoPagamento>.EntitiesToExport[] {
                new ExcelExportPagination<LnfCondicaoPagamento>.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });

            // The result is either the base64 workbook or the string produced by the paginated
            // exporter; callers must handle both forms.
            return RetExportExcel;
        }
        
        #endregion
        
        #region GetLnfCondicaoPagamentoToReportXml
        [Route("GetLnfCondicaoPagamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoToReportXml(string[] parameters)
        {
            // The body is six positional strings. Reading index 5 first fails with
            // IndexOutOfRangeException on a shorter array.
            string ReportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string ExcelProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws a FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");

            // The search is parsed from jQueryExpression, the second element here, not from the
            // first element as in the Excel action.
            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jQueryExpression, false, false, false);
            var queryable = repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(bmEntitySearch, jQueryExpression);

            // Metadata is requested with a second argument of true, unlike the Excel export of the
            // same entity.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", true);

            // Applies the same show, caption and order rules as the Excel export, so the report
            // columns follow the client's selection.
            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Describes the report by name strings: the data-source assembly, its type and the
            // member GetLnfCondicaoPagamento. The query text and service bus URL are carried along
            // so the report can fetch its data.
            ReportExport.EntitiesToExport reportEntitiesExport = new ReportExport.EntitiesToExport()
            {
                ReportName = ReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.CondicaoPagtoCompraPorCondicaoDataSource",
                DataSourceObject = "GetLnfCondicaoPagamento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };

            BeltaroZip zipHelper = new BeltaroZip();
            // The report XML is stored as a .trdx entry named after ReportName. For a name
            // "Condicoes" the entry is "Condicoes.trdx".
            zipHelper.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(reportEntitiesExport));

            // The same two bin assemblies go into the archive next to the report definition, as in
            // GetReportDataSource.
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            // Returned base64 encoded, like the other archive actions.
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }
        
        #endregion
        #endregion

        #region GetSampleLnfCondicaoPagamento
        
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetSampleLnfCondicaoPagamento(string details)
        {
            // A null search and an empty JSON string request the unfiltered query. Take(100) caps
            // the sample at 100 rows, and ToList loads them so FillDetails can change each object.
            List<LnfCondicaoPagamento> sample = this.repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details is a dash-separated list; empty parts are dropped. "A--B" becomes ["A","B"]
            // and "-" becomes an empty array.
            if (!details.IsNullOrEmpty())
            {
                foreach (var obj in sample)
                {
                    // Called once per loaded row with the shared context, two null arguments, the
                    // split names and the fixed value 5.
                    obj.FillDetails(this.repository.Context, null, null, details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries), 5);                    
                }
            }
            // Wraps the in-memory list, so no further database query runs when the result is
            // serialised.
            return sample.AsQueryable();
        }
    
        #endregion

        #endregion

        #region LnfCondicaoPagamentoFiltro
        #region GetLnfCondicaoPagamentoFiltro

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltro")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
        {
            // Unfiltered query over the filter entity, returned unexecuted.
            return this.repository.Context.GetLnfCondicaoPagamentoFiltro();
        }
        #endregion

        #region GetLnfCondicaoPagamentoFiltroNoAssociations
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations()
        {
            // Filter entity without associations, the base of its exports and sample.
            return this.repository.Context.GetLnfCondicaoPagamentoFiltroNoAssociations();
        }
        #endregion

        #region GetLnfCondicaoPagamentoFiltroByEntitySearch
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch(string jEntitySearch)
        {
            // The parse is bound to LnfCondicaoPagamentoFiltro, and the raw JSON goes along with
            // it.
            return this.repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion

        #region GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same as the previous action without associations, and reused by the filter entity's
            // Excel export.
            return this.repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion
        #endregion

        #region Export Excel

        #region LnfCondicaoPagamentoFiltro
        #region GetLnfCondicaoPagamentoFiltroToExcel
        [Route("GetLnfCondicaoPagamentoFiltroToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroToExcel(string[] parameters)
        {
            // Same three positional parameters as the payment-condition Excel export.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var ExcelProperties = parameters[2];

            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");
            
            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch, false, false, false);
            // Rows are ordered by IdCondicaoPagamentoFiltro ascending so that paginated output has
            // a stable order.
            var queryable = repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(bmEntitySearch, jEntitySearch).OrderBy("IdCondicaoPagamentoFiltro asc");

            // Metadata for the filter type drives which columns exist and their captions.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro");

            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            //  As planilhas do excel suportam mais de um milhão de registros.
            string RetExportExcel;
            // Same size rule as the parent export: rows × visible columns must be below
            // maxObjectExcelReturned for the in-memory path.
            if (queryable.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned)
                RetExportExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            }));
            else
                RetExportExcel = ExcelExportPagination<LnfCondicaoPagamentoFiltro>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamentoFiltro", new ExcelExportPagination<LnfCondicaoPagamentoFiltro>.EntitiesToExport[] {
                new ExcelExportPagination<LnfCondicaoPagamentoFiltro>.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });

            // Returns either the base64 workbook or the paginated exporter's string.
            return RetExportExcel;
        }
        
        #endregion
        
        #region GetLnfCondicaoPagamentoFiltroToReportXml
        [Route("GetLnfCondicaoPagamentoFiltroToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroToReportXml(string[] parameters)
        {
            // Same six positional parameters as the parent report action; parameters[5] must parse
            // as a boolean.
            string ReportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string ExcelProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");

            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jQueryExpression, false, false, false);
            var queryable = repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(bmEntitySearch, jQueryExpression);

            // Requested with the second argument true, matching the other report actions.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro", true);

            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The report's data-source member is GetLnfCondicaoPagamentoFiltro, naming the member
            // the report calls for its rows.
            ReportExport.EntitiesToExport reportEntitiesExport = new ReportExport.EntitiesToExport()
            {
                ReportName = ReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.CondicaoPagtoCompraPorCondicaoDataSource",
                DataSourceObject = "GetLnfCondicaoPagamentoFiltro",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };

            BeltaroZip zipHelper = new BeltaroZip();
            // The report definition entry is named ReportName plus ".trdx".
            zipHelper.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(reportEntitiesExport));

            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            // Base64 of the archive holding the definition and the two assemblies.
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }
        
        #endregion
        #endregion

        #region GetSampleLnfCondicaoPagamentoFiltro
        
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamentoFiltro")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetSampleLnfCondicaoPagamentoFiltro(string details)
        {
            // Loads at most 100 filter rows through the unfiltered no-association query and
            // returns them without filling any details.
            List<LnfCondicaoPagamentoFiltro> sample = this.repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }
    
        #endregion

        #endregion

        #region LnfCondicaoPagamentoFiltroParentComposition

        #region GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The parse is bound to the composition type; the query is answered by the matching
            // context method with no associations.
            return this.repository.Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        #endregion

        #endregion

        #region Export Excel

        #region LnfCondicaoPagamentoFiltro
        #region GetLnfCondicaoPagamentoFiltroParentCompositionToExcel
        [Route("GetLnfCondicaoPagamentoFiltroParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroParentCompositionToExcel(string[] parameters)
        {
            // Positional parameters: [0] search JSON, [1] translated expression, [2] column list.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            var ExcelProperties = parameters[2];

            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");
            
            // Rewrites type tokens so a search written for the filter entity parses against the
            // composition type. Replace is ordinal and case-sensitive, so only exact
            // "LnfCondicaoPagamentoFiltro{" matches change.
            jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamentoFiltro{", "LnfCondicaoPagamentoFiltroParentComposition{");
            // Applies the same rewrite to searches written for the payment condition.
            // "LnfCondicaoPagamento{...}" becomes
            // "LnfCondicaoPagamentoFiltroParentComposition{...}". Neither pattern occurs inside
            // the other's output, so the two replacements do not interfere.
            jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoFiltroParentComposition{");
            
            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jEntitySearch, false, false, false);
            // The rewritten JSON is used for both the parse and the raw text passed to the
            // context. Rows are ordered by IdCondicaoPagamentoFiltro.
            var queryable = repository.Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(bmEntitySearch, jEntitySearch).OrderBy("IdCondicaoPagamentoFiltro asc");

            // Column metadata comes from LnfCondicaoPagamentoFiltro, not from the composition
            // type, so the visible columns and captions follow the filter entity's definition.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro");

            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }
            
            //  As planilhas do excel suportam mais de um milhão de registros.
            string RetExportExcel;
            // On the paginated branch the export is labelled "LnfCondicaoPagamentoFiltro" while
            // rows come from the composition query.
            if (queryable.Count() * metadata[0].Properties.Count(p=>p.IsBrowsable) < maxObjectExcelReturned)
                RetExportExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            }));
            else
                RetExportExcel = ExcelExportPagination<LnfCondicaoPagamentoFiltroParentComposition>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamentoFiltro", new ExcelExportPagination<LnfCondicaoPagamentoFiltroParentComposition>.EntitiesToExport[] {
                new ExcelExportPagination<LnfCondicaoPagamentoFiltroParentComposition>.EntitiesToExport() { Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
            });

            return RetExportExcel;
        }
        
        #endregion
        
        #region GetLnfCondicaoPagamentoFiltroParentCompositionToReportXml
        [Route("GetLnfCondicaoPagamentoFiltroParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroParentCompositionToReportXml(string[] parameters)
        {
            // Six positional parameters, as in the other report actions.
            string ReportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string ExcelProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var ExcelPropertiesConversion = ExcelProperties.ConvertToDictionary(",", "[", ":", "]");

            // The query text gets the same two token rewrites as the Excel action before it is
            // parsed.
            jQueryExpression = jQueryExpression.Replace("LnfCondicaoPagamentoFiltro{", "LnfCondicaoPagamentoFiltroParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoFiltroParentComposition{");
            // The rewritten jQueryExpression is also the text stored in the report description
            // below, so the report data source receives composition-type tokens.
            var bmEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jQueryExpression, false, false, false);
            var queryable = repository.Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(bmEntitySearch, jQueryExpression);

            // Metadata is again that of LnfCondicaoPagamentoFiltro, requested with the second
            // argument true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro", true);

            if (ExcelPropertiesConversion.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = ExcelPropertiesConversion.ContainsKey(p.Name);
                    if (p.IsBrowsable && !ExcelPropertiesConversion[p.Name].IsNullOrEmpty()) p.Caption = ExcelPropertiesConversion[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(ExcelPropertiesConversion.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The data-source member named here is GetLnfCondicaoPagamentoFiltroParentComposition,
            // while Metadata describes the filter entity.
            ReportExport.EntitiesToExport reportEntitiesExport = new ReportExport.EntitiesToExport()
            {
                ReportName = ReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.CondicaoPagtoCompraPorCondicaoDataSource",
                DataSourceObject = "GetLnfCondicaoPagamentoFiltroParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };

            BeltaroZip zipHelper = new BeltaroZip();
            // The report definition is added under ReportName plus ".trdx".
            zipHelper.AddStringContent(ReportName + ".trdx", ReportExport.CreateXmlReport(reportEntitiesExport));

            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            zipHelper.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            // Returns the archive as base64.
            return Convert.ToBase64String(zipHelper.GetZipBytes());
        }
        
        #endregion
        #endregion

        #region GetSampleLnfCondicaoPagamentoFiltroParentComposition
        
        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamentoFiltroParentComposition")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetSampleLnfCondicaoPagamentoFiltroParentComposition(string details)
        {
            // Returns at most 100 composition rows, loaded by the unfiltered no-association query.
            List<LnfCondicaoPagamentoFiltroParentComposition> sample = this.repository.Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sample.AsQueryable();
        }
    
        #endregion

        #endregion

        #region SaveChanges

        #region SaveChanges

        [BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository. The result is held in a
            // local so it can still be returned after the context is disposed.
            SaveResult retorno = this.repository.SaveChanges(saveBundle);
            //  Faz um Dispose pra garantir que não haja problema de Transaction null
            ((DomainService)this.repository.Context).Dispose();
            // Returns the SaveResult captured before disposal.
            return retorno;
        }
        #endregion
        
        #endregion

    }
}
