/*
 * Serves one entity set, TbcGrupoEconomico, over Web API routes: metadata and client-setup
 * queries, lookups, filtered queries, Excel and report exports, and saving changes. Nearly every
 * action goes through the lazily built repository and its Context, which is shared by all calls
 * within one controller instance. Filtered actions first parse a JSON entity search and then hand
 * both the parsed search and the raw JSON to the context. The export actions then load the
 * entity's metadata and reshape its columns from a caller dictionary before building a file.
 * Binary results are returned as base64 strings.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Operacional.CadastroBase.BV.GrupoEconomico;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCadastroBaseGrupoEconomico")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseGrupoEconomicoController : ApiController
    {
        #region "Constantes"
        /// <summary>
        /// The export compares this limit against rows times visible columns. For example, 10,000
        /// rows × 25 columns = 250,000, which is below the limit and takes the in-memory path.
        /// 100,000 × 25 = 2,500,000 is above it and goes to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000; //Status de registros no total do Excel deve ser menor que o maxObjectExcelReturned
        #endregion

        /// <summary>
        /// The repository is created on first access, so actions that never touch it build nothing.
        /// IsSecure is set before the first return, so every caller sees a context with it already
        /// on.
        /// </summary>
        DataServiceRepository<GrupoEconomicoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is tied to TbcGrupoEconomico as its entity type.
                    _repository = new DataServiceRepository<GrupoEconomicoDomainService>(typeof(TbcGrupoEconomico));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Null until the repository property is first read; the getter is the only place that
        /// fills it.
        /// </summary>
        private DataServiceRepository<GrupoEconomicoDomainService> _repository = null;


        public BeltaroOperacionalCadastroBaseGrupoEconomicoController()
        {

        }


        #region "DEFAULT ACTIONS"
        /// <summary>
        /// Returns the full names of three assemblies. The third comes from the context, so calling
        /// this action creates the repository.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public dynamic AssemblyInfo()
        {
            var serviceAssemblyName = typeof(BeltaroOperacionalCadastroBaseGrupoEconomicoController).Assembly.FullName;
            var domainServiceAssemblyName = typeof(GrupoEconomicoDomainService).Assembly.FullName;
            var modelAssemblyName = repository.Context.GetModelAssemblyName();

            return new
            {
                serviceAssemblyName = serviceAssemblyName,
                domainServiceAssemblyName = domainServiceAssemblyName,
                modelAssemblyName = modelAssemblyName
            };
        }

        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var retorno = repository.Context.GetClientDomains(erp);

            return retorno;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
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

        /// <summary>
        /// The entity name is appended to the fixed namespace prefix. With allComposition false,
        /// only entries whose ClassName equals entityName are kept. For the default empty name,
        /// this keeps only entries whose ClassName is also empty.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.GrupoEconomico." + entityName, false, true);

            return allComposition ? metadatas : metadatas.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// These are the same three names that the authorize attribute joins, with the real action
        /// name, to form its permission key.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseGrupoEconomico", "BeltaroOperacionalCadastroBaseGrupoEconomico/ActionName" };
        }

        /// <summary>
        /// Always throws, so this route never returns entities.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public dynamic[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        #endregion

        #region "EXPORT REPORT"
        /// <summary>
        /// Packs the resolved report template and the two reports/model assemblies from bin into
        /// one zip, returned as base64 so it fits in a string response.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath goes through HttpContext.Current, so this only works inside a live request.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same packaging as GetTemplateReport, but without a template file.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region "DOMAINS"
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region "LookUp Services"

        /// <summary>
        /// Guarded by the authorize attribute, which checks a permission key built from this
        /// action's name.
        /// </summary>
        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This overload takes a flag instead of the entity type used by the CRUD searches, and
            // the property name is passed on to the context separately.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, entitySearch);
        }

        #endregion

        #region "GetEntityProperties"

        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region "CRUD de TbcGrupoEconomico"

        /// <summary>
        /// Returns an unexecuted IQueryable, so the query options the Breeze controller applies
        /// from the request are composed into it before it runs.
        /// </summary>
        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomico"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            return repository.Context.GetTbcGrupoEconomico();
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoNoAssociations"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
        {
            return repository.Context.GetTbcGrupoEconomicoNoAssociations();
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against TbcGrupoEconomico. The raw JSON is passed on as well,
            // so the context receives both forms.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch);

            return repository.Context.GetTbcGrupoEconomicoByEntitySearch(entitySearch, jEntitySearch);
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch);

            return repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("GetTbcGrupoEconomicoToExcel"), HttpPost]
        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        public string GetTbcGrupoEconomicoToExcel(string[] parameters)//parameters[0] = 'Jentitysearch' //parameters[1] = 'Jexpressiontranslated' //parameters[2] = dic     //
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jQueryExpression = parameters[2];

            // The keys name the columns to show, and a non-empty value replaces that column's
            // caption.
            var dic = jQueryExpression.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch);
            // Sorted with a string-based dynamic OrderBy; nothing runs against the data yet.
            var entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearch, jEntitySearch).
                  OrderBy("IdGpeconCadastro asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico");

            // With an empty dictionary, the metadata keeps its own visibility, captions and order.
            if (dic.Count > 0)
            {
                // Each property is shown only if named in the dictionary, and its order is its key
                // position. For example, if the keys enumerate as Nome, Id, then Nome gets Order
                // 0, Id gets Order 1, and every other property is hidden with Order -1.
                foreach (PropertyDefinitions p in metadata.First().Properties)
                {
                    p.IsBrowsable = dic.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dic[p.Name].IsNullOrEmpty())
                        p.Caption = dic[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs a count query first. The product is taken over browsable properties
            // only, so hiding columns through the dictionary can keep a large result on the
            // in-memory path. The first branch base64-encodes the file bytes; the second returns
            // the paginated exporter's string unchanged.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned) //Se for enviar todos os resultados, pode estourar a quantidade de memória.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
               {
                   new ExcelExport.EntitiesToExport()
                   {
                      Entities = entities,
                      Metadata = metadata.First(),
                      JExpressionTranslated = jExpressionTranslated
                   }
               }
                ));
            else
                return ExcelExportPagination<TbcGrupoEconomico>.CreateExcelDocumentFileMapPath("TbcGrupoEconomico", new[]
               {
                   new ExcelExportPagination<TbcGrupoEconomico>.EntitiesToExport()
                   {
                      Entities = entities,
                      Metadata = metadata.First(),
                      JExpressionTranslated = jExpressionTranslated
                   }
               }
               );
        }

        [Route("GetTbcGrupoEconomicoToReportXml"), HttpPost]
        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        public string GetTbcGrupoEconomicoToReportXml(string[] parameters) //parameters[0] = 'Reportname' //parameters[1] = 'JEntitySearch' //parameters[2] = 'JExpressionTranslated' // parameters[3] = dic     //
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jQueryExpression = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "true" or "false", in any case, and throws
            // FormatException on other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dic = jQueryExpression.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch);
            var entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Unlike the Excel export, this call passes an extra true flag to GetMetaDataObject.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.GrupoEconomico.TbcGrupoEconomico", true);
            if (dic.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata.First().Properties)
                {
                    p.IsBrowsable = dic.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dic[p.Name].IsNullOrEmpty())
                        p.Caption = dic[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), p.Name) : -1;
                }
            }

            var zip = new Beltaro.Tools.BeltaroZip();
            // No entities are passed into the report definition. Instead it names a data source
            // class and method in the reports assembly, with the search JSON as its query
            // expression. The XML goes into the zip as reportName + ".trdx", beside the two
            // assemblies added next.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.GrupoEconomicoDataSource",
                DataSourceObject = "GetTbcGrupoEconomico",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("GetSampleTbcGrupoEconomico"), HttpGet]
        public IQueryable<TbcGrupoEconomico> GetSampleTbcGrupoEconomico(string details)
        {
            // ToList executes at once with no search, so at most 100 rows come back. Any later
            // query options apply in memory to that list only.
            var entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(null, "").
                  Take(100).ToList();
            return entities.AsQueryable();
        }

        #endregion

        #region "SaveChanges"
        /// <summary>
        /// Applies a Breeze save bundle through the repository, then disposes the context. The
        /// result is captured before disposal and returned afterwards.
        /// </summary>
        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var retorno = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return retorno;
        }

        #endregion
    }
}
