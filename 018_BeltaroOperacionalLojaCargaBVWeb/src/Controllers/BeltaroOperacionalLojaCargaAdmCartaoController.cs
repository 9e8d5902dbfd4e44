/*
 * Exposes a Web API controller under the BeltaroOperacionalLojaCargaAdmCartao route prefix for
 * four entity sets: LjvAdmCartaoTarifa, LjvLoteBancoLoja, LjvTefRede and FinCredenciadoraCartao.
 * It also serves metadata, domain lookups, report packages and saves. Most actions go through one
 * lazily built DataServiceRepository whose Context does the querying, so the first read of the
 * repository property in an instance fixes its registered types and secure mode. Each entity gets
 * the same family of actions: plain and search-filtered queries, an Excel export, a
 * report-definition package, a 100-row sample, and a two-step flow that caches a search under a
 * Guid and later queries by that Guid. Zips and in-memory Excel files come back as Base64 strings,
 * and SaveChanges disposes the context after saving.
 */
using Breeze.WebApi2;
using System;
using System.Linq;
using System.Web.Http;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.AdmCartao;
using EntitiesToExport = Beltaro.Tools.ExcelExport.EntitiesToExport;
using Beltaro.Operacional.Loja.Carga.BV;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Beltaro.Operacional.Loja.Carga.BV.Domains;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, e.g. GET
    /// BeltaroOperacionalLojaCargaAdmCartao/GetLjvTefRede. The BreezeController attribute lets
    /// Breeze apply the client's query options to the IQueryable results that actions return.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaAdmCartao")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaAdmCartaoController : ApiController
    {
        /// <summary>
        /// Cap on rows multiplied by visible columns for the Excel actions. A product below it is
        /// written as one in-memory file; a product at or above it goes through
        /// ExcelExportPagination. Example: 50,000 rows × 46 columns = 2,300,000, which is not below
        /// the cap, so that export is paginated.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for repository; it stays null until the property is first read in this
        /// controller instance.
        /// </summary>
        private DataServiceRepository<AdmCartaoDomainService> _repository = null;
        /// <summary>
        /// Builds the repository on first read and returns the same instance on every later read in
        /// this controller instance.
        /// </summary>
        private DataServiceRepository<AdmCartaoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The type array names the entity classes this repository is built for, the
                    // same four that have regions of actions below.
                    _repository = new DataServiceRepository<AdmCartaoDomainService>(new Type[]{ typeof(FinCredenciadoraCartao), 
																						typeof(LjvAdmCartaoTarifa), 
																						typeof(LjvLoteBancoLoja), 
																						typeof(LjvTefRede)});
                    // Set once, right after construction and before the repository is handed to
                    // any caller, so every query and save through this instance runs with IsSecure
                    // true.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalLojaCargaAdmCartaoController() : base() { }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading repository here builds it if needed, because the data assembly name comes
            // from the context, while the other two names come straight from type metadata.
            return new { AssemblyName = typeof(BeltaroOperacionalLojaCargaAdmCartaoController).Assembly.FullName, ModelAssemblyName = typeof(AdmCartaoDomainService).Assembly.FullName, DataAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // erp defaults to false when the query string omits it; the array is whatever the
            // context reports for that flag.
            string[] ret = this.repository.Context.GetClientDomains(erp);
            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] ret = this.repository.Context.GetClientService(erp);
            return ret;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded unchanged with the erp flag; the context decides which
            // factory entries match it.
            string[] ret = this.repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] ret = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The context expects a fully qualified class name, so the AdmCartao namespace is
            // prefixed; entityName "LjvTefRede" becomes
            // "Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede".
            var ret = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.AdmCartao." + entityName, false, true);
            // When allComposition is false, only entries whose ClassName equals entityName exactly
            // (a case-sensitive comparison) are kept. When it is true, the context's list is
            // returned untouched.
            return allComposition ? ret : ret.Where(e => (e.ClassName == entityName)).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed entries regardless of the request: the namespace, the route
            // prefix, and the prefix followed by "/ActionName".
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaAdmCartao", "BeltaroOperacionalLojaCargaAdmCartao/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any client calling this endpoint gets an error response instead of
            // an entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region Template Report
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested template and two assemblies from the site's bin folder into one
            // zip, then Base64-encodes the bytes so the package fits in a string response.
            BeltaroZip ziptemp = new BeltaroZip();
            // reportPath is turned into a full path by ReportExport before it is added to the zip.
            ziptemp.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath turns the app-relative "~/bin" path into a physical path; it relies on
            // HttpContext.Current, so it only works while a request is being handled.
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same package as GetTemplateReport but without a template file, so it
            // holds only the two assemblies.
            BeltaroZip ziptemp = new BeltaroZip();
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }
        #endregion

        # region Get DomainName Descriptions

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // domainNames is forwarded as one string; any splitting into separate names happens
            // inside DomainHelper.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the value-to-description pairs DomainHelper gives for one domain name,
            // unchanged.
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion Get DomainName Descriptions

        #region BM Services
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments are forwarded unchanged; the property list is built entirely by the
            // context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion
		
		#region LjvAdmCartaoTarifa

        /// <summary>
        /// The actions for LjvAdmCartaoTarifa set the pattern that the other three entity regions
        /// repeat with their own types and sort keys.
        /// </summary>
        [Route("GetLjvAdmCartaoTarifa")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
        {
            // Returns the context's query without running it, so Breeze's query options are
            // applied to it before it executes.
            return repository.Context.GetLjvAdmCartaoTarifa();
        }
        [Route("GetLjvAdmCartaoTarifaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaNoAssociations()
        {
            return repository.Context.GetLjvAdmCartaoTarifaNoAssociations();
        }

        [Route("GetLjvAdmCartaoTarifaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch(string jEntitySearch)
        {
            // The JSON search text is parsed into an EntitySearch bound to LjvAdmCartaoTarifa, and
            // the raw text is passed alongside it, so the context receives both forms.
            return repository.Context.GetLjvAdmCartaoTarifaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvAdmCartaoTarifaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvAdmCartaoTarifaToExcel")]
        [HttpPost]
        public string GetLjvAdmCartaoTarifaToExcel(string[] parameters)
        {
            // Expected layout: [0] search JSON, [1] translated expression text, [2] column list. A
            // shorter array throws IndexOutOfRangeException before any query runs.
            string entitySearchString = parameters[0];
            string expressionTranslate = parameters[1];
            string externalProperty = parameters[2];
            // aux maps property names to optional captions. If it comes back empty, the metadata
            // keeps its own visibility, captions and order.
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), entitySearchString);
            // Sorted by IdTarifa ascending, so rows come out in key order whichever export path is
            // taken.
            var data = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(entitySearch, entitySearchString).OrderBy("IdTarifa asc");
            // Only the first metadata entry, infos[0], is adjusted and exported.
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa");
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    // A property is visible only if aux names it; every property aux does not
                    // mention is hidden.
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    // A non-empty aux value replaces the caption; an empty value keeps the caption
                    // from the metadata.
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    // Order is the name's position among aux.Keys, or -1 for hidden properties.
                    // Example: keys ["IdTarifa", "X"] give IdTarifa order 0 and X order 1; every
                    // other property gets -1.
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            // data.Count() runs the filtered query as a count before any export. Example: 40,000
            // rows × 10 visible columns = 400,000, which is below the cap, so a single file is
            // built.
            if ((data.Count() * (infos[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate })); //For under max
            // At or over the cap, the paginated exporter receives the same data, metadata and
            // expression plus the name "LjvAdmCartaoTarifa". Its string is returned as is, with no
            // Base64 step here.
            return ExcelExportPagination<LjvAdmCartaoTarifa>.CreateExcelDocumentFileMapPath(@"LjvAdmCartaoTarifa", new ExcelExportPagination<LjvAdmCartaoTarifa>.EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate }); //For over max
        }

        [Route("GetLjvAdmCartaoTarifaToReportXml")]
        [HttpPost]
        public string GetLjvAdmCartaoTarifaToReportXml(string[] parameters)
        {
            // Expected layout: [0] report name, [1] search JSON, [2] translated expression, [3]
            // column list, [4] service bus URL, [5] media flag. Fewer than six entries throw
            // IndexOutOfRangeException.
            string reportName = parameters[0];
            string entitySearchString = parameters[1];
            string expressionTranslate = parameters[2];
            string externalProperty = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and turns null into
            // false; any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), entitySearchString);
            var data = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(entitySearch, entitySearchString);
            // Unlike the Excel export, this call passes true as the second argument of
            // GetMetaDataObject.
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa", true);
            if (aux.Count > 0)
            {
                // Same column rewrite as in the Excel export, so the report columns follow the
                // same aux list.
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            BeltaroZip ziptemp = new BeltaroZip();
            // The report definition names a data source assembly, class and method
            // ("GetLjvAdmCartaoTarifa") and carries the search string and service bus URL instead
            // of rows. It is stored in the zip as reportName plus ".trdx"; "Tarifas" gives
            // "Tarifas.trdx".
            ziptemp.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = infos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AdmCartaoDataSource", DataSourceObject = "GetLjvAdmCartaoTarifa", JExpressionTranslated = expressionTranslate, JQueryExpression = entitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // The two assemblies travel with the definition, as in GetReportDataSource, so the zip
            // holds three entries.
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            // The zip bytes are Base64-encoded so the whole package comes back as one string.
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }

        [Route("GetSampleLjvAdmCartaoTarifa")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetSampleLjvAdmCartaoTarifa(string details)
        {
            // A null EntitySearch and empty text select without a filter. Take(100) followed by
            // ToList loads at most 100 rows, so the query runs here, not later.
            var ret = repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Wrapping the list with AsQueryable means any client query options work only on those
            // in-memory rows, never on the full table.
            return ret.AsQueryable();
        }
        [Route("AddLjvAdmCartaoTarifaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvAdmCartaoTarifaEntitySearchId(string[] jEntitySearch)
        {
            // Only jEntitySearch[0] is used; an empty array throws IndexOutOfRangeException. The
            // returned Guid is the key to pass later to
            // GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch[0]), jEntitySearch[0]);
        }

        [Route("GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the search cached under entitySearchId, so
            // AddLjvAdmCartaoTarifaEntitySearchId must have run first. AsQueryable wraps whatever
            // the context returns.
            return repository.Context.GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion

		#region LjvLoteBancoLoja

        /// <summary>
        /// Same action family as LjvAdmCartaoTarifa, bound to LjvLoteBancoLoja.
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return repository.Context.GetLjvLoteBancoLoja();
        }
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against LjvLoteBancoLoja, so property names in the JSON must
            // belong to that type.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string entitySearchString = parameters[0];
            string expressionTranslate = parameters[1];
            string externalProperty = parameters[2];
            // A blank or empty column list leaves aux empty, which skips the rewrite loop below.
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), entitySearchString);
            // Exported rows are ordered by IdLoteBancoLoja ascending.
            var data = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, entitySearchString).OrderBy("IdLoteBancoLoja asc");
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja");
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    // Example: keys ["IdLoteBancoLoja"] give that property order 0 and make it the
                    // only visible column; all others get -1.
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            // Example: 115,000 rows × 20 visible columns = 2,300,000, which is not below the cap,
            // so the paginated branch is taken.
            if ((data.Count() * (infos[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate })); //For under max
            // The paginated exporter is named "LjvLoteBancoLoja" and gets the same sorted data.
            return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath(@"LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate }); //For over max
        }

        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearchString = parameters[1];
            string expressionTranslate = parameters[2];
            string externalProperty = parameters[3];
            string serviceBusUrl = parameters[4];
            // The sixth entry must parse as a boolean, as in the other report actions.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), entitySearchString);
            var data = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, entitySearchString);
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja", true);
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            BeltaroZip ziptemp = new BeltaroZip();
            // Points the report at the "GetLjvLoteBancoLoja" method of AdmCartaoDataSource, with
            // the search string the report will use.
            ziptemp.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = infos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AdmCartaoDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = expressionTranslate, JQueryExpression = entitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Returns at most 100 unfiltered LjvLoteBancoLoja rows, already loaded into memory.
            var ret = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // Parses and caches the first entry, returning the Guid under which
            // GetLjvLoteBancoLojaByEntitySearchIdNoAssociations finds it.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Expects a Guid produced by AddLjvLoteBancoLojaEntitySearchId.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion

		#region LjvTefRede

        /// <summary>
        /// Same action family, bound to LjvTefRede.
        /// </summary>
        [Route("GetLjvTefRede")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetLjvTefRede()
        {
            return repository.Context.GetLjvTefRede();
        }
        [Route("GetLjvTefRedeNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetLjvTefRedeNoAssociations()
        {
            return repository.Context.GetLjvTefRedeNoAssociations();
        }

        [Route("GetLjvTefRedeByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearch(string jEntitySearch)
        {
            // The parsed search and the raw JSON both reach the context, as in the other
            // ByEntitySearch actions.
            return repository.Context.GetLjvTefRedeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvTefRede), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvTefRedeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvTefRedeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTefRede), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvTefRedeToExcel")]
        [HttpPost]
        public string GetLjvTefRedeToExcel(string[] parameters)
        {
            string entitySearchString = parameters[0];
            string expressionTranslate = parameters[1];
            string externalProperty = parameters[2];
            // Same separators as the other exports, so one client-side column list format serves
            // all four entities.
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTefRede), entitySearchString);
            // The sort key here is LxCodTefRede ascending.
            var data = repository.Context.GetLjvTefRedeByEntitySearchNoAssociations(entitySearch, entitySearchString).OrderBy("LxCodTefRede asc");
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede");
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    // Example: keys ["A", "LxCodTefRede"] put LxCodTefRede second with order 1;
                    // names in aux that match no property have no effect.
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            // Example: 3,000 rows × 8 visible columns = 24,000, which is far below the cap, so the
            // single-file branch returns Base64 bytes.
            if ((data.Count() * (infos[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate })); //For under max
            // The paginated branch uses the name "LjvTefRede".
            return ExcelExportPagination<LjvTefRede>.CreateExcelDocumentFileMapPath(@"LjvTefRede", new ExcelExportPagination<LjvTefRede>.EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate }); //For over max
        }

        [Route("GetLjvTefRedeToReportXml")]
        [HttpPost]
        public string GetLjvTefRedeToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearchString = parameters[1];
            string expressionTranslate = parameters[2];
            string externalProperty = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvTefRede), entitySearchString);
            var data = repository.Context.GetLjvTefRedeByEntitySearchNoAssociations(entitySearch, entitySearchString);
            // Metadata is requested with true, matching the other report actions.
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede", true);
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            BeltaroZip ziptemp = new BeltaroZip();
            // The data source method named in the definition is "GetLjvTefRede".
            ziptemp.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = infos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AdmCartaoDataSource", DataSourceObject = "GetLjvTefRede", JExpressionTranslated = expressionTranslate, JQueryExpression = entitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }

        [Route("GetSampleLjvTefRede")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetSampleLjvTefRede(string details)
        {
            // The 100-row limit is applied before ToList, so no more than 100 rows are ever
            // loaded.
            var ret = repository.Context.GetLjvTefRedeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        [Route("AddLjvTefRedeEntitySearchId")]
        [HttpPost]
        public Guid AddLjvTefRedeEntitySearchId(string[] jEntitySearch)
        {
            // The cached search is parsed against LjvTefRede.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvTefRede), jEntitySearch[0]), jEntitySearch[0]);
        }

        [Route("GetLjvTefRedeByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvTefRede> GetLjvTefRedeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Queries LjvTefRede by a Guid from AddLjvTefRedeEntitySearchId.
            return repository.Context.GetLjvTefRedeByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion

		#region FinCredenciadoraCartao

        /// <summary>
        /// Same action family, bound to FinCredenciadoraCartao.
        /// </summary>
        [Route("GetFinCredenciadoraCartao")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartao()
        {
            return repository.Context.GetFinCredenciadoraCartao();
        }
        [Route("GetFinCredenciadoraCartaoNoAssociations")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoNoAssociations()
        {
            return repository.Context.GetFinCredenciadoraCartaoNoAssociations();
        }

        [Route("GetFinCredenciadoraCartaoByEntitySearch")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearch(string jEntitySearch)
        {
            // Parsing is bound to FinCredenciadoraCartao before the context query.
            return repository.Context.GetFinCredenciadoraCartaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FinCredenciadoraCartao), jEntitySearch), jEntitySearch);
        }

        [Route("GetFinCredenciadoraCartaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinCredenciadoraCartao), jEntitySearch), jEntitySearch);
        }

        [Route("GetFinCredenciadoraCartaoToExcel")]
        [HttpPost]
        public string GetFinCredenciadoraCartaoToExcel(string[] parameters)
        {
            string entitySearchString = parameters[0];
            string expressionTranslate = parameters[1];
            string externalProperty = parameters[2];
            // Column names in aux must match FinCredenciadoraCartao property names exactly to
            // become visible.
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FinCredenciadoraCartao), entitySearchString);
            // Exported rows are ordered by IdCredenciadoraCartao ascending.
            var data = repository.Context.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(entitySearch, entitySearchString).OrderBy("IdCredenciadoraCartao asc");
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao");
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    // Example: keys ["B", "IdCredenciadoraCartao"] give B order 0 and
                    // IdCredenciadoraCartao order 1; every other column is hidden.
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            // If aux empties the visible set, the product is 0, so the single-file branch is taken
            // whatever the row count.
            if ((data.Count() * (infos[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                return System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate })); //For under max
            // The paginated branch uses the name "FinCredenciadoraCartao".
            return ExcelExportPagination<FinCredenciadoraCartao>.CreateExcelDocumentFileMapPath(@"FinCredenciadoraCartao", new ExcelExportPagination<FinCredenciadoraCartao>.EntitiesToExport() { Entities = data, Metadata = infos.First(), JExpressionTranslated = expressionTranslate }); //For over max
        }

        [Route("GetFinCredenciadoraCartaoToReportXml")]
        [HttpPost]
        public string GetFinCredenciadoraCartaoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string entitySearchString = parameters[1];
            string expressionTranslate = parameters[2];
            string externalProperty = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // The column list comes from the fourth entry here, not the third as in the Excel
            // export.
            var aux = externalProperty.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(FinCredenciadoraCartao), entitySearchString);
            var data = repository.Context.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(entitySearch, entitySearchString);
            var infos = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao", true);
            if (aux.Count > 0)
            {
                foreach (var inf in infos[0].Properties)
                {
                    inf.IsBrowsable = aux.ContainsKey(inf.Name);
                    if (inf.IsBrowsable && !aux[inf.Name].IsNullOrEmpty()) inf.Caption = aux[inf.Name];
                    inf.Order = inf.IsBrowsable ? Array.IndexOf(aux.Keys.ToArray(), inf.Name) : -1;
                }
            }
            BeltaroZip ziptemp = new BeltaroZip();
            // The data source method named in the definition is "GetFinCredenciadoraCartao"; the
            // zip entry name again comes from reportName.
            ziptemp.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = infos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.AdmCartaoDataSource", DataSourceObject = "GetFinCredenciadoraCartao", JExpressionTranslated = expressionTranslate, JQueryExpression = entitySearchString, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            ziptemp.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return System.Convert.ToBase64String(ziptemp.GetZipBytes());
        }

        [Route("GetSampleFinCredenciadoraCartao")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetSampleFinCredenciadoraCartao(string details)
        {
            // Returns at most 100 unfiltered FinCredenciadoraCartao rows as an in-memory
            // queryable.
            var ret = repository.Context.GetFinCredenciadoraCartaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return ret.AsQueryable();
        }
        [Route("AddFinCredenciadoraCartaoEntitySearchId")]
        [HttpPost]
        public Guid AddFinCredenciadoraCartaoEntitySearchId(string[] jEntitySearch)
        {
            // Caches the parsed FinCredenciadoraCartao search and returns its Guid key.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(FinCredenciadoraCartao), jEntitySearch[0]), jEntitySearch[0]);
        }

        [Route("GetFinCredenciadoraCartaoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<FinCredenciadoraCartao> GetFinCredenciadoraCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Runs the search cached under entitySearchId against FinCredenciadoraCartao.
            return repository.Context.GetFinCredenciadoraCartaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		#endregion

        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // Hands the Breeze save bundle to the repository; the result is kept in ret before the
            // context is released.
            Breeze.ContextProvider.SaveResult ret = this.repository.SaveChanges(saveBundle);
            // Disposes the context only after the save result has been obtained, so the returned
            // SaveResult does not depend on it.
            repository.Context.Dispose();
            return ret;
        }
    }
}
