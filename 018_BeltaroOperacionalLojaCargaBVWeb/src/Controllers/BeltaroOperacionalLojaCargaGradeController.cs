/*
 * Serves one Web API route set for three entity types, PrdGrade, PrdGradePosicao and
 * LjvLoteBancoLoja, all backed by a single lazily built DataServiceRepository over
 * GradeDomainService. Every entity gets the same group of endpoints: full and no-association
 * queries, queries driven by a JSON entity search, an Excel export, a report definition zipped
 * with its data source assemblies, a 100-row sample, and a cached search id with the query that
 * reads it. The export endpoints first rewrite the entity's metadata from client-supplied display
 * names, then hand the query and that metadata to ExcelExport, ExcelExportPagination or
 * ReportExport. General endpoints return assembly, metadata, domain and security information, and
 * SaveChanges persists a change bundle and then disposes the repository's context.
 */
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;

using DomainModel = Beltaro.Operacional.Loja.Carga.BV.Grade;
using AppDomain = Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controler multi-entidades 'BeltaroOperacionalLojaCargaGradeController' 
    /// </summary> 
    [RoutePrefix("BeltaroOperacionalLojaCargaGrade")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaGradeController : ApiController
    {
        /// <summary>
        /// Backing field for the repository property. It stays null until first access, so a
        /// request that only reaches endpoints like GetSecurityInfo, GetDomainsInfo or
        /// GetTemplateReport never builds a repository.
        /// </summary>
        private DataServiceRepository<DomainModel.GradeDomainService> _repository = null;
        /// <summary>
        /// Creates the repository on first use and hands back the same instance for the rest of
        /// this controller object's life. Every entity query, metadata call and save below reaches
        /// the domain service through this property rather than through the field.
        /// </summary>
        private DataServiceRepository<DomainModel.GradeDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
                    // The three entity types registered here are the same three whose query,
                    // export and sample endpoints make up the sections below.
                    this._repository = new DataServiceRepository<DomainModel.GradeDomainService>( 
                        new Type[] { 
                        typeof(DomainModel.LjvLoteBancoLoja), 
                        typeof(DomainModel.PrdGrade), 
                        typeof(DomainModel.PrdGradePosicao)});
                    // Set right after construction and before the first return, so every caller of
                    // the property receives a context that already has IsSecure set to true.
                    this._repository.Context.IsSecure = true;
                }
                // After the first call this only returns the stored instance; nothing here resets
                // it, even after SaveChanges disposes its context.
                return this._repository;
            }
        }

        /// <summary>
        /// Limit on rows multiplied by visible columns for a one-piece Excel file; at or above this
        /// product the paginated exporter is used instead. Example: 100,000 rows with 23 browsable
        /// columns gives 2,300,000, which is not below the limit, so that export takes the
        /// paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000; 

        /// <summary>
        /// Construtor da classe 'BeltaroOperacionalLojaCargaGradeController'
        /// </summary> 
        public BeltaroOperacionalLojaCargaGradeController() : base()
        {
        }


        #region Informações Gerais

        /// <summary>
        /// Obtém as informações do assembly desta aplicação.
        /// </summary>
        /// <returns></returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object serialized with three fields. The first two assembly names come
            // from reflection on this controller and on GradeDomainService, and the third is asked
            // of the repository context, which builds the repository if this is its first use.
            return new
            {
                DataServiceAssemblyName = typeof(BeltaroOperacionalLojaCargaGradeController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(DomainModel.GradeDomainService).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Obtém os possíveis tipos para o método 'GetClientFactory'.
        /// </summary>
        /// <returns>Um vetor de string. Onde o primeiro item do vetor é <i>EntityName</i> e os demais itens são os tipos da Entidade em questão.</returns>
        [Route("GetClientDomains")]
        [HttpGet()]
        public string[] GetClientDomains(Boolean erp = false)
        {
            // Passes the erp flag straight through and returns the context's array unchanged, with
            // no filtering or reordering here.
            string[] result = this.repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Obtém os possíveis tipos para o método 'GetClientService'.
        /// </summary>
        /// <returns>Um vetor de string. Onde o primeiro item do vetor é <i>EntityName</i> e os demais itens são os tipos da Entidade em questão.</returns>
        [Route("GetClientService")]
        [HttpGet()]
        public string[] GetClientService(Boolean erp = false)
        {
            string[] result = this.repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Obtém os possíveis tipos para o método 'GetClientFactory'.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser consultada.</param>
        /// <returns>Um vetor de string. Onde o primeiro item do vetor é <i>EntityName</i> e os demais itens são os tipos da Entidade em questão.</returns>
        [Route("GetClientFactory")]
        [HttpGet()]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
            // Unlike GetMetaData, this passes entityName unchanged, with no namespace prefix
            // added.
            string[] result = this.repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Obtém os possíveis eventos de negócio para o método 'GetClientFactory'.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser consultada.</param>
        /// <returns>Um vetor de string. Onde o primeiro item do vetor é <i>EntityName</i> e os demais itens são os tipos da Entidade em questão.</returns>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            // Same pass-through shape as GetClientFactory: entityName and erp go to the context as
            // given and its array is returned as is.
            string[] result = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Obtém os possíveis tipos para o método 'GetMetaData' para uma entidade específica.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser consultada.</param>
        /// <param name="allComposition">Determina se o resultado será filtrado, e considerado apenas a entidade principal do metadado (Exemple: PlmEntidade), ou se serão retornadas entidades complementares (Exemplo: PlmEntidade.PlmAtributo).</param>
        /// <returns>Um vetor de string. Onde o primeiro item do vetor é <i>EntityName</i> e os demais itens são os tipos da Entidade em questão.</returns>
        [Route("GetMetaData")]
        [HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false )
        {
            // Builds the full type name by prefixing the Grade namespace, so callers pass the
            // short class name; with the default empty name the string ends in a trailing dot. The
            // two boolean arguments are fixed here and do not depend on allComposition.
            var result = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade." + entityName, false, true);
            // With allComposition true every entry from the context is returned; with false only
            // entries whose ClassName equals entityName exactly survive, so asking for 'PrdGrade'
            // keeps the 'PrdGrade' entry and drops composed entries with other class names. The
            // filtered path builds a new list.
            return (allComposition ? result : result.Where((e) => e.ClassName == entityName).ToList());            
        }

        /// <summary>
        /// Obtém as informações gerais de segurança do <see cref="DataService"></see>.
        /// </summary>
        /// <returns>Um vetor de strings, onde 1. é o DomainServiceName, 2. URL do DataService, e 3. URL da ActionName do DataService</returns>
        [Route("GetSecurityInfo")]
        [HttpGet()]
        public string[] GetSecurityInfo()
        {
            // Positional array of constant strings; the second value matches this controller's
            // RoutePrefix and the third appends the action placeholder to it, so the order of the
            // three values is what carries their meaning.
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaGrade", "BeltaroOperacionalLojaCargaGrade/ActionName" }; 
        }


        /// <summary>
        /// Obtém a lista de entidades criadas em Local Services (isto é, de <see cref="Type">Tipos</see> que não possuem referência ao banco de dados). Esta informação está na propriedade <i>Attribute</i> da entidade (<see cref="PropertyDefinitions.Attribute"/>).
        /// </summary>
        /// <returns>Uma lista <see cref="Type"/>s de entidades criadas em 'Local Services'.</returns>
        [Route("GetEntities")]
        [HttpGet()]
        public object[] GetEntities()
        {
            // Always throws, so every call to this route ends in an error response carrying this
            // message rather than returning an array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        #endregion

        #region Operações BeltaroOperacionalLojaCargaGrade

        #region Operations Reports 

        /// <summary>
        /// Obtém o arquivo do relatório configurado (arquivos .cs e .Designer.cs).
        /// </summary>
        /// <param name="reportPath">Path (e assembly) do relatório.</param>
        /// <returns>Uma string de base 64 com o conteúdo zipado dos arquivos solicitados.</returns>
        [Route("GetTemplateReport")]
        [HttpGet()]
        public string GetTemplateReport(string reportPath)
        {
            // The zip is built in memory: the configured report template first, then the Reports
            // assembly and the main service assembly from the site's bin folder.
            var zipUtil = new BeltaroZip();
            // ReportExport turns the reportPath from the query string into the full template path;
            // this method adds that file without further handling.
            string path = ReportExport.GetReportTemplateFullPath(reportPath);
            zipUtil.AddFile(path);
            // Server.MapPath is reached through HttpContext.Current, so this needs a live ASP.NET
            // request; both DLL paths are fixed relative to the application root.
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
            zipUtil.AddFile(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
            zipUtil.AddFile(path);
            // The zip bytes are Base64-encoded so the whole archive travels back as one string
            // value.
            return Convert.ToBase64String(zipUtil.GetZipBytes());
        }

        /// <summary>
        /// Obtém o .Net assembly com os artefatos necessários ao datasource do relatório.
        /// </summary>
        /// <returns>Uma string de base 64 com o conteúdo zipado dos arquivos solicitados.</returns>
        [Route("GetReportDataSource")]
        [HttpGet()]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport minus the template: only the Reports assembly
            // and the main assembly are zipped, then Base64-encoded.
            var zipUtil = new BeltaroZip();
            string path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
            zipUtil.AddFile(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
            zipUtil.AddFile(path);
            return Convert.ToBase64String(zipUtil.GetZipBytes());
        }
        #endregion

        #region Operations METADATA 
        /// <summary>
        /// Obtém a relação de domínios e seus tipos básicos. 
        /// </summary>
        /// <param name="domainNames">Nomes dos Domínio cuja definições estão sendo requisitadas. Caso mais de um Domínio seja passado, os nomes dos mesmos devem estar separados por ponto-e-vírgula.</param>
        /// <returns>Um vetor indexado de string onde cada elemento representa o DomainName e o nome do BasicType associado.</returns>
        [Route("GetDomainsInfo")]
        [HttpGet()]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Served entirely by the static domain helper, which receives domainNames unsplit; the
            // repository is not touched, so no repository is created for this call.
            return AppDomain.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Obtém a relação de valores possíveis para um Domínio. Se o Domínio for do tipo Manual OU CalculadoExcel, são retornados os valores dos Membros do Domínio. Caso contrário, e devido ao tempo gasto na leitura dos valores de um Domínio, são retornados apenas os nomes dos Membros.
        /// </summary>
        /// <param name="domainName">Nome do domínio cujas informações serão retornadas.</param>
        /// <returns>Um Dictionary de string indexado pelo membro do domínio, cujo valor é o de exibição correspondente.</returns>
        [Route("GetDomainValues")]
        [HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also answered by the static helper without building the repository; the choice
            // between member values and member names is made inside the helper.
            return AppDomain.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Obtém os metadados de uma entidade e de suas propriedades. 
        /// </summary>
        /// <param name="entityName">Nome da entidade cujos metadados serão retornados. (Como se trata de um Gateway e várias entidades podem ser retornadas, este parâmetro determina quais destas entidades tem seus metadados requisitados).</param>
        /// <param name="parentDataPath">Caminho da composição que originou este endpoint. Exemplo: Se o usuário está consultando os metadados da entidade 'ConSpedPiscofinsA100', o parentDataPath dela é: 'ConSpedA010.ConSpedPiscofinsA100'.</param>
        /// <returns>Objeto 'BmMetadDataProperty' que representa os metadados da entidade e de suas propriedades.</returns>
        [Route("GetBmEntityProperties")]
        [HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // entityName and parentDataPath are forwarded unchanged; no namespace prefix is added
            // here, unlike GetMetaData.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region Operations GradeDomainService 
        #region PrdGrade Operations 
        /// <summary>
        /// Returns the context's query without running it; because the result is IQueryable, query
        /// options handled for this Breeze controller can still shape the query before it reaches
        /// the database.
        /// </summary>
        [Route("GetPrdGrade")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetPrdGrade()
        {
            return this.repository.Context.GetPrdGrade();
        }


        /// <summary>
        /// Same entity set as GetPrdGrade, taken from the context's no-associations variant; which
        /// related data that variant leaves out is decided in the domain service.
        /// </summary>
        [Route("GetPrdGradeNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetPrdGradeNoAssociations()
        {
            return this.repository.Context.GetPrdGradeNoAssociations();
        }

        /// <summary>
        /// The JSON search text is used twice: parsed into an EntitySearch typed for PrdGrade, and
        /// passed raw as the second argument, so the context gets both forms. Parsing is repeated
        /// on every call.
        /// </summary>
        [Route("GetPrdGradeByEntitySearch")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetPrdGradeByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetPrdGradeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGrade), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// This no-associations search is the query that the Excel export, the report export and
        /// the sample endpoint for PrdGrade all reuse.
        /// </summary>
        [Route("GetPrdGradeByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetPrdGradeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetPrdGradeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGrade), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Takes a positional array: [0] the JSON entity search, [1] the translated expression
        /// text, [2] the serialized display names. An array with fewer than three elements throws
        /// IndexOutOfRangeException before any query is built.
        /// </summary>
        [Route("GetPrdGradeToExcel")]
        [HttpPost()]
        public string GetPrdGradeToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var serializedDisplayNames = parameters[2];

            // An empty dictionary skips the column rewrite below, so the export keeps the
            // metadata's own visible columns, captions and order.
            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGrade), jEntitySearch);
            // Rows are sorted by IdGrade ascending, giving the sheet a deterministic row order;
            // the query is still not executed at this point.
            var entitiesToExport = this.repository.Context.GetPrdGradeByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGrade asc");

            // Metadata is fetched for this call and edited in place below; entry [0] is taken as
            // the PrdGrade definition both here and in the size check.
            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade");
            if (displayNames.Count > 0)
            {
                // Each property becomes visible only if its name is a key, takes the supplied
                // caption when that caption is non-empty, and gets its key position as Order.
                // Example: keys IdGrade with caption 'Grade' then a second key with an empty
                // caption make IdGrade visible as 'Grade' with Order 0, the second visible under
                // its default caption with Order 1, and every other property hidden with Order -1.
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    // Order comes from Array.IndexOf over a fresh copy of the keys for each
                    // property, so it follows the dictionary's key sequence; hidden properties
                    // skip the lookup and get -1 directly.
                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // Count() sends a count query to the database, and multiplying by the number of
            // browsable properties estimates the cell total. Example: 50,000 rows with 10 visible
            // columns gives 500,000, under the limit, so the one-piece file is built.
            if (((entitiesToExport.Count() * entitiesMetaData[0].Properties.Count((p) => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                ExcelExport.EntitiesToExport entities = new ExcelExport.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                // The one-piece path wraps the single descriptor in a one-element array and
                // returns the Excel bytes Base64-encoded.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { entities }));
            }
            else
            {
                ExcelExportPagination<DomainModel.PrdGrade>.EntitiesToExport entities = new ExcelExportPagination<DomainModel.PrdGrade>.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                // This branch returns the paginated exporter's string directly, without the Base64
                // step above, passing 'PrdGrade' as the name.
                return ExcelExportPagination<DomainModel.PrdGrade>.CreateExcelDocumentFileMapPath("PrdGrade", entities);
            }
        }

        /// <summary>
        /// Positional array of six: report name, JSON search, translated expression, serialized
        /// display names, service bus URL and a boolean as text. Convert.ToBoolean accepts 'true'
        /// or 'false' in any letter case, returns false for null and throws FormatException for
        /// other text; fewer than six elements throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetPrdGradeToReportXml")]
        [HttpPost()]
        public string GetPrdGradeToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var serializedDisplayNames = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGrade), jEntitySearch);
            var entitiesToExport = this.repository.Context.GetPrdGradeByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGrade", true);
            if (displayNames.Count > 0)
            {
                // Same column rewrite as the Excel export: named properties become visible,
                // non-empty captions replace the default, key position sets Order, and unnamed
                // properties are hidden with -1.
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // The report definition is written into the zip as text under '<reportName>.trdx'. Its
            // descriptor names GradeDataSource in the Reports assembly with 'GetPrdGrade' as the
            // member to read, and carries the raw JSON search, translated expression, service bus
            // URL and media flag.
            var reportFile = new BeltaroZip();
            reportFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = entitiesMetaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.GradeDataSource",
                    DataSourceObject = "GetPrdGrade",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            // The Reports assembly added here is the one named as DataSourceAssembly in the
            // descriptor above, and it is shipped together with the main service assembly.
            string path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
            reportFile.AddFile(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
            reportFile.AddFile(path);

            // The result is the Base64 text of a zip holding the .trdx file and the two DLLs.
            return Convert.ToBase64String(reportFile.GetZipBytes());
        }

        #region GetSample... 
        /// <summary>
        /// Takes the first 100 rows of an unfiltered search (null EntitySearch and empty JSON text)
        /// and materializes them with ToList. The AsQueryable wrapper means any further query
        /// options act on those rows in memory, not in the database; with fewer than 100 rows, all
        /// of them come back.
        /// </summary>
        [Route("GetSamplePrdGrade")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetSamplePrdGrade(string details)
        {
            var result = this.repository.Context.GetPrdGradeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion

        #region AddPrdGrade... 
        /// <summary>
        /// Only element [0] of the posted array is read, both parsed and as raw text; an empty
        /// array throws IndexOutOfRangeException. The Guid returned by the cache helper is the same
        /// kind of id that GetPrdGradeByEntitySearchIdNoAssociations takes.
        /// </summary>
        [Route("AddPrdGradeEntitySearchId")]
        [HttpPost()]
        public Guid AddPrdGradeEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGrade), jEntitySearch[0]), jEntitySearch[0]);
        }
        #endregion

        #region GetPrdGrade... 
        /// <summary>
        /// Looks up the search by its Guid inside the context; AsQueryable wraps the context's
        /// result so this route keeps the IQueryable return type used by the other query routes.
        /// </summary>
        [Route("GetPrdGradeByEntitySearchIdNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGrade> GetPrdGradeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.repository.Context.GetPrdGradeByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #endregion Operations PrdGrade

        #region PrdGradePosicao Operations 
        /// <summary>
        /// PrdGradePosicao follows the same pattern as PrdGrade; this unexecuted query can still be
        /// shaped by client query options before it runs.
        /// </summary>
        [Route("GetPrdGradePosicao")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetPrdGradePosicao()
        {
            return this.repository.Context.GetPrdGradePosicao();
        }


        [Route("GetPrdGradePosicaoNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetPrdGradePosicaoNoAssociations()
        {
            return this.repository.Context.GetPrdGradePosicaoNoAssociations();
        }

        /// <summary>
        /// The search is parsed against the PrdGradePosicao type, so property names in the JSON
        /// have to belong to that entity; the raw text is passed alongside the parsed form.
        /// </summary>
        [Route("GetPrdGradePosicaoByEntitySearch")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetPrdGradePosicaoByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetPrdGradePosicaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGradePosicao), jEntitySearch), jEntitySearch);
        }

        [Route("GetPrdGradePosicaoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetPrdGradePosicaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetPrdGradePosicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGradePosicao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same three-element positional array and flow as the PrdGrade Excel export, with the
        /// PrdGradePosicao search and metadata.
        /// </summary>
        [Route("GetPrdGradePosicaoToExcel")]
        [HttpPost()]
        public string GetPrdGradePosicaoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var serializedDisplayNames = parameters[2];

            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGradePosicao), jEntitySearch);
            // Rows are sorted by IdGradePosicao ascending before the count and export.
            var entitiesToExport = this.repository.Context.GetPrdGradePosicaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGradePosicao asc");

            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao");
            if (displayNames.Count > 0)
            {
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // Same cell estimate as for PrdGrade: the row count multiplied by the browsable
            // properties left after the column rewrite, compared against maxObjectExcelReturned.
            if (((entitiesToExport.Count() * entitiesMetaData[0].Properties.Count((p) => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                ExcelExport.EntitiesToExport entities = new ExcelExport.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { entities }));
            }
            else
            {
                ExcelExportPagination<DomainModel.PrdGradePosicao>.EntitiesToExport entities = new ExcelExportPagination<DomainModel.PrdGradePosicao>.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                // The paginated path receives 'PrdGradePosicao' as its name and returns its string
                // without Base64 encoding.
                return ExcelExportPagination<DomainModel.PrdGradePosicao>.CreateExcelDocumentFileMapPath("PrdGradePosicao", entities);
            }
        }

        /// <summary>
        /// Six-element positional array, handled exactly as in the PrdGrade report export.
        /// </summary>
        [Route("GetPrdGradePosicaoToReportXml")]
        [HttpPost()]
        public string GetPrdGradePosicaoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var serializedDisplayNames = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGradePosicao), jEntitySearch);
            var entitiesToExport = this.repository.Context.GetPrdGradePosicaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.PrdGradePosicao", true);
            if (displayNames.Count > 0)
            {
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // The descriptor names the same GradeDataSource class but 'GetPrdGradePosicao' as the
            // member to read.
            var reportFile = new BeltaroZip();
            reportFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = entitiesMetaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.GradeDataSource",
                    DataSourceObject = "GetPrdGradePosicao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            string path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
            reportFile.AddFile(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
            reportFile.AddFile(path);

            return Convert.ToBase64String(reportFile.GetZipBytes());
        }

        #region GetSample... 
        /// <summary>
        /// First 100 PrdGradePosicao rows of an unfiltered search, materialized and then wrapped,
        /// so later query options work in memory.
        /// </summary>
        [Route("GetSamplePrdGradePosicao")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetSamplePrdGradePosicao(string details)
        {
            var result = this.repository.Context.GetPrdGradePosicaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion

        #region AddPrdGradePosicao... 
        /// <summary>
        /// Reads only element [0]; the search is parsed against PrdGradePosicao before being
        /// cached, and the helper's Guid is returned.
        /// </summary>
        [Route("AddPrdGradePosicaoEntitySearchId")]
        [HttpPost()]
        public Guid AddPrdGradePosicaoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.PrdGradePosicao), jEntitySearch[0]), jEntitySearch[0]);
        }
        #endregion

        #region GetPrdGradePosicao... 
        /// <summary>
        /// Resolves a cached PrdGradePosicao search by Guid and wraps the result as IQueryable.
        /// </summary>
        [Route("GetPrdGradePosicaoByEntitySearchIdNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.PrdGradePosicao> GetPrdGradePosicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.repository.Context.GetPrdGradePosicaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #endregion Operations PrdGradePosicao
        #endregion Operations GradeDomainService 

        #region Operations LjvDomainService 
        #region LjvLoteBancoLoja Operations 
        /// <summary>
        /// LjvLoteBancoLoja uses the same endpoint pattern as the Grade entities, and its type is
        /// registered in the same repository.
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return this.repository.Context.GetLjvLoteBancoLoja();
        }


        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return this.repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// The search is parsed against LjvLoteBancoLoja and passed with its raw JSON text.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Three-element positional array, as in the other Excel exports, here for
        /// LjvLoteBancoLoja.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost()]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var serializedDisplayNames = parameters[2];

            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.LjvLoteBancoLoja), jEntitySearch);
            // Rows are sorted by IdLoteBancoLoja ascending before the count and export.
            var entitiesToExport = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");

            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja");
            if (displayNames.Count > 0)
            {
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // Same threshold test: row count times browsable properties must stay below
            // maxObjectExcelReturned for the one-piece file.
            if (((entitiesToExport.Count() * entitiesMetaData[0].Properties.Count((p) => p.IsBrowsable)) < maxObjectExcelReturned))
            {
                ExcelExport.EntitiesToExport entities = new ExcelExport.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { entities }));
            }
            else
            {
                ExcelExportPagination<DomainModel.LjvLoteBancoLoja>.EntitiesToExport entities = new ExcelExportPagination<DomainModel.LjvLoteBancoLoja>.EntitiesToExport()
                {
                    Entities = entitiesToExport,
                    Metadata = entitiesMetaData.First(),
                    JExpressionTranslated = jExpressionTranslated
                };
                // Paginated path named 'LjvLoteBancoLoja', returning its string directly.
                return ExcelExportPagination<DomainModel.LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", entities);
            }
        }

        /// <summary>
        /// Six-element positional array, parsed the same way as in the other report exports.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost()]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var serializedDisplayNames = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var displayNames = serializedDisplayNames.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.LjvLoteBancoLoja), jEntitySearch);
            var entitiesToExport = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            var entitiesMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja", true);
            if (displayNames.Count > 0)
            {
                foreach (PropertyDefinitions propDef in entitiesMetaData[0].Properties)
                {
                    propDef.IsBrowsable = displayNames.ContainsKey(propDef.Name);
                    if ((propDef.IsBrowsable) && (!displayNames[propDef.Name].IsNullOrEmpty()))
                        propDef.Caption = displayNames[propDef.Name];

                    propDef.Order = propDef.IsBrowsable ? Array.IndexOf(displayNames.Keys.ToArray(), propDef.Name) : -1;
                }
            }

            // The descriptor still points at GradeDataSource in the Reports assembly, with
            // 'GetLjvLoteBancoLoja' as the member to read.
            var reportFile = new BeltaroZip();
            reportFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = entitiesMetaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.GradeDataSource",
                    DataSourceObject = "GetLjvLoteBancoLoja",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            string path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll");
            reportFile.AddFile(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll");
            reportFile.AddFile(path);

            return Convert.ToBase64String(reportFile.GetZipBytes());
        }

        #region GetSample... 
        /// <summary>
        /// First 100 LjvLoteBancoLoja rows of an unfiltered search, materialized before being
        /// wrapped as IQueryable.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            var result = this.repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
        #endregion

        #region AddLjvLoteBancoLoja... 
        /// <summary>
        /// Only element [0] is parsed against LjvLoteBancoLoja and cached; the returned Guid is the
        /// id the matching by-id route accepts.
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost()]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(DomainModel.LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }
        #endregion

        #region GetLjvLoteBancoLoja... 
        /// <summary>
        /// Resolves the cached LjvLoteBancoLoja search by Guid and wraps the result as IQueryable.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet()]
        public IQueryable<DomainModel.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #endregion Operations LjvLoteBancoLoja
        #endregion Operations LjvDomainService 
        #endregion Operations

        #region Pesistencia / Saving changes

        /// <summary>
        /// Persiste as alterações sobre as entidades.
        /// <para>IMPORTANTE: Este método é chamado automaticamente pelo GenericRepository</para>
        /// </summary>
        /// <param name="saveBundle">Objeto 'JObject' contendo as alterações ('delete' + 'insert' + 'update').</param>
        /// <returns>Objeto 'SaveResult' que representa as entidades recém inseridas, requerendo valor de sequência para persitência, entre outras informações de pesistência dos dados.</returns>
        [Route("SaveChanges")]
        [HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle) 
        {
            // The whole bundle of deletes, inserts and updates goes to the repository in one call,
            // and its result is held before the context is disposed.
            var result = this.repository.SaveChanges(saveBundle);
            // Disposal comes after the save and before returning, so the returned SaveResult was
            // already built while the context was still open.
            this.repository.Context.Dispose();
            // The SaveResult is returned as produced by the repository, with no changes made here.
            return result;
        }
        #endregion


    } 
} 
