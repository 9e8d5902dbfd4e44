/*
 * Serves the tax legal-text records (LcfImpostoTextoLegal) over HTTP through two controllers: a
 * Breeze Web API controller under the BeltaroAdmApoioFederadoTextoLegal route prefix and an OData
 * feed controller. Both build their data access lazily on first use and set IsSecure on the
 * context before handing it out. Queries, lookups, metadata requests and saves are passed straight
 * to that context, so most endpoints are thin wrappers. The export endpoints do more: they reshape
 * entity metadata from a caller-supplied column list, then build an Excel file or a zipped report
 * definition and return it as a string. Most data endpoints carry the authorize attribute defined
 * last, which checks a permission key built from the system, controller and action names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Data.Entity;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Data.Entity.Validation;
using System.Transactions;

using Beltaro.Adm.Apoio.Federado.BV.TextoLegal;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Business.Tools; 

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level filter applies to every action, including the metadata endpoints that carry
    /// no per-action authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoTextoLegal")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoTextoLegalController : ApiController
    {
        /// <summary>
        /// Limit on rows multiplied by exported columns: below it the Excel export builds the
        /// workbook in one call, and at or above it the paginated exporter is used.
        /// </summary>
        private const Int32 maxObjectExcelReturned = 2300000;

        #region Construtores
        /// <summary>
        /// Backing field for repository; it stays null until an endpoint touches repository, so
        /// endpoints such as GetSecurityInfo or the domain lookups never create one.
        /// </summary>
        DataServiceRepository<TextoLegalDomainService> _repository = null;

        DataServiceRepository<TextoLegalDomainService> repository
        {
            get
            {
                // The repository is created once per controller instance with LcfImpostoTextoLegal
                // as its only registered entity type, and IsSecure is set before any caller gets
                // it.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<TextoLegalDomainService>(
                        new[] {
                            typeof(LcfImpostoTextoLegal)
                        }
                    );
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroAdmApoioFederadoTextoLegalController()
        {
        }
        #endregion Construtores

        #region Informações da Assemblies

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns three assembly identities: this controller's, the domain service's, and the
            // model assembly name reported by the context; reading the third creates the
            // repository.
            return new
            {
                Assembly1 = typeof(BeltaroAdmApoioFederadoTextoLegalController).Assembly.FullName,
                Assembly2 = typeof(TextoLegalDomainService).Assembly.FullName,
                Assembly3 = this.repository.Context.GetModelAssemblyName()
            };
        }

        #endregion Informações da Assemblies

        #region Métodos para recuperar informações de meta dados

        /// <summary>
        /// Each client-metadata endpoint forwards the optional erp flag, false when it is absent
        /// from the query string, to the context and returns the context's string array unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            var ret = this.repository.Context.GetClientDomains(erp);
            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            var ret = this.repository.Context.GetClientService(erp);
            return ret;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            var ret = this.repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            var ret = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the TextoLegal namespace, so "LcfImpostoTextoLegal"
            // becomes "Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal"; with the
            // default empty name, the requested name ends in the dot.
            var ret = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TextoLegal." + entityName, false, true);
            // With allComposition the whole list is returned; otherwise only entries whose
            // ClassName equals the short entityName are kept, so a name that matches none of them
            // yields an empty list.
            return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            // The first two values match the ones the authorize attribute below uses; the third
            // holds the literal text ActionName, where the attribute substitutes the real action
            // name.
            return new String[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoTextoLegal", "BeltaroAdmApoioFederadoTextoLegal/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // Every call raises an exception saying there are no 'LocalServices' for this service,
            // so this route never returns data.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // Packs the requested template and the two assemblies from the site's bin folder into
            // one zip and returns its bytes as Base64 text; HttpContext.Current must exist, so
            // this works only inside an ASP.NET request.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            // Builds the same zip as GetTemplateReport, but without a template: it holds only the
            // Reports assembly and the main assembly.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll")); 
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion Métodos para recuperar informações de meta dados

        #region Métodos para Recuperação de Domínios

        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // Domain data comes from the static DomainHelper rather than the repository, so
            // neither domain endpoint creates the repository.
            return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion Métodos para Recuperação de Domínios

        #region Métodos para Recuperação das Lookup Entity

        /// <summary>
        /// Each lookup type has two endpoints: GetAll returns the context's queryable as is, and
        /// ByEntitySearch parses the JSON search with the flag set to true before passing it on
        /// with the property name.
        /// </summary>
        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return this.repository.Context.GetAllLookUpLcfImposto();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(String propertyName, String jEntitySearch)
        {
            // The JSON is parsed here, so malformed input fails inside EntitySearch before the
            // context is called; the same pattern repeats for each lookup type below.
            return this.repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoCst")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            return this.repository.Context.GetAllLookUpLcfImpostoCst();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpLcfImpostoCstByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfImpostoCstByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpLcfImpostoModalidadeBase")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            return this.repository.Context.GetAllLookUpLcfImpostoModalidadeBase();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpLcfImpostoModalidadeBaseByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpLcfOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return this.repository.Context.GetAllLookUpLcfOperacao();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpLcfOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetAllLookUpLcfFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return this.repository.Context.GetAllLookUpLcfFinalidade();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLookUpLcfFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion Métodos para Recuperação das Lookup

        #region Métodos para Recuperação de metadados do Business

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion Métodos para Recuperação de metadados do Business

        #region Métodos para Consultar no banco

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLcfImpostoTextoLegal")]
        [HttpGet]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegal()
        {
            // The plain query and its NoAssociations variant differ only in which context method
            // runs; the NoAssociations form is the one reused by the exports, the sample and the
            // feed's search and list endpoints.
            return this.repository.Context.GetLcfImpostoTextoLegal();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLcfImpostoTextoLegalNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalNoAssociations()
        {
            return this.repository.Context.GetLcfImpostoTextoLegalNoAssociations();
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLcfImpostoTextoLegalByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearch(String jEntitySearch)
        {
            // The search is parsed against LcfImpostoTextoLegal with all three flags false, and
            // the context receives both the parsed form and the original JSON.
            return this.repository.Context.GetLcfImpostoTextoLegalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoTextoLegal), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetLcfImpostoTextoLegalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearchNoAssociations(String jEntitySearch)
        {
            return this.repository.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoTextoLegal), jEntitySearch, false, false, false), jEntitySearch);
        }
        
        #endregion Métodos para Consultar no banco

        #region Métodos para exportar os dados 
        
        [Route("GetLcfImpostoTextoLegalToExcel")]
        [HttpPost]
        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        public String GetLcfImpostoTextoLegalToExcel(String[] parameters)
        {
            // parameters is positional: search JSON, translated expression, then column list; an
            // array with fewer than three entries throws IndexOutOfRangeException.
            String jEntitySearch = parameters[0];
            String jExpressionTranslated = parameters[1];
            String propertiesToExport = parameters[2];

            // The column list becomes a dictionary keyed by property name; a non-empty value
            // replaces that column's caption.
            Dictionary<String, String> properties = propertiesToExport.ConvertToDictionary(",", "[", ":", "]");
            String jEntitySearch2 = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoTextoLegal), jEntitySearch, false, false, false);
            // Rows are sorted by IdImpostoTextoLegal ascending before either export path receives
            // them.
            IQueryable<LcfImpostoTextoLegal> entities = this.repository.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(jEntitySearch2, jEntitySearch).OrderBy("IdImpostoTextoLegal asc");

            List<BeltaroEntityReferenceInfo> args = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", false, false);
            // With an empty column list the metadata stays as returned. Otherwise only args[0] is
            // reshaped: each property missing from the list is hidden with Order -1, and each
            // listed one takes its position among the dictionary keys. For example, keys A then B
            // give A order 0 and B order 1.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in args[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<String>(), property.Name) : -1;
                }
            }

            // Count() runs a separate count query first. For example, 40,000 rows with 25
            // browsable columns is 1,000,000, under 2,300,000, so the workbook is built in one
            // call and Base64-encoded. 100,000 rows with 25 columns is 2,500,000, so the paginated
            // exporter runs and its string is returned as it is.
            String zipContent = entities.Count() * args[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
                        Metadata = args.First<BeltaroEntityReferenceInfo>(),
                        JExpressionTranslated = jExpressionTranslated
                    } })) :
                ExcelExportPagination<LcfImpostoTextoLegal>.CreateExcelDocumentFileMapPath("LcfImpostoTextoLegal", new ExcelExportPagination<LcfImpostoTextoLegal>.EntitiesToExport[] { new ExcelExportPagination<LcfImpostoTextoLegal>.EntitiesToExport
                {
                    Entities = entities,
                    Metadata = args.First<BeltaroEntityReferenceInfo>(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            return zipContent;
        }
        
        [Route("GetLcfImpostoTextoLegalToReportXml")]
        [HttpPost]
        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        public String GetLcfImpostoTextoLegalToReportXml(String[] parameters)
        {
            // Six positional entries: report name, search JSON, translated expression, column
            // list, service bus URL and media flag; the flag must read true or false (case
            // ignored) or Convert.ToBoolean throws FormatException, and a shorter array throws
            // IndexOutOfRangeException.
            String reportName = parameters[0];
            String jEntitySearch = parameters[1];
            String jExpressionTranslated = parameters[2];
            String propertiesToExport = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> properties = propertiesToExport.ConvertToDictionary(",", "[", ":", "]");
            String jEntitySearch2 = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoTextoLegal), jEntitySearch, false, false, false);
            IQueryable<LcfImpostoTextoLegal> entities = this.repository.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(jEntitySearch2, jEntitySearch);
            // The metadata is requested with the second argument true here, whereas the Excel
            // export passes false.
            List<BeltaroEntityReferenceInfo> args = this.repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", true, false);
            
            // Applies the same column hiding, captions and ordering as the Excel export.
            if (properties.Count > 0)
            {
                foreach (PropertyDefinitions property in args[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty())
                        property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<String>(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The definition is stored in the zip as reportName plus ".trdx" and names
            // TextoLegalDataSource and its GetLcfImpostoTextoLegal member as the data source; it
            // carries the search JSON, translated expression, service bus URL and media flag, not
            // rows.
            zip.AddStringContent(
                reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = args.First<BeltaroEntityReferenceInfo>(),
                    DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.TextoLegalDataSource",
                    DataSourceObject = "GetLcfImpostoTextoLegal",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Adds the same two assemblies that GetReportDataSource returns alongside the report
            // definition.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        #endregion Métodos para exportar os dados
        
        #region Métodos para exibir os dados de amostra

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("GetSampleLcfImpostoTextoLegal")]
        [HttpGet]
        public IQueryable<LcfImpostoTextoLegal> GetSampleLcfImpostoTextoLegal(String details)
        {
            // Runs an unfiltered search, keeps the first 100 rows and materializes them with
            // ToList, so the database work ends here; anything later composed on the returned
            // queryable runs in memory over at most 100 rows.
            List<LcfImpostoTextoLegal> entities = this.repository.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(null, "").Take(100).ToList<LcfImpostoTextoLegal>();
            return entities.AsQueryable<LcfImpostoTextoLegal>();
        }
        #endregion Métodos para exibir os dados de amostra

        #region Métodos para SaveChanges e suas dependencias

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The client's save bundle goes to the repository with null as the second argument;
            // the result is captured before the context is disposed, and any later use of this
            // instance's repository would reach that disposed context.
            SaveResult result = this.repository.SaveChanges(saveBundle, null);
            this.repository.Context.Dispose();
            return result;
        }
        #endregion Métodos para SaveChanges e suas dependencias
    }

    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoTextoLegalFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; it is created on first access with IsSecure set and kept for
        /// the life of this controller instance.
        /// </summary>
        private TextoLegalDomainService _context = null;

        public TextoLegalDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new TextoLegalDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalById([FromODataUri] Guid key0)
        {
            // Looks the record up by its Guid key; a match comes back as a one-element queryable,
            // and a missing key returns null rather than an empty sequence.
            LcfImpostoTextoLegal entity = this.Context.GetLcfImpostoTextoLegalByKey(key0);
            if (entity != null) return new[] { entity }.AsQueryable<LcfImpostoTextoLegal>(); else return null;
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegalByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Here the search arrives Base64-encoded and is decoded to UTF-8 JSON before parsing,
            // so text that is not valid Base64 throws FormatException; an empty or null search, or
            // a null result from the context, returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LcfImpostoTextoLegal> result = this.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoTextoLegal), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable<LcfImpostoTextoLegal>();
            }
            
            return null;
        }

        [BeltaroAdmApoioFederadoTextoLegalControllerAuthorize]
        public IQueryable<LcfImpostoTextoLegal> GetLcfImpostoTextoLegal()
        {
            // Unfiltered list: it passes a null parsed search and empty JSON, the same call the
            // sample endpoint makes before applying its 100-row limit.
            return this.Context.GetLcfImpostoTextoLegalByEntitySearchNoAssociations(null, "").AsQueryable<LcfImpostoTextoLegal>();
        }
    }

    public class BeltaroAdmApoioFederadoTextoLegalControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the key as system#controller#controller/action, so the SaveChanges action
            // checks
            // "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoTextoLegal#BeltaroAdmApoioFederadoTextoLegal/SaveChanges";
            // the allow or deny decision is made by BeltaroAutorization.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoTextoLegal", actionContext.ActionDescriptor.ActionName));
        }
    }
}
