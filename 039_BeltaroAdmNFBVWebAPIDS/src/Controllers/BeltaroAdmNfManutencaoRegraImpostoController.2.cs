/*
 * Exposes HTTP endpoints for two record sets: authorization rules for tax rules
 * (LcfImpostoRegraAutoriza) and incoming invoices (LnfNotaFiscalEntrada). Each controller creates
 * its domain service lazily, either directly or through a DataServiceRepository, sets IsSecure to
 * true, and then hands it queries, metadata lookups, Excel and report exports, and saves. Filtered
 * endpoints send a serialized search through EntitySearch.ParseFromJEntitySearch to get a where
 * string, then pass both that string and the raw search to the domain service. The two authorize
 * attributes build a permission key from the module, the controller and the action name, and let
 * BeltaroAutorization.CheckAuthorization decide.
 */
using System.Collections.Generic;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Adm.NF.BV.ManutencaoRegraImposto;
using Beltaro.DataService;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// OData feed over the tax-rule authorization records. Every action needs both basic
    /// authentication and the per-action permission check.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfManutencaoRegraImpostoFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Stays null until the first read of Context, which fills it.
        /// </summary>
        ManutencaoRegraImpostoDomainService _context;
        public Beltaro.Adm.NF.BV.ManutencaoRegraImposto.ManutencaoRegraImpostoDomainService Context
        {
            get
            {
                // Creates the service on first use and sets IsSecure before any query runs. Later
                // reads on the same controller instance return that same service.
                if(_context == null)
                {
                    _context = new ManutencaoRegraImpostoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        /// <summary>
        /// Looks up one record by its int key and wraps it in a one-element queryable. If the key
        /// matches nothing, the action returns null rather than an empty sequence.
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaById([System.Web.Http.OData.FromODataUri] int key0)
        {
            var objLcfImpostoRegraAutoriza = Context.GetLcfImpostoRegraAutorizaByKey(key0);
            if(objLcfImpostoRegraAutoriza != null) return new Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza[] { objLcfImpostoRegraAutoriza }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips the query and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The feed receives the search as Base64 text, so it is decoded to a UTF-8 string
                // first. Input that is not valid Base64 makes Convert.FromBase64String throw a
                // FormatException. The decoded text is used both to build the where clause and as
                // the raw second argument.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var queryResult = this.Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza),jEntitySearch, false, false, false), jEntitySearch);
                // The "as" cast gives null when the result is not an IQueryable of this entity,
                // and that null then reaches the caller.
                if(queryResult != null) return (queryResult as IQueryable<Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza>);
            }
            return null;
        }

        /// <summary>
        /// Calls the no-association search with no arguments to get the unfiltered set, then
        /// exposes it as a queryable so OData query options can run on it.
        /// </summary>
        [BeltaroAdmNfManutencaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
		{
			return (Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations()).AsQueryable();
		}
	}

public class BeltaroAdmNfManutencaoRegraImpostoControllerAuthorizeAttribute : AuthorizeAttribute
{
    protected override bool IsAuthorized(HttpActionContext actionContext)
    {
        // Formats the key as module#controller#controller/action, with {1} used twice. For the
        // action GetLcfImpostoRegraAutoriza the key is
        // "Beltaro.Adm.NF.BV#BeltaroAdmNfManutencaoRegraImposto#BeltaroAdmNfManutencaoRegraImposto/GetLcfImpostoRegraAutoriza".
        return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfManutencaoRegraImposto", actionContext.ActionDescriptor.ActionName));
    }
}


}
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Breeze controller for incoming invoices under the route prefix
    /// BeltaroAdmNfMercadoriaEmTransito. The descriptive endpoints (assembly, client, metadata,
    /// domain and report-template info) carry no authorize attribute. Data reads, exports and saves
    /// do.
    /// </summary>
    [RoutePrefix("BeltaroAdmNfMercadoriaEmTransito")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfMercadoriaEmTransitoController : System.Web.Http.ApiController
    {
        /// <summary>
        /// Limit on rows times visible columns. At or above it, the Excel export switches from an
        /// inline Base64 file to the paginated export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService> _repository = null;

        /// <summary>
        /// Creates the repository at most once per controller instance. It is typed to
        /// LnfNotaFiscalEntrada, and IsSecure is set on its context before the first use.
        /// </summary>
        private DataServiceRepository<Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService> repository
        {
            get
            {
                if(_repository == null)
                {
                    _repository = new DataServiceRepository<Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService>(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada));
                    _repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }

        [System.Web.Http.Route("AssemblyInfo")]
        [System.Web.Http.HttpGet]
        public object AssemblyInfo() {
            // Returns the full names of this assembly and of the domain service assembly, plus
            // whatever model assembly name the context reports.
            return new {
                AssemblyName = typeof(BeltaroAdmNfMercadoriaEmTransitoController).Assembly.FullName,
                DomainAssembly = typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService).Assembly.FullName,
                ModelAssembly = this.repository.Context.GetModelAssemblyName()
            };
        }

        [System.Web.Http.Route("GetClientDomains")]
        [System.Web.Http.HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            var path = this.repository.Context.GetClientDomains(erp);
            return path;
        }

        [System.Web.Http.Route("GetClientService")]
        [System.Web.Http.HttpGet]
        public string[] GetClientService(bool erp = false) {
            var path = this.repository.Context.GetClientService(erp);
            return path;
        }

        [System.Web.Http.Route("GetClientFactory")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            var path = this.repository.Context.GetClientFactory(entityName, erp);
            return path;
        }

        [System.Web.Http.Route("GetClientFactoryCustomEvents")]
        [System.Web.Http.HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var path = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return path;
        }

        [System.Web.Http.Route("GetMetaData")]
        [System.Web.Http.HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Builds the full type name by prefixing the entity name with the MercadoriaEmTransito
            // namespace.
            var propertiesReferences = this.repository.Context.GetMetaDataObject($"Beltaro.Adm.NF.BV.MercadoriaEmTransito.{entityName}", false, true);
            // When allComposition is false, only entries whose ClassName equals the requested name
            // are kept. When it is true, every reference returned for the composition comes back.
            return allComposition ? propertiesReferences : propertiesReferences.Where(e => e.ClassName == entityName).ToList();
        }

        [System.Web.Http.Route("GetSecurityInfo")]
        [System.Web.Http.HttpGet]
public string[] GetSecurityInfo()
{
    // Holds the same module and controller names that the authorize attribute puts into its
    // permission key. The last entry has a literal ActionName in place of a real action.
    return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfMercadoriaEmTransito", "BeltaroAdmNfMercadoriaEmTransito/ActionName" };
}


        [System.Web.Http.Route("GetEntities")]
        [System.Web.Http.HttpGet]
        public object[] GetEntities()
        {
            // Every call ends in this exception, because the service offers no local entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [System.Web.Http.Route("GetTemplateReport")]
        [System.Web.Http.HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the requested report template together with the Reports and domain assemblies
            // from bin and returns the archive as Base64. MapPath needs a current HttpContext, so
            // this only works inside a request.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [System.Web.Http.Route("GetReportDataSource")]
        [System.Web.Http.HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as the template endpoint but without a template, so the caller gets
            // only the two assemblies.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [System.Web.Http.Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [System.Web.Http.Route("GetDomainValues")]
        [System.Web.Http.HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Each lookup entity has a pair of endpoints: an unfiltered "GetAll" and an entity-search
        /// version. The search version uses the two-argument ParseFromJEntitySearch overload with
        /// true, and unlike the invoice searches it passes no entity type.
        /// </summary>
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetAllLookUpTbcFilial")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.repository.Context.GetAllLookUpTbcFilial();
        }
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLookUpTbcFilialByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetAllLookUpTbcPfj")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return this.repository.Context.GetAllLookUpTbcPfj();
        }
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLookUpTbcPfjByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetAllLookUpMvdDocumentoSerie")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return this.repository.Context.GetAllLookUpMvdDocumentoSerie();
        }
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        [System.Web.Http.Route("GetBmEntityProperties")]
        [System.Web.Http.HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalEntrada")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // Returns the invoice query with associations. The NoAssociations endpoint below
            // returns it without them.
            return this.repository.Context.GetLnfNotaFiscalEntrada();
        }
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalEntradaNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            return this.repository.Context.GetLnfNotaFiscalEntradaNoAssociations();
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalEntradaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string jEntitySearch)
        {
            // Builds the where string for the invoice type from the raw search. The domain service
            // then receives both that where string and the unparsed search text.
            return this.repository.Context.GetLnfNotaFiscalEntradaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Builds an Excel file from a filtered invoice query. The browsable columns and their
        /// captions and order come from the caller's column list.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalEntradaToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        public string GetLnfNotaFiscalEntradaToExcel(string[] parameters)
        {
            // The array must have at least three entries, or an IndexOutOfRangeException occurs.
            // The entries are the search expression, the translated expression shown in the file,
            // and the column-caption string.
            var jquery = parameters[0];
            var jExpressionTranslated = parameters[1];
            var strCustomCaptionProperty = parameters[2];

            var customCaptionProperty = strCustomCaptionProperty.ConvertToDictionary();
            // Adds a LinqValidProperties clause listing the requested column names, so the search
            // itself carries the allowed properties. With keys "A" and "B" it appends
            // "LinqValidProperties{LinqValidProperties#==#SA,B}".
            jquery += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", customCaptionProperty.Keys) + "}";
            string where = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada), jquery, false, false, false);
            // Sorts by IdNotaFiscalEntrada through the string-based dynamic OrderBy, which gives
            // the export a stable row order.
            var lstData = this.repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(where, jquery).OrderBy("IdNotaFiscalEntrada asc");

            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada");

            // With no custom columns the metadata is left as returned. Otherwise each property is
            // shown only if it was requested, takes a non-empty custom caption when one is given,
            // and gets an order equal to its position among the keys.
            if (customCaptionProperty.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = customCaptionProperty.ContainsKey(item.Name);
                    if (item.IsBrowsable && !customCaptionProperty[item.Name].IsNullOrEmpty())  item.Caption = customCaptionProperty[item.Name];
                    // With keys "Codigo,Valor", Codigo gets order 0, Valor gets order 1, and every
                    // property not listed is hidden with order -1.
                    item.Order = (item.IsBrowsable ? Array.IndexOf(customCaptionProperty.Keys.ToArray(), item.Name) : -1);
                }
            }

            // Row count times browsable columns decides the output path. For example, 10,000 rows
            // with 230 browsable columns gives 2,300,000, which meets the limit, so the paginated
            // export result is returned instead of inline bytes. Count() runs the query once here,
            // and the export runs it again.
            if (lstData.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEntrada", new ExcelExportPagination<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada>.EntitiesToExport
                {
                    Entities = lstData,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                });

            // Below the limit, the whole workbook is built in memory and returned as Base64.
            return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport
            {
                Entities = lstData,
                Metadata = metadata.First(),
                JExpressionTranslated = jExpressionTranslated
            }));
        }

        /// <summary>
        /// Builds a report definition for the filtered invoices and zips it with the assemblies its
        /// data source needs.
        /// </summary>
        [System.Web.Http.Route("GetLnfNotaFiscalEntradaToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        public string GetLnfNotaFiscalEntradaToReportXml(string[] parameters)
        {
            // Needs six entries, in this order: report name, search, translated expression,
            // caption string, service bus URL, and a media flag.
            var reportFileName = parameters[0];
            var jquery = parameters[1];
            var jExpressionTranslated = parameters[2];
            var strCustomCaptionProperty = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean takes text such as "true" or "False". Any other text throws a
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var customCaptionProperty = strCustomCaptionProperty.ConvertToDictionary();
            // Adds the same LinqValidProperties clause as the Excel export. The extended search is
            // then embedded in the report as JQueryExpression, so the report's data source can
            // rerun it.
            jquery += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", customCaptionProperty.Keys) + "}";
            string where = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada), jquery, false, false, false);
            var lstData = this.repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(where, jquery);

            // Unlike the Excel export, this passes true to GetMetaDataObject.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada", true);

            if (customCaptionProperty.Count > 0)
            {
                foreach (PropertyDefinitions item in metadata[0].Properties)
                {
                    item.IsBrowsable = customCaptionProperty.ContainsKey(item.Name);
                    if (item.IsBrowsable && !customCaptionProperty[item.Name].IsNullOrEmpty())  item.Caption = customCaptionProperty[item.Name];
                    item.Order = (item.IsBrowsable ? Array.IndexOf(customCaptionProperty.Keys.ToArray(), item.Name) : -1);
                }
            }

            // The generated report XML is stored in the archive as "<reportFileName>.trdx". It
            // names the MercadoriaEmTransitoDataSource type in the Reports assembly as its data
            // source, which is why both assemblies are added to the same archive.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportFileName + ".trdx",ReportExport.CreateXmlReport (new ReportExport.EntitiesToExport {
                ReportName = reportFileName,
                Metadata = metadata[0],
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.MercadoriaEmTransitoDataSource",
                DataSourceObject = "GetLnfNotaFiscalEntrada",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jquery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("GetSampleLnfNotaFiscalEntrada")]
        [System.Web.Http.HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetSampleLnfNotaFiscalEntrada(string details)
        {
            // Reads at most the first 100 unfiltered invoices into a list and returns them as an
            // in-memory queryable.
            List<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> LnfNotaFiscalEntradaSample 
            = this.repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations()
                    .Take(100).ToList();
            return LnfNotaFiscalEntradaSample.AsQueryable();
        }
        
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        [System.Web.Http.Route("SaveChanges")]
        [System.Web.Http.HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle and returns its SaveResult. The
            // context is disposed only after the result is in hand.
            SaveResult res = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return res;
        }
    }

    /// <summary>
    /// OData feed over incoming invoices, with the same key, search and full-list actions as the
    /// tax-rule feed but with a long key.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfMercadoriaEmTransitoFeedController : System.Web.Http.OData.ODataController
    {
        Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService _context;
        public Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService Context
        {
            get
            {
                // Same lazy creation as the other feed: one secured service per controller
                // instance.
                if(_context == null)
                {
                    _context = new Beltaro.Adm.NF.BV.MercadoriaEmTransito.MercadoriaEmTransitoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaById([System.Web.Http.OData.FromODataUri] long key0)
        {
            // Returns a one-element queryable when the key is found and null otherwise.
            var objLnfNotaFiscalEntrada = Context.GetLnfNotaFiscalEntradaByKey(key0);
            if(objLnfNotaFiscalEntrada != null) return new Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada[] { objLnfNotaFiscalEntrada }.AsQueryable();
            else return null;
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            // Null or empty search text returns null without querying. Otherwise the Base64 text
            // is decoded as UTF-8 before it is parsed.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var queryResult = this.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada),jEntitySearch, false, false, false), jEntitySearch);
                if(queryResult != null) return (queryResult as IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada>);
            }
            return null;
        }

        [BeltaroAdmNfMercadoriaEmTransitoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
		{
			// With no arguments, the no-association search returns every invoice for OData to
			// filter further.
			return (Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations()).AsQueryable();
		}
	}

public class BeltaroAdmNfMercadoriaEmTransitoControllerAuthorizeAttribute : AuthorizeAttribute
{
    protected override bool IsAuthorized(HttpActionContext actionContext)
    {
        // Builds the permission key the same way, with this controller's name. For SaveChanges the
        // key is
        // "Beltaro.Adm.NF.BV#BeltaroAdmNfMercadoriaEmTransito#BeltaroAdmNfMercadoriaEmTransito/SaveChanges".
        return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfMercadoriaEmTransito", actionContext.ActionDescriptor.ActionName));
    }
}


}
