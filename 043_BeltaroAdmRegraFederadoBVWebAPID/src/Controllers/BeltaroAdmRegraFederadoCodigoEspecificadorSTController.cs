/*
 * Serves the LcfCodEspecificadorSt entity and its domain service over Web API: metadata and
 * client-generation lookups, filtered queries, Excel and report exports, and Breeze saves. Nearly
 * every endpoint goes through one lazily built repository whose context is marked secure, and the
 * entity endpoints also carry the per-action authorize attribute. The export endpoints parse a
 * JSON search, query without associations and rewrite the entity metadata's visibility, captions
 * and order from a client-supplied property list. They then return the generated file as Base64.
 * The packaging endpoints zip a report template and assemblies from the bin folder the same way.
 */
using Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller padrão para: Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    [RoutePrefix("BeltaroAdmRegraFederadoCodigoEspecificadorST")]
    [Breeze.WebApi2.BreezeController]
    public class BeltaroAdmRegraFederadoCodigoEspecificadorSTController : ApiController
    {
        /// <summary>
        /// The Excel export compares this limit with rows times visible columns. For example,
        /// 100,000 rows with 23 visible columns gives 2,300,000, which is not below the limit, so
        /// the paginated exporter is used.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// The repository is built on first access and the same one is reused for every later
        /// access on this controller instance. Its type array registers only LcfCodEspecificadorSt.
        /// </summary>
        private DataServiceRepository<CodigoEspecificadorSTDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CodigoEspecificadorSTDomainService>(new Type[] {
                        typeof(LcfCodEspecificadorSt)
                        });
                    // IsSecure is set before the first return, so no caller ever receives a
                    // repository whose context lacks it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        DataServiceRepository<CodigoEspecificadorSTDomainService> _repository = null;

        public BeltaroAdmRegraFederadoCodigoEspecificadorSTController()
            : base()
        {
        }

        /// <summary>
        /// Retorna informações do assembly, usado pelo client do breeze
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Gives the Breeze client three assembly names: this Web API, the domain service and
            // the data model as reported by the context.
            return new
            {
                AppName = this.GetType().Assembly.FullName,
                DataServiceType = typeof(CodigoEspecificadorSTDomainService).Assembly.FullName,
                DataModelType = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna o namespace de todos os dervices que a aplicação possui.
        /// </summary>
        /// <returns></returns>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        /// <summary>
        /// Retorna todas as assinaturas dos métodos do DomainService
        /// </summary>
        /// <returns></returns>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var ret = repository.Context.GetClientService(erp);
            return ret;
        }

        /// <summary>
        /// Retorna todas as assinaturas das Fatories apenas para a entity passada por parametro (somente de create´s)
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Retorna todas as assinaturas das Fatories apenas para a entity passada por parametro (somente de create´s) cujos nomes dos métodos terminam com 'Custom'
        /// </summary>
        /// <returns></returns>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        /// <summary>
        /// Retorna o MetaData das propriedades 
        /// </summary>
        /// <returns></returns>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the domain namespace with a dot. With the default
            // empty name, the lookup key ends in that dot.
            var info = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST." + entityName);
            // When allComposition is false, only entries whose ClassName equals entityName exactly
            // are kept, which drops related composed classes.
            return allComposition ? info : info.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna todos os recursos para a verificação da segurança
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three strings follow the same module, controller and controller/ActionName
            // pattern that the authorize attribute builds for each action. Here the literal
            // "ActionName" stands in the place of the action.
            return new[] { "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCodigoEspecificadorST", "BeltaroAdmRegraFederadoCodigoEspecificadorST/ActionName" };
        }

        /// <summary>
        /// Retorna o MetaData das propriedades de todas as entidades para rodar no outro server
        /// </summary>
        /// <returns></returns>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // Always throws, since this service exposes no local entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Busca um arquivo e retorna zipado
        /// </summary>
        /// <returns></returns>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the resolved report template with the reports and domain assemblies from
            // ~/bin. The zip is Base64-encoded so it can travel as a plain string.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna o assembly que contem os datasources dos relatórios
        /// </summary>
        /// <returns></returns>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport but without a template: only the two assemblies
            // the report data sources need.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Retorna todos os dominios contidos no assembly
        /// </summary>
        /// <returns></returns>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // The domainNames text is passed unchanged to DomainHelper, which does all the lookup.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna todas as entidades que estão expostas no dominio Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("GetLcfCodEspecificadorSt"), HttpGet]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorSt()
        {
            // Unlike the metadata endpoints above, this and the following entity queries are gated
            // by the per-action authorize attribute.
            return repository.Context.GetLcfCodEspecificadorSt();
        }

        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("GetLcfCodEspecificadorStNoAssociations"), HttpGet]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStNoAssociations()
        {
            return repository.Context.GetLcfCodEspecificadorStNoAssociations();
        }

        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("GetLcfCodEspecificadorStByEntitySearch"), HttpGet]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearch(string jEntitySearch)
        {
            // The JSON search is first turned into a search string for the entity type. The parsed
            // string and the raw JSON are then both handed to the context.
            return repository.Context.GetLcfCodEspecificadorStByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("GetLcfCodEspecificadorStByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfCodEspecificadorStToExcel"), HttpPost]
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        public string GetLcfCodEspecificadorStToExcel(string[] parameters)
        {
            // Parameters are positional: [0] JSON search, [1] translated filter expression, [2]
            // property list. An array shorter than three throws an index exception.
            var qSearch = parameters[0];
            var translatedExpression = parameters[1];
            var metadataProperties = parameters[2];
            var metadataPropertiesDict = Beltaro.Tools.StringExtension.ConvertToDictionary(metadataProperties);

            string searchString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), qSearch);

            // Rows are ordered by IdCest ascending, so the exported sheet follows key order.
            IQueryable<LcfCodEspecificadorSt> returnResult = repository.Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(searchString, qSearch).OrderBy("IdCest asc");

            var entitiesMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt");
            // With an empty property list the metadata is left as the context returned it, so its
            // own visibility and captions apply.
            if (metadataPropertiesDict.Count > 0)
            {
                foreach (var prop in entitiesMetaData[0].Properties)
                {
                    // A property stays visible only if the list names it. A non-empty value
                    // replaces its caption, and its order is the key's position in the list. For
                    // keys X, Y, property Y gets order 1, and unlisted properties get -1.
                    prop.IsBrowsable = metadataPropertiesDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !metadataPropertiesDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = metadataPropertiesDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(metadataPropertiesDict.Keys.ToArray(),prop.Name) : -1;
                }
            }

            string fileBase64;
            // Count() runs the query once to size the export before any file is built.
            var maxSizeObjectsProperties = returnResult.Count() * entitiesMetaData[0].Properties.Count(p => p.IsBrowsable);
            if (maxSizeObjectsProperties < maxObjectExcelReturned)
                fileBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                new ExcelExport.EntitiesToExport { Entities = returnResult, Metadata = entitiesMetaData.First(), JExpressionTranslated = translatedExpression }
                }));
            else
                fileBase64 = Beltaro.Tools.ExcelExportPagination<LcfCodEspecificadorSt>.CreateExcelDocumentFileMapPath("LcfCodEspecificadorSt", new Beltaro.Tools.ExcelExportPagination<LcfCodEspecificadorSt>.EntitiesToExport[] {
                    new Beltaro.Tools.ExcelExportPagination<LcfCodEspecificadorSt>.EntitiesToExport { Entities = returnResult, Metadata = entitiesMetaData.First(), JExpressionTranslated = translatedExpression}
                    });

            // Either branch leaves a Base64 string, and that string is the only result returned.
            return fileBase64;
        }

        [Route("GetLcfCodEspecificadorStToReportXml"), HttpPost]
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        public string GetLcfCodEspecificadorStToReportXml(string[] parameters)
        {
            // Six positional parameters are read. parameters[5] goes through Convert.ToBoolean, so
            // text other than true or false throws a FormatException.
            var reportName = parameters[0];
            var qSearch = parameters[1];
            var translatedExpression = parameters[2];
            var metadataProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metadataPropertiesDict = Beltaro.Tools.StringExtension.ConvertToDictionary(metadataProperties);

            string searchString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), qSearch);

            // No ordering is applied here, unlike the Excel export.
            IQueryable<LcfCodEspecificadorSt> returnResult = repository.Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(searchString, qSearch);

            var entitiesMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt", true);
            // Same visibility, caption and order rewrite as in the Excel export, applied to the
            // metadata handed to the report builder.
            if (metadataPropertiesDict.Count > 0)
            {
                foreach (var prop in entitiesMetaData[0].Properties)
                {
                    prop.IsBrowsable = metadataPropertiesDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !metadataPropertiesDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = metadataPropertiesDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(metadataPropertiesDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The zip holds a generated .trdx report named after reportName, plus the two
            // assemblies. The report refers to the data source class and its
            // GetLcfCodEspecificadorSt method by name, so renaming either breaks generated
            // reports.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = entitiesMetaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Regra.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Regra.Federado.BV.Reports.CodigoEspecificadorSTDataSource",
                DataSourceObject = "GetLcfCodEspecificadorSt",
                JExpressionTranslated = translatedExpression,
                JQueryExpression = qSearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Regra.Federado.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("GetSampleLcfCodEspecificadorSt"), HttpGet]
        public IQueryable<LcfCodEspecificadorSt> GetSampleLcfCodEspecificadorSt(string details)
        {
            // The details argument is unused. A null search is passed, the first 100 rows are
            // materialized, and they are wrapped back as a queryable, so further query options run
            // in memory.
            var ret = repository.Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(null).Take(100).ToList();
            return ret.AsQueryable();
        }

        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle goes straight to the repository. The context is disposed after the
            // result is captured and before it is returned.
            var ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return ret;
        }
    }
}
