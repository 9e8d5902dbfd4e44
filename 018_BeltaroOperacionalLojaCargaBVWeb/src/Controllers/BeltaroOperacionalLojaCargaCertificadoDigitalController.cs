/*
 * Exposes a Web API controller over a data service for two entity types,
 * LjvBlocoxCertificadoDigital and LjvLoteBancoLoja. Each type has the same set of endpoints:
 * queryable reads (full, without associations, by parsed search expression, by cached search id,
 * and a 100-row sample), an Excel export and a zipped report-definition export. There are also
 * endpoints for client proxy source code, metadata and domains, and a Breeze SaveChanges. Every
 * data endpoint goes through one lazily created repository held by the controller instance, and
 * SaveChanges disposes that repository's context once the save is done. The search-cache endpoints
 * return a Guid, which is the kind of key the matching ByEntitySearchId read takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controladora da API.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaCertificadoDigital")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCargaCertificadoDigitalController : ApiController
    {
        /// <summary>
        /// Quantidade de items por arquivo
        /// </summary>
        private const Int32 maxObjectExcelReturned = 50000 * 46;

        /// <summary>
        /// Builds the repository on first access, registering both entity types, and returns the
        /// same instance for the rest of this controller's life. Every endpoint that reaches
        /// repository.Context or SaveChanges triggers this the first time.
        /// </summary>
        private DataServiceRepository<CertificadoDigitalDomainService> repository
        {
            get
            {
                // Only the first access finds null; after that the cached field is returned
                // unchanged.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CertificadoDigitalDomainService>(new[]
                    {
                        typeof(LjvBlocoxCertificadoDigital),
                        typeof(LjvLoteBancoLoja)
                    });

                    // The flag is set once, right after construction and before any caller can
                    // reach the context, so every later call through this instance sees it.
                    _repository.Context.IsSecure = true;

                }

                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy property; null until something first reads repository.
        /// </summary>
        private DataServiceRepository<CertificadoDigitalDomainService> _repository = null;

        /// <summary>
        /// Construtor da api.
        /// </summary>
        public BeltaroOperacionalLojaCargaCertificadoDigitalController()
        {
        }

        // GET api/AssemblyInfoBeltaroOperacionalLojaCargaCertificadoDigital
        [Route("AssemblyInfo")]
        [HttpGet]
        public Object AssemblyInfo()
        {
            // The first two names come from the types' own assemblies and need no repository; only
            // DataModelAssemblyName goes through the context, so calling this endpoint creates the
            // repository.
            return new
            {
                ServiceAssemblyName = typeof(BeltaroOperacionalLojaCargaCertificadoDigitalController).Assembly.FullName,
                ModelAssemblyName = typeof(CertificadoDigitalDomainService).Assembly.FullName,
                DataModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna o código fonte c# do proxy para consumo do serviço no cliente via tipagem forte.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns></returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            // The erp flag is passed through unchanged; when the query string omits it, the
            // default false applies.
            var retorno = repository.Context.GetClientDomains(erp);
            return retorno;
        }

        /// <summary>
        /// Retorna o código fonte c# do proxy da classe service para consumo do serviço no cliente via tipagem forte.
        /// </summary>
        /// <param name="erp"></param>
        /// <returns></returns>
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            // Same delegation pattern as GetClientDomains, for the service-class proxy source.
            var retorno = repository.Context.GetClientService(erp);
            return retorno;
        }

        /// <summary>
        /// Retorna o código fonte c# do proxy da classe factory para consumo do serviço no cliente via tipagem forte.
        /// </summary>
        /// <param name="erp"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(string entityName, Boolean erp = false)
        {
            // entityName is forwarded as given, with no check against the two registered entity
            // types.
            var retorno = repository.Context.GetClientFactory(entityName, erp);
            return retorno;
        }

        /// <summary>
        /// Retorna o código fonte c# do proxy da classe custom factory para consumo do serviço no cliente via tipagem forte.
        /// </summary>
        /// <param name="erp"></param>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            // Forwards to the custom-events factory generator with the same arguments as
            // GetClientFactory.
            var retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return retorno;
        }

        /// <summary>
        /// Retorna os metadados das propriedades dos objetos .net nos seus respectivos tipos.
        /// </summary>
        /// <param name="entityName">Nome da entidade: <see cref="String.Empty"/> para devolver todas as entidades. Ou pode ser adicionado o nome a cada chamada.</param>
        /// <param name="allComposition">Se desejado envia todas as entidades presente na API e seus relacionamentos ou somente a especificada.</param>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The full type name is the entity namespace plus entityName, so "LjvLoteBancoLoja"
            // becomes "Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja".
            // When allComposition is false, the result is filtered to entries whose ClassName
            // equals entityName exactly (ordinal string equality), so related entities are dropped
            // and a name with different casing matches nothing.
            var entities = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital." + entityName, false, true);
            if (!allComposition)
                return entities.Where(e => e.ClassName == entityName).ToList();

            return entities;
        }

        /// <summary>
        /// Retorna uma lista de nomes de serviços disponíves na api.
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            // Returns three fixed strings, with no lookup and no repository access.
            return new String[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaCertificadoDigital", "BeltaroOperacionalLojaCargaCertificadoDigital/ActionName" };
        }

        /// <summary>
        /// Obtem todas as entidades do projeto atual na forma de LocalServices
        /// </summary>
        /// <returns></returns>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // Every call ends in this exception, so the endpoint never returns entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Metodo responsavel por retornar o relatorio em bytescode zipado disponivel no .Reports.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the report template resolved from reportPath plus two assemblies from
            // the application's bin folder. The bytes are Base64-encoded so they can travel as a
            // JSON string. MapPath relies on HttpContext.Current, which is set only while a
            // request is being served.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same packing as GetTemplateReport but without a template: only the two bin assemblies,
        /// Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(string domainNames)
        {
            // Answered by a static helper; this endpoint does not touch the repository.
            return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // Also served by the static domain helper, with no repository access.
            return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Obtem todas as propriedades de uma determinada entidade com tipa da mesma
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <param name="parentDataPath">Parametro nulo ou vazio para ignorar</param>
        /// <returns></returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments are forwarded as received; per the parameter doc, a null or empty
            // parentDataPath is ignored by the callee.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region LjvBlocoxCertificadoDigital

        // GET api/LjvBlocoxCertificadoDigital/
        [Route("GetLjvBlocoxCertificadoDigital")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigital()
        {
            // Read endpoints return IQueryable so that query options in the request URL can be
            // composed onto the query by the Breeze Web API layer before it runs.
            return repository.Context.GetLjvBlocoxCertificadoDigital();
        }

        // GET api/GetLjvBlocoxCertificadoDigitalNoAssociations
        [Route("GetLjvBlocoxCertificadoDigitalNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalNoAssociations()
        {
            // The NoAssociations variant comes from a separate context method; this controller
            // adds nothing to it.
            return repository.Context.GetLjvBlocoxCertificadoDigitalNoAssociations();
        }

        // GET api/LjvBlocoxCertificadoDigitalByEntitySearch/
        [Route("GetLjvBlocoxCertificadoDigitalByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearch(string jEntitySearch)
        {
            // The raw JSON search is parsed against the entity type first, and both the parsed
            // expression and the original text are handed to the context.
            return repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvBlocoxCertificadoDigital), jEntitySearch), jEntitySearch);
        }

        // GET api/GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations/
        [Route("GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same two-argument shape as the search above, routed to the NoAssociations context
            // method.
            return repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvBlocoxCertificadoDigital), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Exports the filtered rows to Excel and chooses between a single workbook and a split
        /// export by size.
        /// </summary>
        [Route("GetLjvBlocoxCertificadoDigitalToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public String GetLjvBlocoxCertificadoDigitalToExcel(String[] parameters)
        {
            // Arguments are positional: [0] search JSON, [1] translated expression text, [2]
            // column list with captions. An array shorter than three throws
            // IndexOutOfRangeException here.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String columnsAndCaptions = parameters[2];

            // The dictionary maps property name to caption; the order of its Keys later becomes
            // the column order.
            Dictionary<String, String> columnPropertiesAndCaptions = columnsAndCaptions.ConvertToDictionary();

            // Parsing happens before the query is built, because the context call needs both the
            // parsed and the raw form.
            String redesignedJQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvBlocoxCertificadoDigital), jQueryExpression);

            //Ordenado para preservar a ordem dos registros entre os arquivos fatiados .xlsx
            //Funciona com paginação, somente quando a coluna de ordenação utilizada é a chave primária da tabela.

            var results = repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(redesignedJQueryExpression, jQueryExpression)
                .OrderBy("IdBlocoxCertificadoDigital asc");

            // Metadata for the single entity type is fetched, and metadata[0] is treated as that
            // type's entry below.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", false, false);

            // With an empty column list, the metadata keeps its own browsable flags, captions and
            // order.
            if (columnPropertiesAndCaptions.Count > 0)
            {
                // For example, with keys X and Y, X gets Order 0 and Y gets Order 1, and every
                // other property is hidden with Order -1. A key whose caption is empty stays
                // visible but keeps its existing caption. Keys that match no property are silently
                // ignored.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columnPropertiesAndCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnPropertiesAndCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnPropertiesAndCaptions[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnPropertiesAndCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The row count times the visible column count must stay below 50000 * 46 = 2,300,000.
            // For example, 40,000 rows × 50 columns = 2,000,000 gives one Base64 workbook, while
            // 60,000 × 40 = 2,400,000 goes to the split export. Count() runs the query once just
            // to decide, and the exporter then enumerates results again.
            if (results.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport
                  {
                      Entities = results,
                      Metadata = metadata.First(),
                      JExpressionTranslated = jExpressionTranslated
                  }));

            //Quebra em arquivos .xlsx
            return ExcelExportPagination<LjvBlocoxCertificadoDigital>.CreateExcelDocumentFileMapPath("LjvBlocoxCertificadoDigital", new ExcelExportPagination<LjvBlocoxCertificadoDigital>.EntitiesToExport
            {
                Entities = results,
                Metadata = metadata.First(),
                JExpressionTranslated = jExpressionTranslated
            });
        }

        /// <summary>
        /// Builds a report definition for this entity and returns it zipped with two assemblies, as
        /// Base64.
        /// </summary>
        [Route("GetLjvBlocoxCertificadoDigitalToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public String GetLjvBlocoxCertificadoDigitalToReportXml(String[] parameters)
        {
            // Six positional arguments: name, search JSON, translated text, columns, service bus
            // URL, and a media flag. Convert.ToBoolean takes "true"/"false" in any case, gives
            // false for null, and throws FormatException for any other text.
            String name = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String columnsAndCaptions = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            // Column selection is parsed the same way as in the Excel export.
            Dictionary<String, String> columnPropertiesAndCaptions = columnsAndCaptions.ConvertToDictionary();
            String redesignedJQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvBlocoxCertificadoDigital), jQueryExpression);

            var entities = repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(redesignedJQueryExpression, jQueryExpression);

            //Metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", true, false);

            //Se propriedades e captions passada, sobrepõe somente quando passados.
            if (columnPropertiesAndCaptions.Count > 0)
            {
                // Same column rules as the Excel export, worked the same way. Only here the
                // metadata was fetched with its first flag set to true.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columnPropertiesAndCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnPropertiesAndCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnPropertiesAndCaptions[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnPropertiesAndCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // The report refers to its data by assembly, type and method name strings and carries
            // both query expressions and the service URL. It does not embed any rows.
            var zip = new BeltaroZip();

            // name serves both as the zip entry name, with ".trdx" appended, and as ReportName
            // inside the definition.
            zip.AddStringContent(name + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = name,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CertificadoDigitalDataSource",
                DataSourceObject = "GetLjvBlocoxCertificadoDigital",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia

            }));
            
            // The same two bin assemblies packed by GetReportDataSource go alongside the
            // definition.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvBlocoxCertificadoDigital")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetSampleLjvBlocoxCertificadoDigital(String details)
        {
            // Runs with a null parsed expression and an empty raw search. Take(100) followed by
            // ToList fetches at most 100 rows, so the returned IQueryable is in memory and any
            // further query options apply only to those rows.
            var entities = repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        [Route("AddLjvBlocoxCertificadoDigitalEntitySearchId")]
        [HttpPost]
        public Guid AddLjvBlocoxCertificadoDigitalEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is read. It is parsed and stored in the search cache,
            // and the returned Guid is the key for later lookup.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvBlocoxCertificadoDigital), jEntitySearch[0]), jEntitySearch[0]);
        }

        // GET api/LjvBlocoxCertificadoDigitalByEntitySearchIdNoAssociations/
        [Route("GetLjvBlocoxCertificadoDigitalByEntitySearchIdNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached search is found by its id, and the result is wrapped with AsQueryable so
            // that this endpoint returns an IQueryable like the other read endpoints.
            return repository.Context.GetLjvBlocoxCertificadoDigitalByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        #region LjvLoteBancoLoja

        // GET api/LjvLoteBancoLoja/
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Mirrors GetLjvBlocoxCertificadoDigital for the second entity type.
            return repository.Context.GetLjvLoteBancoLoja();
        }

        // GET api/GetLjvLoteBancoLojaNoAssociations
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            // Counterpart of the first entity's NoAssociations read.
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        // GET api/LjvLoteBancoLojaByEntitySearch/
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            // Parses against typeof(LjvLoteBancoLoja); passing the other entity's type here would
            // parse against the wrong properties.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        // GET api/GetLjvLoteBancoLojaByEntitySearchNoAssociations/
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse-then-delegate shape, for the NoAssociations search.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same Excel flow as the first entity; only the type, the sort key and the metadata name
        /// differ.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public String GetLjvLoteBancoLojaToExcel(String[] parameters)
        {
            // Same three positional arguments as the first entity's Excel export.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String columnsAndCaptions = parameters[2];

            // Keys order becomes column order, as in the first export.
            Dictionary<String, String> columnPropertiesAndCaptions = columnsAndCaptions.ConvertToDictionary();

            // Parsed before the query, for the same reason as in the first entity's export.
            String redesignedJQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);

            //Ordenado para preservar a ordem dos registros entre os arquivos fatiados .xlsx
            //Funciona com paginação, somente quando a coluna de ordenação utilizada é a chave primária da tabela.

            var results = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(redesignedJQueryExpression, jQueryExpression)
                .OrderBy("IdLoteBancoLoja asc");

            // The metadata name must match this entity, because metadata[0] is assumed to be its
            // entry.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", false, false);

            // An empty column list leaves the metadata defaults untouched.
            if (columnPropertiesAndCaptions.Count > 0)
            {
                // Applies the same visibility, caption and order rules as the first entity's loop.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columnPropertiesAndCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnPropertiesAndCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnPropertiesAndCaptions[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnPropertiesAndCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same 2,300,000 threshold. For example, 100,000 rows × 20 columns = 2,000,000 stays
            // in one workbook.
            if (results.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                new ExcelExport.EntitiesToExport
                  {
                      Entities = results,
                      Metadata = metadata.First(),
                      JExpressionTranslated = jExpressionTranslated
                  }));

            //Quebra em arquivos .xlsx
            return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
            {
                Entities = results,
                Metadata = metadata.First(),
                JExpressionTranslated = jExpressionTranslated
            });
        }

        /// <summary>
        /// Report packing for LjvLoteBancoLoja; DataSourceObject names this entity's getter.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public String GetLjvLoteBancoLojaToReportXml(String[] parameters)
        {
            // Same six positional arguments and the same boolean parsing rules as the first
            // entity's report.
            String name = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String columnsAndCaptions = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            // Column selection is parsed here just as in the first report.
            Dictionary<String, String> columnPropertiesAndCaptions = columnsAndCaptions.ConvertToDictionary();
            String redesignedJQueryExpression = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);

            // The second entity's NoAssociations search, built the same way as in the first
            // report.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(redesignedJQueryExpression, jQueryExpression);

            //Metadata
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", true, false);

            //Se propriedades e captions passada, sobrepõe somente quando passados.
            if (columnPropertiesAndCaptions.Count > 0)
            {
                // Same override rules as the other three column loops.
                foreach (var prop in metadata[0].Properties)
                {
                    prop.IsBrowsable = columnPropertiesAndCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnPropertiesAndCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnPropertiesAndCaptions[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnPropertiesAndCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // The zip layout matches the first report: a .trdx definition plus two assemblies.
            var zip = new BeltaroZip();

            // DataSourceObject here names GetLjvLoteBancoLoja, which ties the definition to this
            // entity.
            zip.AddStringContent(name + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = name,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CertificadoDigitalDataSource",
                DataSourceObject = "GetLjvLoteBancoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia

            }));
            
            // Same two bin assemblies as the other report and template endpoints.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Returned as Base64 so the zip bytes travel as a JSON string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// 100-row in-memory sample for the second entity type.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(String details)
        {
            // Same null and empty search as the first sample; materialized, so at most 100 rows
            // are fetched.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }

        /// <summary>
        /// Caches a parsed search for the second entity and returns its Guid key.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            // As in the first entity's version, only element 0 of the array is read.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

        // GET api/LjvLoteBancoLojaByEntitySearchIdNoAssociations/
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Looks up the cached search by id and wraps the result with AsQueryable.
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion


        /// <summary>
        /// Salva as alterações persistidas no banco_dados.
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroOperacionalLojaCargaCertificadoDigitalControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository. The context is then
            // disposed, while the lazy field is left pointing at the same repository, so this must
            // remain the last use of the context in this controller instance.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
    }
}
