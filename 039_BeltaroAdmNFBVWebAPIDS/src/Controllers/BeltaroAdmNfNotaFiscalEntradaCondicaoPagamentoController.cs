/*
 * Exposes the CondicaoNotaFiscalEntrada entity of one domain service as Web API routes under a
 * fixed prefix, covering Breeze queries, metadata and domain lookups, report bundles, Excel and
 * report export, and saving. Every call reaches the domain service through the lazily built
 * repository, which marks its context secure before its first use. Only the entity, export and
 * save actions carry the authorize attribute declared here; the metadata, domain and
 * report-template routes rely only on the class-level basic-authentication filter. The export
 * actions parse a JSON entity search, adjust column visibility, captions and order from a client
 * list, and return Base64 text. SaveChanges disposes the context after saving, so it should be the
 * last use of the repository in a request.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Extensions;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Checks access through BeltaroAutorization.CheckAuthorization with a key of the form
    /// module#service#service/ActionName, so each action needs its own permission; for example
    /// GetCondicaoNotaFiscalEntrada is checked as
    /// "Beltaro.Adm.NF.BV#BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento#BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento/GetCondicaoNotaFiscalEntrada".
    /// </summary>
    public class BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.NF.BV"}#{"BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento"}#{"BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }

    [RoutePrefix("BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento")]
    [BreezeController]
    [ODataBasicAuthenticationFilter()]
    public class BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoController : ApiController
    {
        /// <summary>
        /// Limit on rows times visible columns for a single in-memory Excel file; for example
        /// 100,000 rows by 25 columns gives 2,500,000, which is not below it, so the paginated
        /// exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Built on first access with the list of entity types it serves, here only
        /// CondicaoNotaFiscalEntrada, and IsSecure is set once at creation, before any query or
        /// save runs on the context.
        /// </summary>
        private DataServiceRepository<NotaFiscalEntradaCondicaoPagamentoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<NotaFiscalEntradaCondicaoPagamentoDomainService>(new[]{
                    typeof(CondicaoNotaFiscalEntrada)});

                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Null until the repository property first runs; it lives only as long as this controller
        /// instance.
        /// </summary>
        DataServiceRepository<NotaFiscalEntradaCondicaoPagamentoDomainService> _repository = null;

        [Route("AssemblyInfo")]
        [HttpGet]
        public new object AssemblyInfo()
        {
            // Reports the full names of this controller's assembly and the domain service's
            // assembly, plus the model assembly name from the context; reading it creates the
            // repository if it does not exist yet.
            return new
            {
                Wcf = typeof(BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoController).Assembly.FullName,
                Bm = typeof(NotaFiscalEntradaCondicaoPagamentoDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag straight through; this method and the next three are thin
            // wrappers over the context.
            var ret = repository.Context.GetClientDomains(erp);

            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var ret = repository.Context.GetClientService(erp);

            return ret;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactory(entityName, erp);

            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the service namespace; with the default empty name
            // the lookup key ends in a bare dot.
            var metadata = repository.Context.GetMetaDataObject($"{"Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento"}.{entityName}", false, true);
            // Unless allComposition is true, only entries whose ClassName equals entityName are
            // kept, so any related classes in the lookup result are dropped.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns the three parts of the permission key used by the authorize attribute, with
            // a literal ActionName in place of a real action.
            return new[]{"Beltaro.Adm.NF.BV",
                            "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento",
                            "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento/ActionName"};
        }

        [Route("GetEntities")]
        [HttpGet]
        public new object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region "Report"
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template file resolved by ReportExport together with the two service
            // assemblies from the site's bin folder and returns the archive as Base64.
            var zip = new BeltaroZip()
                .AddFile(ReportExport.GetReportTemplateFullPath(reportPath))
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"))
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as the template route but with no template file, only the two
            // assemblies.
            var zip = new BeltaroZip()
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"))
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region "Domains"
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain routes delegate entirely to DomainHelper.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region "BM"
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region "CondicaoNotaFiscalEntrada"
        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("GetCondicaoNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntrada()
        {
            // Results are returned as IQueryable so that the Breeze controller can apply the
            // client's query options before serialization.
            return repository.Context.GetCondicaoNotaFiscalEntrada().AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("GetCondicaoNotaFiscalEntradaNoAssociations")]
        [HttpGet]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaNoAssociations()
        {
            return repository.Context.GetCondicaoNotaFiscalEntradaNoAssociations().AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("GetCondicaoNotaFiscalEntradaByEntitySearch")]
        [HttpGet]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearch(string jEntitySearch)
        {
            // The raw JSON search is parsed against the entity type, and both the parsed object
            // and the original string are handed to the context.
            return repository.Context.GetCondicaoNotaFiscalEntradaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoNotaFiscalEntrada), jEntitySearch, false,false,false), jEntitySearch).AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoNotaFiscalEntrada), jEntitySearch, false,false,false), jEntitySearch).AsQueryable();
        }

        [Route("GetCondicaoNotaFiscalEntradaToExcel")]
        [HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        public string GetCondicaoNotaFiscalEntradaToExcel(string[] parameters)
        {
            // Expects exactly this positional order: search JSON, translated expression, column
            // list; an array with fewer than three items throws before any query runs.
            string jEntitySearch = parameters[0];           
            string jExpressionTranslated = parameters[1];
            string columnsBrowsable = parameters[2];

            // Used below as a map from property name to caption, with an empty caption meaning the
            // default is kept.
            var properties = columnsBrowsable.ConvertToDictionary();

            // Sorting by IdNotaFiscalEntrada through the dynamic LINQ string gives the exported
            // rows a fixed order.
            IQueryable<CondicaoNotaFiscalEntrada> result = repository.Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch).AsQueryable().OrderBy("IdNotaFiscalEntrada asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada");

            // With an empty column list the metadata defaults for visibility, caption and order
            // stay as loaded.
            if (properties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A property is shown only if it is listed; its order is its position among
                    // the keys, or -1 when hidden. For example, keys Valor and IdNotaFiscalEntrada
                    // give orders 0 and 1, and every other property is hidden.
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty()) property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<string>(), property.Name) : -1;
                }
            }

            //Verifica a quantidade total do objecto excel, caso seja maior que o parâmetro do maxObjectExcelReturned, então será chamado o método pela classe de paginação;
            if((result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                            return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                            return ExcelExportPagination<CondicaoNotaFiscalEntrada>.CreateExcelDocumentFileMapPath("CondicaoNotaFiscalEntrada", new ExcelExportPagination<CondicaoNotaFiscalEntrada>.EntitiesToExport { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });
        }

		 /// <summary>
		 /// Expects six positional items: report name, search JSON, translated expression, column
		 /// list, service bus URL and a media flag; the flag goes through Convert.ToBoolean, which
		 /// throws on text other than true or false.
		 /// </summary>
		 [Route("GetCondicaoNotaFiscalEntradaToReportXml")]
        [HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        public string GetCondicaoNotaFiscalEntradaToReportXml(string[] parameters)
        {			
            string reportName = parameters[0];
			string jEntitySearch = parameters[1];			
            string jExpressionTranslated = parameters[2];
            string columnsBrowsable = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
						
            var properties = columnsBrowsable.ConvertToDictionary();

            var reportFile = $"{reportName}";
			// Resolves to
			// "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaCondicaoPagamentoDataSource", and the
			// method name on the next line resolves to "GetCondicaoNotaFiscalEntrada"; the
			// generated report binds to these names.
			var reportDataSource = $"{"Beltaro.Adm.NF.BV.Reports"}.{"NotaFiscalEntradaCondicaoPagamento"}DataSource";
            var dataSourceObjectName = $"Get{"CondicaoNotaFiscalEntrada"}";			

            IEnumerable<CondicaoNotaFiscalEntrada> entities = repository.Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", true);

            if (properties.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = properties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !properties[property.Name].IsNullOrEmpty()) property.Caption = properties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray<string>(), property.Name) : -1;
                }
            }

            // The archive holds the generated report definition as reportName.trdx next to the two
            // assemblies that contain the named data source type.
            var zip = new BeltaroZip()
                .AddStringContent($"{reportFile}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                    DataSourceFullName = reportDataSource,
                    DataSourceObject = dataSourceObjectName,
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }))
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"))
                .AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("GetSampleCondicaoNotaFiscalEntrada")]
        [HttpGet]
        public IQueryable<CondicaoNotaFiscalEntrada> GetSampleCondicaoNotaFiscalEntrada(string details)
        {
            var condicaoNotaFiscalEntradaQuery = repository.Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(null, "");
            // Takes at most 100 unfiltered rows and materializes them, so the sample is fixed
            // before Breeze applies any further query options.
            var condicaoNotaFiscalEntradaList = condicaoNotaFiscalEntradaQuery.Take(100).ToList();
            return condicaoNotaFiscalEntradaList.AsQueryable();
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository, then disposes the context;
            // the repository field still points to it afterward.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();

            return result;
        }

        #endregion
    }
}
