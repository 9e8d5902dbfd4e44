/*
 * Serves a Breeze Web API over the ConsultaAgrupadaNotaFiscalImposto domain service. It offers
 * assembly, client-code and metadata queries, domain values, four lookups, WLnfNotaFiscalImposto
 * queries, Excel and report exports, and saving. Data actions reach the domain service through the
 * lazily built repository and share one context per controller instance. Lookup, query, export,
 * sample and save actions carry the Imposto authorize attribute, and the remaining endpoints do
 * not. Both exports parse the search, run the no-associations query, rewrite metadata visibility,
 * captions and order from the client's property list, and return a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;
using System.Data;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Reflection;
using System.Web.Http.Controllers;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.Domains;
using System.Web.Http.OData;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoController : ApiController
    {
        
        /// <summary>
        /// On first access this creates a repository with WLnfNotaFiscalImposto as its only
        /// registered type, and marks its Context IsSecure before any query. Later reads return the
        /// same repository and context.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService> repository
        { 
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService>(new Type[] {typeof (Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto)});
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            } 
        }

        
        /// <summary>
        /// Null until repository is first read, and never reset afterwards.
        /// </summary>
        DataServiceRepository<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService> _repository = null;

        /// <summary>
        /// This is the limit on rows times browsable columns for the single-document Excel export,
        /// and the test is strict. For example, 100000 rows with 23 columns gives 2300000, which is
        /// not below the limit, so it goes to the paginated exporter. The same rows with 22 columns
        /// give 2200000 and stay single-document.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns an anonymous object with the full names of this controller's assembly and
            // the domain service's assembly, plus the model assembly name the context reports.
            return new { DomainService = typeof(Beltaro.Adm.NF.BV.WebAPI.DS.Controllers.BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoController).Assembly.FullName, DataService = typeof (Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService).Assembly.FullName, AppDomainService = repository.Context.GetModelAssemblyName() };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp=false)
        {
            // The erp flag is false when omitted and goes straight to the context.
            // GetClientService, GetClientFactory and GetClientFactoryCustomEvents follow the same
            // pattern, and the factory calls also pass entityName.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp=false)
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
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is qualified with the ConsultaAgrupadaNotaFiscalImposto namespace
            // before the lookup. With allComposition false, only entries whose ClassName equals
            // the unqualified name are kept. With the default empty entityName, the looked-up name
            // ends in a dot, and only entries with an empty ClassName pass the filter.
            var result = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Mirrors the three pieces the authorize attribute formats, with the literal text
            // ActionName where the attribute puts the real action name.
            return new string[] {"Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto", "BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto/ActionName"};
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws. The message says this service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(String reportPath)
        {
            // Zips the template resolved from reportPath with the reports assembly and the module
            // assembly from the site's bin folder, and returns the archive as Base64.
            // Server.MapPath goes through HttpContext.Current, so this needs a live request.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport without a template: only the two bin assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // Hands the raw text to DomainHelper; neither this action nor GetDomainValues touches
            // the repository or the authorize attribute.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }		


        /// <summary>
        /// The four lookups share one shape. A GetAll action returns the context's full list. A
        /// ByEntitySearch action parses jEntitySearch with ParseFromJEntitySearch(jEntitySearch,
        /// true) and passes it, with propertyName, to the matching context method.
        /// </summary>
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName,  EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName,  EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName,  EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName,  EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {    
            // Unlike the lookups, this carries no authorize attribute and returns property
            // metadata for entityName under parentDataPath as the context builds it.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }



        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetWLnfNotaFiscalImposto")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImposto()
        {
            // Returns the entity with associations; the NoAssociations action below returns the
            // context's query without them.
            return repository.Context.GetWLnfNotaFiscalImposto();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetWLnfNotaFiscalImpostoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoNoAssociations()
        {
            return repository.Context.GetWLnfNotaFiscalImpostoNoAssociations();
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetWLnfNotaFiscalImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearch(String jEntitySearch)
        {
            // Both the parsed search and the original jEntitySearch text reach the context. The
            // flags false, true, false are the same ones both exports use.
            return repository.Context.GetWLnfNotaFiscalImpostoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto), jEntitySearch,false,true,false), jEntitySearch);
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto), jEntitySearch, false, true, false), jEntitySearch) ;
        }
        
        /// <summary>
        /// The parameters array is positional: [0] search, [1] sort expression, passed to the
        /// exporter as JExpressionTranslated, and [2] property list. An array shorter than three
        /// throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetWLnfNotaFiscalImpostoToExcel")]
        [HttpPost]
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        public string GetWLnfNotaFiscalImpostoToExcel(string[] parameters)
        {
            //Desestruturar parametros.
            var jEntitySearch = parameters[0];
            var jEntitySort = parameters[1];
            var jProperties = parameters[2];

            // Splits jProperties into property-name keys with optional captions. The order its
            // keys enumerate in becomes the column order below.
            var dicProperties = jProperties.ConvertToDictionary(",", "[", ":", "]");
            string parsedes = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto), jEntitySearch, false, true, false);
            // Rows are ordered by AliquotaImposto ascending through a dynamic LINQ string.
            // jEntitySort is not applied to this query; it only goes to the exporter.
            var entitiesSearch = repository.Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(parsedes, jEntitySearch).OrderBy("AliquotaImposto asc");
            // metaData[0] is both rewritten below and handed to the exporter through First(), so
            // the rewrite shapes the export.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", false, false);

            //Refresh das Propriedades para serem exportadas.
            if(dicProperties.Count > 0)
            {
                // This runs only when a property list was sent; otherwise the metadata is exported
                // as returned. Each property is shown only if listed, takes a non-empty listed
                // caption, and gets its list position as Order, or -1 when hidden. For example,
                // keys AliquotaImposto then a second name give orders 0 and 1, and every other
                // property is hidden.
                foreach(var p in metaData[0].Properties)
                {
                    p.IsBrowsable = dicProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicProperties[p.Name].IsNullOrEmpty())
                        p.Caption = dicProperties[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the query once to size the export. Below the limit, one Excel document
            // is built and returned as Base64. Otherwise the queryable goes to the paginated
            // exporter under the name WLnfNotaFiscalImposto, and that exporter's string is
            // returned.
            if (entitiesSearch.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                            ExcelExport.CreateExcelDocumentFile(new[] {
                                new ExcelExport.EntitiesToExport() { 
                                    Entities = ((IEnumerable<Object>)entitiesSearch), 
                                    Metadata = metaData.First(), 
                                    JExpressionTranslated = jEntitySort}
                    }));
            else
                return ExcelExportPagination<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto>.CreateExcelDocumentFileMapPath("WLnfNotaFiscalImposto", new[] {new ExcelExportPagination<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto>.EntitiesToExport()
                                { Entities = entitiesSearch,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jEntitySort }});
        }

        /// <summary>
        /// The parameters array is positional: [0] report name, [1] search, [2] sort, [3] property
        /// list, [4] service bus URL, [5] media flag. Fewer than six elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        [Route("GetWLnfNotaFiscalImpostoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        public string GetWLnfNotaFiscalImpostoToReportXml(string[] parameters)
        {
            //Desestruturar parametros.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jEntitySort = parameters[2];
            var jProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts true or false in any letter case, gives false for null,
            // and throws FormatException for other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var dicProperties = jProperties.ConvertToDictionary(",", "[", ":", "]");
            var pars = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto), jEntitySearch, false, true, false);
            var entitiesSearch = repository.Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations(pars, jEntitySearch);
            // Metadata is requested with the first flag true, unlike the Excel export, and then
            // gets the same property refresh.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", true, false);

            //Refresh das Propriedades para serem exportadas.
            if (dicProperties.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = dicProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dicProperties[p.Name].IsNullOrEmpty())
                        p.Caption = dicProperties[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dicProperties.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds an XML report definition named after the report, so a report name
            // of Impostos becomes the entry Impostos.trdx. The definition names the reports data
            // source class and its GetWLnfNotaFiscalImposto member, and carries the raw search and
            // sort expressions, the service bus URL and the media flag.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()

            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaAgrupadaNotaFiscalImpostoDataSource",
                DataSourceObject = "GetWLnfNotaFiscalImposto",
                JExpressionTranslated = jEntitySort,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The two bin assemblies ship beside the definition, as in GetReportDataSource.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("GetSampleWLnfNotaFiscalImposto")]
        [HttpGet]
        public IQueryable<Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto> GetSampleWLnfNotaFiscalImposto(String details)
        {
            // A null parsed search with empty text applies no filter. Take(100) with ToList runs
            // the query here, so at most 100 rows reach the response.
            var sample = repository.Context.GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations((String)null, "").Take(100).ToList();
            return  sample.AsQueryable();    
        }

        [BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorize()]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // After the save, the context is disposed. Because repository rebuilds only while
            // _repository is null, any later data call on this controller instance would get that
            // disposed context.
            SaveResult ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
   

    }
}
