/*
 * Serves the stock deposit entity StkDeposito over HTTP through two controllers and an
 * authorization attribute. The Breeze controller handles metadata, lookups, queries, Excel and
 * report exports, and saves, all through one lazily built repository whose DepositoDomainService
 * context is marked secure. Export actions all follow the same path: parse a JSON entity search,
 * query without associations, reshape the column metadata, then return Base64 or a helper's
 * string. The OData feed controller keeps its own lazily built context for key and search queries.
 * Most actions are guarded by the attribute at the end, which builds a permission key from the
 * module, controller and action name.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider.EF6;
using Beltaro.Data;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.Deposito;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http.OData;
using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Operacional.BM;
using Microsoft.Data.Edm;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCadastroBaseDeposito")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseDepositoController : ApiController
    {
        /// <summary>
        /// Stays null until the repository property first builds it, so each controller instance
        /// creates at most one repository.
        /// </summary>
        DataServiceRepository<DepositoDomainService> _repository = null;

        /// <summary>
        /// Limit on rows multiplied by visible columns for the single-file Excel export. For
        /// example, 100,000 rows times 25 visible columns gives 2,500,000, which is not below the
        /// limit, so the paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        [Route("ExisteMovimentacaoEstoque")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public bool ExisteMovimentacaoEstoque(int idStkDeposito)
        {
            // Queries a separate BeltaroOperacional context rather than the repository. It returns
            // true as soon as any STK_ROMANEIO_ITEM row references the given deposit id, and false
            // for an id that nothing references.
            BeltaroOperacional BeltaroOperacional = new BeltaroOperacional();
            return BeltaroOperacional.STK_ROMANEIO_ITEM
                                .Where(w => w.ID_STK_DEPOSITO == idStkDeposito)
                                .Any();
        }

        private DataServiceRepository<DepositoDomainService> repository
        {
            get
            {
                // Built on first access, so actions that never touch the repository never create a
                // domain service.
                if (_repository == null)
                {
                    // StkDeposito is the only entity type handed to the repository.
                    Type[] typesRequest = new Type[] { typeof(StkDeposito) };
                    _repository = new DataServiceRepository<DepositoDomainService>(typesRequest);
                    // Marks the context secure before it is returned, so no caller sees an
                    // unsecured context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading ContextModel goes through the repository property, so this call also creates
            // the repository if it does not yet exist.
            return new
            {
                Controller = typeof(BeltaroOperacionalCadastroBaseDepositoController).Assembly.FullName,
                DomainService = typeof(DepositoDomainService).Assembly.FullName,
                ContextModel = repository.Context.GetModelAssemblyName()
            };
        }


        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed unchanged to the context. The same holds for the three
            // client-generation endpoints that follow.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The name is appended to the Deposito namespace, so a null or empty entityName
            // queries the bare namespace ending in a dot. Unless allComposition is true, only
            // entries whose ClassName equals entityName exactly are kept.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Deposito." + Convert.ToString(entityName), false, true);
            return allComposition
                        ? result
                        : result.Where(e => e.ClassName == entityName
                        ).ToList();
        }
        
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three strings are the same module, controller and action-name pieces that the
            // authorize attribute formats into its permission key.
            return new string[]
            {
              "Beltaro.Operacional.CadastroBase.BV", 
              "BeltaroOperacionalCadastroBaseDeposito", 
              "BeltaroOperacionalCadastroBaseDeposito/ActionName"
            };
        }
        
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, whatever the input.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the resolved report template with the two report and domain assemblies from
            // the site's bin folder, then returns the zip as Base64 text.
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport but without a template, so only the two assemblies
            // are zipped.
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup search is parsed with the flag true and without an entity type, unlike
            // the StkDeposito searches below, which pass typeof(StkDeposito).
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetStkDeposito")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDeposito()
        {
            // Returns the query with associations. The NoAssociations variants below return the
            // bare entity.
            return repository.Context.GetStkDeposito();
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetStkDepositoNoAssociations")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoNoAssociations()
        {
            return repository.Context.GetStkDepositoNoAssociations();
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearch(string jEntitySearch)
        {
            // The context receives both the parsed search and the raw JSON it came from.
            return repository.Context.GetStkDepositoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetStkDepositoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkDepositoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkDepositoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public string GetStkDepositoToExcel(string[] parameters)
        {
            // parameters needs at least three elements: entity search JSON, translated expression,
            // and column configuration. A shorter array throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columns = parameters[2];
            Dictionary<string, string> columnsConfiguration = columns.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch);
            // Sorts by IdStkDeposito ascending with a dynamic LINQ string, so exported rows come
            // out in a stable order.
            var resultQuery = repository.Context.GetStkDepositoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkDeposito asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito");
            // With an empty column configuration, the metadata keeps its own visibility, captions
            // and order.
            if (columnsConfiguration.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in the configuration. A
                    // non-empty value for that key replaces the caption.
                    property.IsBrowsable = columnsConfiguration.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsConfiguration[property.Name].IsNullOrEmpty())
                        property.Caption = columnsConfiguration[property.Name];

                    // Order is the property's position among the configuration keys. With keys
                    // Nome then IdStkDeposito, Nome gets 0, IdStkDeposito gets 1, and every hidden
                    // property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsConfiguration.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Count() runs a database query here, before the export runs. Below the limit, the
            // whole file is built in memory and Base64-encoded. Otherwise the paginated exporter's
            // string is returned as it stands.
            if (resultQuery.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        // The same sorted query and adjusted metadata feed either branch.
                        Entities = resultQuery,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkDeposito>.CreateExcelDocumentFileMapPath("StkDeposito", new ExcelExportPagination<StkDeposito>.EntitiesToExport[]
                        {
                            new ExcelExportPagination<StkDeposito>.EntitiesToExport
                            {
                                Entities = resultQuery,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        });

        }

        [Route("GetStkDepositoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public string GetStkDepositoToReportXml(string[] parameters)
        {
            // parameters needs six elements. The sixth goes through Convert.ToBoolean, which
            // accepts only true or false text and treats null as false.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> columnsConfiguration = columns.ConvertToDictionary();

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jQueryExpression);
            // Here the raw JSON passed to the context is the query expression, the second
            // parameter, not the translated expression.
            IQueryable<StkDeposito> resultQuery = repository.Context.GetStkDepositoByEntitySearchNoAssociations(entitySearch, jQueryExpression);

            // Metadata is requested with the extra flag true, unlike the Excel export.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito", true);
            if (columnsConfiguration.Count > 0)
            {
                // Same column reshaping as the Excel export: unlisted properties are hidden with
                // order -1, and listed ones take the configured caption and key position.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = columnsConfiguration.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsConfiguration[property.Name].IsNullOrEmpty())
                        property.Caption = columnsConfiguration[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsConfiguration.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();
            // The generated XML is stored as reportName.trdx. It names the Reports assembly's
            // DepositoDataSource and its GetStkDeposito member as the data source, and carries
            // both expressions and the service bus URL for the report to use.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.DepositoDataSource",
                DataSourceObject = "GetStkDeposito",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            
            // The same two assemblies ship alongside the report definition, so the receiver gets
            // the data source class together with the definition.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("GetSampleStkDeposito")]
        [HttpGet]
        public IQueryable<StkDeposito> GetSampleStkDeposito(string details)
        {
            // details is ignored. The first 100 unfiltered rows are loaded into a list, so any
            // further query applied to the returned queryable runs in memory over those rows only.
            List<StkDeposito> search = repository.Context.GetStkDepositoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return search.AsQueryable();
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The result is captured first, then the context is disposed, and the captured result
            // is returned.
            SaveResult salvaRetorno = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return salvaRetorno;
        }
    }

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseDepositoFeedController : ODataController
    {
        /// <summary>
        /// Separate from the Breeze controller's repository, so the feed builds its own domain
        /// service.
        /// </summary>
        private DepositoDomainService _context;
        public DepositoDomainService Context {
            get {
                // Created on first use and marked secure before any query runs.
                if (_context == null)
                {
                    _context = new DepositoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public IQueryable<StkDeposito> GetStkDepositoById([FromODataUri] int key0)
        {
            // key0 is the OData key value for IdStkDeposito lookup. A found entity is wrapped in a
            // one-element queryable; a missing one yields null.
            StkDeposito result = Context.GetStkDepositoByKey(key0);

            if (result != null)
                return new StkDeposito[] { result }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public IQueryable<StkDeposito> GetStkDepositoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null without querying.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The OData parameter carries Base64-encoded UTF-8 JSON and is decoded before
                // parsing. Text that is not valid Base64 makes FromBase64String throw
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkDeposito> result = Context.GetStkDepositoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkDeposito), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalCadastroBaseDepositoControllerAuthorize]
        public IQueryable<StkDeposito> GetStkDeposito()
        {
            // A null search with empty JSON returns every deposit, without associations.
            return Context.GetStkDepositoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalCadastroBaseDepositoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Builds the key as module#controller#controller/action. For the GetStkDeposito action
            // this gives
            // Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseDeposito#BeltaroOperacionalCadastroBaseDeposito/GetStkDeposito,
            // which is the GetSecurityInfo pattern with the real action name filled in.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                     "Beltaro.Operacional.CadastroBase.BV",
                     "BeltaroOperacionalCadastroBaseDeposito",
                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
