/*
 * Exposes a Breeze Web API controller over two entity sets, GeoUnidadeFederacao and
 * LcfIcmsInterestadual, plus a composition view of the second. Every data call goes through one
 * lazily built DataServiceRepository, whose Context runs queries, supplies metadata and applies
 * saves. Each entity gets a query, a search, an Excel export and a report export. Search endpoints
 * parse the client's JSON search string into an expression and pass both it and the raw string to
 * the context. Export endpoints then change the browsable columns in the metadata as the client
 * asks. Reports and templates return as Base64 zip archives that include the two report DLLs from
 * the site's bin folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;

using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms;


namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Each Route below is appended to this prefix. The basic-auth filter covers every action, but
    /// only the entity and save endpoints also carry the controller-specific Authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsController : ApiController
    {
        /// <summary>
        /// Cell budget for the in-memory Excel path: rows times browsable columns must stay below
        /// this value, or the paginated exporter is used.
        /// </summary>
        private const Int32 maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazy repository property, left null until first use.
        /// </summary>
        DataServiceRepository<CadastroReferenciaCruzadaUfIcmsDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first access and reuses that instance for the rest of this
        /// controller's lifetime.
        /// </summary>
        DataServiceRepository<CadastroReferenciaCruzadaUfIcmsDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is registered for exactly the two entity types this
                    // controller serves.
                    _repository = new DataServiceRepository<CadastroReferenciaCruzadaUfIcmsDomainService>(new Type[]
                    {typeof(GeoUnidadeFederacao), typeof(LcfIcmsInterestadual)});

                    // Set only once, when the repository is created, so every later Context call
                    // runs with security enabled.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #region Generics
        /// <summary>
        /// Reports the full names of the controller assembly, the domain-service assembly and the
        /// model assembly the context reports. Reading DataAssembly builds the repository if it
        /// does not exist yet.
        /// </summary>
        [HttpGet, Route("AssemblyInfo")]
        public Object AssemblyInfo()
        {
            return new 
            {
                Assembly = typeof(BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsController).Assembly.FullName,
                ModelAssembly = typeof(CadastroReferenciaCruzadaUfIcmsDomainService).Assembly.FullName, 
                DataAssembly = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// This and the next three endpoints only forward to the context's client-generation
        /// helpers; erp is passed through unchanged.
        /// </summary>
        [HttpGet, Route("GetClientDomains")]
        public String[] GetClientDomains(Boolean erp = false)
        {
            var retorno = repository.Context.GetClientDomains(erp);

            return retorno;
        }

        [HttpGet, Route("GetClientService")]
        public String[] GetClientService(Boolean erp = false)
        {
            var retorno = repository.Context.GetClientService(erp);

            return retorno;
        }

        [HttpGet, Route("GetClientFactory")]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            var retorno = repository.Context.GetClientFactory(entityName, erp);

            return retorno;
        }

        [HttpGet, Route("GetClientFactoryCustomEvents")]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return retorno;
        }

        [HttpGet, Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition=false)
        {
            // The entity name is appended to the fixed model namespace, and only properties marked
            // browsable are requested.
            var retorno = repository.Context.GetMetaDataObject($"Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.{entityName}", showBrowsableOnly:true);

            // With allComposition false, only entries whose ClassName equals entityName exactly
            // are kept, which drops related classes the context may return with it.
            return allComposition ? retorno : retorno.Where(e => e.ClassName == entityName).ToList();
        }

        [HttpGet, Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed triple: the module namespace, the controller route name and an
            // action-name pattern under that route.
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms", "BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms/ActionName" };
        }
        
        [HttpGet, Route("GetEntities")]
        public Object[] GetEntities()
        {
            // This service has no local entity list, so the endpoint always throws.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet, Route("GetTemplateReport")]
        public String GetTemplateReport(String reportPath)
        {
            // Resolves the site root to an absolute path for the containment check below.
            var rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // Adds a trailing separator so the prefix test below cannot match a sibling folder
            // whose name only starts with the root's name, e.g. root "C:\site\" is not a prefix of
            // "C:\site2\x.trdx".
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                rootPath += Path.DirectorySeparatorChar;
            }

            // GetFullPath collapses ".." segments, so a reportPath such as "../x.trdx" resolves
            // outside the root and fails the next check.
            var templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));

            // Accepts only files inside the site root that have a .trdx extension, ignoring case
            // for both tests. Anything else raises ArgumentException naming reportPath.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !String.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));
            }

            // The template is zipped with the report DLL and the model DLL it depends on.
            BeltaroZip _zip = new BeltaroZip();

            _zip.AddFile(templatePath);
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            // The zip bytes are returned as a Base64 string so they can travel inside the JSON
            // response.
            return Convert.ToBase64String(_zip.GetZipBytes());
        }

        /// <summary>
        /// Same archive as GetTemplateReport but with only the two DLLs and no template.
        /// </summary>
        [HttpGet, Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            BeltaroZip _zip = new BeltaroZip();

            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(_zip.GetZipBytes());
        }
        #endregion

        /// <summary>
        /// Forwards straight to DomainHelper, with no repository involvement and no method-level
        /// authorization.
        /// </summary>
        [HttpGet, Route("GetDomainsInfo")]
        public String[] GetDomainsInfo(String domainNames) 
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet, Route("GetDomainValues")]
        public Dictionary<String,String> GetDomainValues(String domainName) 
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
    

        #region LookUpGeoUnidadeFederacao

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetAllLookUpGeoUnidadeFederacao")]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Uses the ParseFromJEntitySearch overload without an entity type and passes only the
            // parsed search. propertyName picks the lookup column.
            return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        /// <summary>
        /// Forwards to the context to list properties of entityName beneath the given parent data
        /// path.
        /// </summary>
        [HttpGet, Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        #region GeoUnidadeFederacao

        #region Methods

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetGeoUnidadeFederacao")]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacao()
        {
            // Returning IQueryable lets Breeze apply the request's query options before the query
            // runs.
            return repository.Context.GetGeoUnidadeFederacao();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetGeoUnidadeFederacaoNoAssociations")]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoNoAssociations()
        {
            return repository.Context.GetGeoUnidadeFederacaoNoAssociations();
        }
        
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetGeoUnidadeFederacaoByEntitySearch")]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearch(String jEntitySearch)
        {
            // The parsed expression and the original JSON string both reach the context, which
            // receives the raw text as well.
            return repository.Context.GetGeoUnidadeFederacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GeoUnidadeFederacao), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetGeoUnidadeFederacaoByEntitySearchNoAssociations")]
        public IQueryable<GeoUnidadeFederacao> GetGeoUnidadeFederacaoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GeoUnidadeFederacao), jEntitySearch), jEntitySearch);
        }
        
        #endregion

        #region Excel

        [HttpPost, Route("GetGeoUnidadeFederacaoToExcel")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetGeoUnidadeFederacaoToExcel([FromBody] String[] parameters)
        {
            // parameters is positional: [0] search JSON, [1] translated expression text for the
            // sheet, [2] column options. Fewer than three elements throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnsOptions = parameters[2];
            // Column options become a dictionary of property name to optional caption. Its key
            // order sets the column order later.
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GeoUnidadeFederacao), jEntitySearch);
            // A fixed order by IdUf keeps exported rows in a stable sequence. The ordering string
            // is parsed by dynamic LINQ.
            var result = repository.Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(jExpression, jEntitySearch).OrderBy("IdUf asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao");

            // With no column options, the metadata's own browsable flags, captions and order stay
            // as they are.
            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    // Hides every property the client did not name, so only the requested columns
                    // export.
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    // Replaces the caption only when the client supplied a non-empty one.
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    // Order is the property's position among the keys. With keys X then Y, X gets
                    // 0 and Y gets 1; hidden properties get -1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs a separate count query. For example, 100,000 rows times 20 columns is
            // 2,000,000, under 2,300,000, so the workbook is built in memory; 150,000 times 20 is
            // 3,000,000, so it goes to the paginated exporter.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // The large-result path hands the query to the paginated exporter under the
                // "GeoUnidadeFederacao" name and returns its string result, not Base64 workbook
                // bytes.
                return ExcelExportPagination<GeoUnidadeFederacao>.CreateExcelDocumentFileMapPath("GeoUnidadeFederacao", new[]
                {
                    new ExcelExportPagination<GeoUnidadeFederacao>.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                });
            }
        }
        #endregion

        #region Report

        [HttpPost, Route("GetGeoUnidadeFederacaoToReportXml")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetGeoUnidadeFederacaoToReportXml([FromBody] String[] parameters)
        {
            // Positional parameters: [0] report name, [1] search JSON, [2] translated expression,
            // [3] column options, [4] service bus URL, [5] media flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case and gives false for null.
            // Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GeoUnidadeFederacao), jEntitySearch);
            // The report query has no explicit ordering, unlike the Excel export.
            var result = repository.Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(jExpression, jEntitySearch);
            // This metadata call passes an extra true argument that the Excel path does not.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", true);

            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip _zip = new BeltaroZip();
            // Builds the report definition in memory and stores it as "<reportName>.trdx". The
            // data-source class, the method named by DataSourceObject, the raw search JSON and the
            // service bus URL are written into it.
            _zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CadastroReferenciaCruzadaUfIcmsDataSource",
                    DataSourceObject = "GetGeoUnidadeFederacao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));

            // The same two DLLs as the template endpoints are packed next to the generated
            // definition.
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(_zip.GetZipBytes());
        }
        #endregion

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetSampleGeoUnidadeFederacao")]
        public IQueryable<GeoUnidadeFederacao> GetSampleGeoUnidadeFederacao(string details)
        {
            // Runs a search with no expression and an empty string, takes at most 100 rows and
            // materializes them so details can be filled in memory.
            List<GeoUnidadeFederacao> retorno = repository.Context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a '-'-separated list. Empty segments are dropped, so "A--B" yields A and
            // B, and a null or empty value skips the fill step.
            if (!details.IsNullOrEmpty())
            {
                foreach (var sample in retorno)
                {
                    sample.FillDetails(repository.Context, details:details.Split(new []{'-'}, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            return retorno.AsQueryable<GeoUnidadeFederacao>();
        }

        #endregion
        #region LcfIcmsInterestadual

        #region Methods

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLcfIcmsInterestadual")]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadual()
        {
            // Same pattern as the GeoUnidadeFederacao endpoints, applied to LcfIcmsInterestadual.
            return repository.Context.GetLcfIcmsInterestadual();
        }

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLcfIcmsInterestadualNoAssociations")]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualNoAssociations()
        {
            return repository.Context.GetLcfIcmsInterestadualNoAssociations();
        }
        
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLcfIcmsInterestadualByEntitySearch")]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLcfIcmsInterestadualByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadual), jEntitySearch), jEntitySearch);
        }
        
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLcfIcmsInterestadualByEntitySearchNoAssociations")]
        public IQueryable<LcfIcmsInterestadual> GetLcfIcmsInterestadualByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadual), jEntitySearch), jEntitySearch);
        }
        
        #endregion

        #region Excel

        [HttpPost, Route("GetLcfIcmsInterestadualToExcel")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetLcfIcmsInterestadualToExcel([FromBody] String[] parameters)
        {
            // Same flow as the GeoUnidadeFederacao Excel export. Only the entity type, the order
            // key IdIcmsInterestadual and the pagination name differ.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnsOptions = parameters[2];
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadual), jEntitySearch);
            var result = repository.Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(jExpression, jEntitySearch).OrderBy("IdIcmsInterestadual asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual");

            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Uses the same rows-times-browsable-columns cell budget as the other exports.
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                return ExcelExportPagination<LcfIcmsInterestadual>.CreateExcelDocumentFileMapPath("LcfIcmsInterestadual", new[]
                {
                    new ExcelExportPagination<LcfIcmsInterestadual>.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                });
            }
        }
        #endregion

        #region Report

        [HttpPost, Route("GetLcfIcmsInterestadualToReportXml")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetLcfIcmsInterestadualToReportXml([FromBody] String[] parameters)
        {
            // Same positional layout as the GeoUnidadeFederacao report. The written data-source
            // method is GetLcfIcmsInterestadual.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadual), jEntitySearch);
            var result = repository.Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(jExpression, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual", true);

            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip _zip = new BeltaroZip();
            _zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CadastroReferenciaCruzadaUfIcmsDataSource",
                    DataSourceObject = "GetLcfIcmsInterestadual",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));

            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(_zip.GetZipBytes());
        }
        #endregion

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetSampleLcfIcmsInterestadual")]
        public IQueryable<LcfIcmsInterestadual> GetSampleLcfIcmsInterestadual(string details)
        {
            // Returns at most the first 100 rows from an unfiltered search, materialized before
            // wrapping as IQueryable.
            List<LcfIcmsInterestadual> retorno = repository.Context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return retorno.AsQueryable<LcfIcmsInterestadual>();
        }
        #endregion

        #region LcfIcmsInterestadualParentComposition

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations")]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Search endpoint for the composition type, parsed against that type rather than
            // LcfIcmsInterestadual.
            return repository.Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadualParentComposition), jEntitySearch), jEntitySearch);
        }

        #region Excel

        [HttpPost, Route("GetLcfIcmsInterestadualParentCompositionToExcel")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetLcfIcmsInterestadualParentCompositionToExcel([FromBody] String[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnsOptions = parameters[2];
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            // The client's search names its entity as LcfIcmsInterestadual or GeoUnidadeFederacao.
            // Both markers are renamed to the composition type so the parse below targets that
            // type. Each result no longer contains its search text, so running the two
            // replacements in either order gives the same string.
            jEntitySearch = jEntitySearch.Replace("LcfIcmsInterestadual{", "LcfIcmsInterestadualParentComposition{");

            jEntitySearch = jEntitySearch.Replace("GeoUnidadeFederacao{", "LcfIcmsInterestadualParentComposition{");

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadualParentComposition), jEntitySearch);
            // Queries the composition but sorts by IdIcmsInterestadual, so the composition must
            // expose that property for the dynamic order to parse.
            var result = repository.Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(jExpression, jEntitySearch).OrderBy("IdIcmsInterestadual asc");
            // Column metadata comes from LcfIcmsInterestadual, not from the composition type, so
            // column options are matched against LcfIcmsInterestadual property names.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual");

            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // The paginated export file is named after LcfIcmsInterestadual, even though the
                // rows are composition entities.
                return ExcelExportPagination<LcfIcmsInterestadualParentComposition>.CreateExcelDocumentFileMapPath("LcfIcmsInterestadual", new[]
                {
                    new ExcelExportPagination<LcfIcmsInterestadualParentComposition>.EntitiesToExport()
                    {
                            Entities = result,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                    }
                });
            }
        }
        #endregion

        #region Report

        [HttpPost, Route("GetLcfIcmsInterestadualParentCompositionToReportXml")]
        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        public string GetLcfIcmsInterestadualParentCompositionToReportXml([FromBody] String[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsOptions = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnsMandatory = columnsOptions.ConvertToDictionary(",", "[", ":", "]"); // Parse Columns with Mandatory 

            // Same marker renaming as the Excel export. The rewritten string is also the
            // JQueryExpression stored in the report definition.
            jEntitySearch = jEntitySearch.Replace("LcfIcmsInterestadual{", "LcfIcmsInterestadualParentComposition{");
            jEntitySearch = jEntitySearch.Replace("GeoUnidadeFederacao{", "LcfIcmsInterestadualParentComposition{");

            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfIcmsInterestadualParentComposition), jEntitySearch);
            var result = repository.Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(jExpression, jEntitySearch);
            // As in the Excel export, metadata is LcfIcmsInterestadual's, with the extra true
            // argument used by the report path.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadual", true);

            if (columnsMandatory.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columnsMandatory.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnsMandatory[p.Name].IsNullOrEmpty()) p.Caption = columnsMandatory[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnsMandatory.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip _zip = new BeltaroZip();
            // DataSourceObject names the composition method, so the generated report reads through
            // GetLcfIcmsInterestadualParentComposition.
            _zip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.CadastroReferenciaCruzadaUfIcmsDataSource",
                    DataSourceObject = "GetLcfIcmsInterestadualParentComposition",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia,
                }));

            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(_zip.GetZipBytes());
        }
        #endregion

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpGet, Route("GetSampleLcfIcmsInterestadualParentComposition")]
        public IQueryable<LcfIcmsInterestadualParentComposition> GetSampleLcfIcmsInterestadualParentComposition(string details)
        {
            // At most the first 100 composition rows from an unfiltered search, materialized
            // before wrapping.
            List<LcfIcmsInterestadualParentComposition> retorno = repository.Context.GetLcfIcmsInterestadualParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return retorno.AsQueryable<LcfIcmsInterestadualParentComposition>();
        }
        #endregion

        #region SaveChanges

        [BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsControllerAuthorize]
        [HttpPost, Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Hands the Breeze save bundle to the repository and keeps its SaveResult for the
            // response.
            var result = repository.SaveChanges(saveBundle);
            // Disposes the context after a successful save. The repository field still points at
            // this context afterwards.
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}
