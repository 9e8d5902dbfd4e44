/*
 * Serves a Breeze Web API over the LnfOperacaoFiltroW entity of
 * FiltroOperacaoFinalidadeDomainService. It offers metadata and client-code helpers, lookups,
 * filtered queries, Excel and report exports, a sample query and saving. Every action reaches the
 * domain service through the lazily built repository property, so one repository and one context
 * serve all calls on a controller instance. Query actions turn the client's JSON entity search
 * into an EntitySearch and return IQueryable, so the Breeze attribute can apply the client's query
 * options. Both export actions apply the client's select expression to the metadata first, then
 * pass the entities to an exporter, and file payloads go back as base64 strings.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Actions in the tools region carry no
    /// BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize attribute, so only the
    /// class-level filters here apply to them.
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseFiltroOperacaoFinalidade")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeController : ApiController
    {
        #region tools

        /// <summary>
        /// Limit on rows times visible columns for the in-memory Excel path. For example, 100,000
        /// rows with 23 visible columns gives 2,300,000, which is not below the limit, so that
        /// export goes to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazy repository. It is set once and never cleared, even after
        /// SaveChanges disposes its context.
        /// </summary>
        private DataServiceRepository<FiltroOperacaoFinalidadeDomainService> _repository = null;
        /// <summary>
        /// The first access builds the repository, registering LnfOperacaoFiltroW as its entity
        /// type. Later accesses on the same controller instance return that same object.
        /// </summary>
        private DataServiceRepository<FiltroOperacaoFinalidadeDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<FiltroOperacaoFinalidadeDomainService>(new Type[] {
                        typeof(LnfOperacaoFiltroW)
                    });

                    // The context is marked secure once, before any action can use it.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of this controller's assembly and the domain service's
            // assembly, plus the model assembly name as reported by the context.
            return new
            {
                controllerAssembly = Assembly.GetAssembly(typeof(BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeController)).FullName,
                domainServiceAssembly = Assembly.GetAssembly(typeof(FiltroOperacaoFinalidadeDomainService)).FullName,
                edmAssembly = repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// GetClientDomains, GetClientService, GetClientFactory and GetClientFactoryCustomEvents
        /// only forward their arguments, including the erp flag, to the context and return its
        /// string array unchanged.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var retorno = repository.Context.GetClientDomains(erp);
            return retorno;
        }
        
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var retorno = repository.Context.GetClientService(erp);
            return retorno;
        }
        
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactory(entityName, erp);
            return retorno;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return retorno;
        }
        
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The context is asked for the namespace-qualified name. When allComposition is false,
            // only entries whose ClassName equals entityName are kept. For example, entityName
            // "LnfOperacaoFiltroW" drops the entries for its related types.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade." + entityName, false, true);
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Holds the module name, the controller name and a controller/ActionName template. The
            // authorize attribute joins the same pieces with '#' and substitutes the real action
            // name, so the two must stay in step.
            string[] securityNames = new string[3];
            securityNames[0] = "Beltaro.Adm.CadastroBase.BV";
            securityNames[1] = "BeltaroAdmCadastroBaseFiltroOperacaoFinalidade";
            securityNames[2] = "BeltaroAdmCadastroBaseFiltroOperacaoFinalidade/ActionName";

            return securityNames;
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so a client calling this route gets an error response rather than a
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport"), HttpGet] // attention, this method will pass by the permission filter.
        public string GetTemplateReport(string reportPath)
        {
            // Zips the report template that ReportExport resolves from reportPath with the two
            // assemblies from the site's bin folder. The zip bytes are returned base64-encoded.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet] // attention, this method will pass by the permission filter
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport, minus the template: only the two assemblies from
            // bin, base64-encoded.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain actions delegate entirely to DomainHelper and pass the names through as
            // given.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LookUp

        #region LookUpMvdDocumentoTipo

        /// <summary>
        /// Lookup de LookUpMvdDocumentoTipo.
        /// </summary>
        /// <returns>IQueryable de LookUpMvdDocumentoTipo.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetAllLookUpMvdDocumentoTipo"), HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Each GetAllLookUp action returns the context's query for that lookup type without
            // filtering. Breeze then applies the client's query options.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        /// <summary>
        /// Lookup de LookUpMvdDocumentoTipo.
        /// </summary>
        /// <param name="jEntitySearch">Filtro utilizado na lookup.</param>
        /// <returns>IQueryable de LookUpMvdDocumentoTipo.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLookUpMvdDocumentoTipoByEntitySearch"), HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Each ByEntitySearch lookup parses the JSON search with the lookup overload and
            // passes propertyName through untouched to the matching context method.
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfFinalidade

        /// <summary>
        /// Lookup de LookUpLcfFinalidade.
        /// </summary>
        /// <returns>IQueryable de LookUpLcfFinalidade.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetAllLookUpLcfFinalidade"), HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return repository.Context.GetAllLookUpLcfFinalidade();
        }

        /// <summary>
        /// Lookup de LookUpLcfFinalidade.
        /// </summary>
        /// <param name="jEntitySearch">Filtro utilizado na lookup.</param>
        /// <returns>IQueryable de LookUpLcfFinalidade.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLookUpLcfFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfOperacao

        /// <summary>
        /// Lookup de LookUpLcfOperacao.
        /// </summary>
        /// <returns>IQueryable de LookUpLcfOperacao.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetAllLookUpLcfOperacao"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }

        /// <summary>
        /// Lookup de LookUpLcfOperacao.
        /// </summary>
        /// <param name="jEntitySearch">Filtro utilizado na lookup.</param>
        /// <returns>IQueryable de LookUpLcfOperacao.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Lookup de LookUpLcfOperacaoFinalidade.
        /// </summary>
        /// <returns>IQueryable de LookUpLcfOperacaoFinalidade.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Lookup de LookUpLcfOperacaoFinalidade.
        /// </summary>
        /// <param name="jEntitySearch">Filtro utilizado na lookup.</param>
        /// <returns>IQueryable de LookUpLcfOperacaoFinalidade.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #endregion

        #region DataService methods

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards entityName and parentDataPath to the context's property metadata lookup.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna as entidades LnfOperacaoFiltroW com base nos filtros passados.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLnfOperacaoFiltroW"), HttpGet]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroW()
        {
            // The plain query and the NoAssociations variant differ only in which context method
            // is called. The summaries describe the second as returning entities without expands.
            return repository.Context.GetLnfOperacaoFiltroW();
        }

        /// <summary>
        /// Retorna as entidades LnfOperacaoFiltroW sem expands com base nos filtros passados.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLnfOperacaoFiltroWNoAssociations"), HttpGet]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWNoAssociations()
        {
            return repository.Context.GetLnfOperacaoFiltroWNoAssociations();
        }

        /// <summary>
        /// Retorna as entidades LnfOperacaoFiltroW relacionados ao filtro informado utilizando o entity search. Este método é diferente do SearchEntities, pois retorna a relação expand, enquanto o SearchEntities trás apenas as entidades principais.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLnfOperacaoFiltroWByEntitySearch"), HttpGet]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearch(string jEntitySearch)
        {
            // Both the parsed EntitySearch and the raw JSON string go to the context. The parse
            // flags (false, true, false) are the same ones the exports use.
            return repository.Context.GetLnfOperacaoFiltroWByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltroW), jEntitySearch, false, true, false), jEntitySearch);
        }

        /// <summary>
        /// Retorna as entidades LnfOperacaoFiltroW relacionados ao filtro informado utilizando o entity search. Este método é diferente do SearchEntities, pois retorna a relação expand, enquanto o SearchEntities trás apenas as entidades principais.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetLnfOperacaoFiltroWByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltroW), jEntitySearch, false, true, false), jEntitySearch);
        }

        #endregion

        #region ExportToExcel

        [Route("GetLnfOperacaoFiltroWToExcel"), HttpPost, BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize]
        public string GetLnfOperacaoFiltroWToExcel(string[] parameters)
        {
            // Expected layout of parameters: [0] entity search JSON, [1] translated expression,
            // [2] select expression. An array with fewer than three elements throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jExpressionSelect = parameters[2];
            // The resulting keys are used below as property names and the values as captions.
            var props = jExpressionSelect.ConvertToDictionary(",", "[", ":", "]");
            var efSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltroW), jEntitySearch, false, true, false);
            // The export is always sorted by DescDocumentoTipo ascending, whatever order the
            // client asked for.
            var iqEntities = repository.Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(efSearch, jEntitySearch).OrderBy("DescDocumentoTipo asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", false, false);
            // With an empty select dictionary, the metadata keeps its own visibility, captions and
            // order. Otherwise, a property is visible only if its name is a key. Its caption is
            // replaced only when the key's value is non-empty. Its order is the key's position, or
            // -1 when hidden. For example, keys [A, B] give B order 1 and hide an unlisted C with
            // order -1.
            if (props.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = props.ContainsKey(p.Name);
                    if (p.IsBrowsable && !props[p.Name].IsNullOrEmpty()) p.Caption = props[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(props.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the filtered query once to size the export before the exporter
            // enumerates it again. The small path returns base64 of the workbook bytes. The large
            // path returns whatever string the paginated exporter produces, so callers must handle
            // both forms.
            if ( (iqEntities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
new ExcelExport.EntitiesToExport() { Entities = iqEntities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated },
                }));
            else
                return ExcelExportPagination<LnfOperacaoFiltroW>.CreateExcelDocumentFileMapPath("LnfOperacaoFiltroW", new ExcelExportPagination<LnfOperacaoFiltroW>.EntitiesToExport[]
                    {    new ExcelExportPagination<LnfOperacaoFiltroW>.EntitiesToExport() { Entities = iqEntities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated },
                    });
        }


        #endregion

        #region ExportToReportXml

        [Route("GetLnfOperacaoFiltroWToReportXml"), HttpPost, BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize]
        public string GetLnfOperacaoFiltroWToReportXml(string[] parameters)
        {
            // Expected layout of parameters: [0] report name, [1] entity search JSON, [2]
            // translated expression, [3] select expression, [4] service bus URL, [5] media flag.
            var jQueryName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jExpressionSelect = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any casing and throws
            // FormatException for other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var props = jExpressionSelect.ConvertToDictionary(",", "[", ":", "]");
            var efSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltroW), jEntitySearch, false, true, false);
            var iqEntities = repository.Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(efSearch, jEntitySearch);
            // Unlike the Excel export, metadata is requested here with the first flag set to true,
            // and no sort order is imposed.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW", true, false);
            // Same column selection as the Excel export: visibility, caption and order follow the
            // select dictionary.
            if (props.Count > 0)
            {
                foreach (var p in metaData[0].Properties)
                {
                    p.IsBrowsable = props.ContainsKey(p.Name);
                    if (p.IsBrowsable && !props[p.Name].IsNullOrEmpty()) p.Caption = props[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(props.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx entry is named after the report name. Its definition receives the data
            // source assembly, type and method names, the query JSON, the translated expression,
            // the service bus URL and the media flag.
            beltaroZip.AddStringContent(jQueryName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = jQueryName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports", DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.FiltroOperacaoFinalidadeDataSource", DataSourceObject = "GetLnfOperacaoFiltroW", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // The same two bin assemblies as GetReportDataSource are added beside the report
            // definition.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #endregion

        #region GetSamples

        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("GetSampleLnfOperacaoFiltroW"), HttpGet]
        public IQueryable<LnfOperacaoFiltroW> GetSampleLnfOperacaoFiltroW(string details)
        {
            // A null search with an empty raw string gives the unfiltered query. Take(100) and
            // ToList load at most 100 entities, so any client query options then apply in memory
            // to that sample only.
            var items = repository.Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return items.AsQueryable();
        }

        #endregion

        #region SaveChanges

        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize, Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied by the repository. The context is disposed right
            // after, so this must be the last use of the repository on this instance.
            var retorno = this.repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return retorno;
        }

        #endregion
    }
}
