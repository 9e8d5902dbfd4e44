/*
 * Exposes an ASP.NET Web API controller, marked as a Breeze controller, that serves queries,
 * lookups, metadata, spreadsheet and report exports, and saves for three stock entity sets:
 * StkRomaneioItem, StkRomaneioItemRelacao and StkRomaneioReferenciado. Nearly every action
 * forwards to the Context of one repository that is built lazily on first use and then reused for
 * the rest of that controller instance's life. Search actions first turn the client's JSON search
 * text into a filter with EntitySearch.ParseFromJEntitySearch. Export actions also reshape entity
 * metadata from a caption list, then either pick a single-file or paginated spreadsheet writer, or
 * zip a generated report definition with two assemblies from the site's bin folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase.Contracts;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{ 
    /// <summary>
    /// <para>Class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoController.</para>
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto")]
    [Breeze.WebApi2.BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoController : ApiController
    {
        #region Private members

        /// <summary>
        /// Backing field for NotaRelacionadaPoderTerceiro; it stays null until the getter's first
        /// read or until a caller assigns a value through the setter.
        /// </summary>
        private INotaRelacionadaPoderTerceiroUseCase _INotaRelacionadaPoderTerceiroUseCase;
        /// <summary>
        /// Upper bound on rows multiplied by visible columns in a spreadsheet export. Each ToExcel
        /// action compares that product against it with a strict less-than, so a product exactly
        /// equal to this value takes the paginated writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000; //2,3 milhões de células de excel é o limite para geração do arquivo

        /// <summary>
        /// Cache for the repository property; null means the repository has not been built yet on
        /// this controller instance.
        /// </summary>
        private DataServiceRepository<ConsultaEstoquePoderTerceiroProdutoDomainService> _repository = null;

        /// <summary>
        /// Lazily built repository shared by every action below except BuscaInfosAdicionais,
        /// GetDomainsInfo and GetDomainValues. The first read constructs it and marks its context
        /// secure. Later reads return the same object, so context state, including what SaveChanges
        /// disposes, is shared by all calls made through this instance.
        /// </summary>
        private DataServiceRepository<ConsultaEstoquePoderTerceiroProdutoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is constructed with the three entity types this controller
                    // queries and exports, listed as StkRomaneioItem, StkRomaneioItemRelacao,
                    // StkRomaneioReferenciado.
                    _repository = new DataServiceRepository<ConsultaEstoquePoderTerceiroProdutoDomainService>(new Type[] { typeof(StkRomaneioItem), typeof(StkRomaneioItemRelacao), typeof(StkRomaneioReferenciado) });
                    // IsSecure is set right after construction and before the getter returns, so
                    // every caller of the property sees the context with this flag already true.
                    _repository.Context.IsSecure = true;
                }
                // Returns the cached instance on every read after the first, without building or
                // configuring again.
                return _repository;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Use case that answers BuscaInfosAdicionais. The getter creates a default
        /// NotaRelacionadaPoderTerceiroUseCase on first read when nothing was assigned. Assigning
        /// another implementation through the setter before that first read replaces it, and
        /// assigning null makes the next read build a default one again.
        /// </summary>
        public INotaRelacionadaPoderTerceiroUseCase NotaRelacionadaPoderTerceiro
        {
            get
            {
                if (this._INotaRelacionadaPoderTerceiroUseCase == null)
                {
                    // Created only when the field is still null, so an implementation set through
                    // the setter is kept and not overwritten here.
                    _INotaRelacionadaPoderTerceiroUseCase = new NotaRelacionadaPoderTerceiroUseCase();
                }
                return _INotaRelacionadaPoderTerceiroUseCase;
            }

            set
            {
                // Accepts any implementation, including null; a null value is replaced by a new
                // default instance on the next read of the getter.
                this._INotaRelacionadaPoderTerceiroUseCase = value;
            }
        }

        #endregion

        #region ..Operation.Service operations

        /// <summary>
        /// <para>Method BuscaInfosAdicionais.</para>
        /// </summary>
        /// <returns>Return NotaRelacionadaPoderTerceiroSimpleListResponse.</returns>
        [HttpGet]
        [Route("BuscaInfosAdicionais")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public NotaRelacionadaPoderTerceiroSimpleListResponse BuscaInfosAdicionais(int idStkRomaneioItem)
        {
            // Forwards the item id unchanged to the use case and returns its response object
            // directly. Nothing here checks the id, so zero or negative values reach
            // buscaNotaRelacionadaPoderTerceiro as they are.
            return NotaRelacionadaPoderTerceiro.buscaNotaRelacionadaPoderTerceiro(idStkRomaneioItem);
        }

        #endregion

        #region BreezeWebAPI

        /// <summary>
        /// <para>Refresca a service buscando os tipos complexos utilizados e criando/refrescando os arquivos que são necessários pelo 'DataSource.js' do lado do cliente.</para>
        /// </summary>
        /// <returns>Return object.</returns>
        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Builds an anonymous object with three names: the full name of the assembly holding
            // this controller, the full name of the assembly holding the domain service type, and
            // whatever the repository context reports as its model assembly name. Reading the
            // third value forces the lazy repository to be built.
            return new
            {
                ServiceAssembly = typeof(BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoController).Assembly.FullName,
                ModelAssembly = typeof(ConsultaEstoquePoderTerceiroProdutoDomainService).Assembly.FullName,
                AssemblyModel = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna todos os ClientDomains existentes deste DomainService.
        /// </summary>
        /// <returns>string[]</returns>
        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag defaults to false when the request omits it and is passed through
            // unchanged to the context.
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Retorna todos os ClientService existentes deste DomainService.
        /// </summary>
        /// <returns>string[]</returns>
        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            // Same pattern as GetClientDomains: the erp flag, false by default, goes straight to
            // the context and its array is returned untouched.
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Retorna todos os ClientFactory existentes deste DomainService.
        /// </summary>
        /// <returns>string[]</returns>
        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName and erp are handed to the context unchanged; no check is made here that
            // entityName names one of the three entity types.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Retorna todos eventos complexos utilizados no ClientFactory.
        /// </summary>
        /// <returns>string[]</returns>
        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Pass-through to the context with the same entityName and erp arguments as
            // GetClientFactory.
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Recupera as informações da entidade para envio ao Cliente.
        /// </summary>
        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // atenção para o retorno de todas as compositions no dominio :)
            List<BeltaroEntityReferenceInfo> metaEntities = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + entityName, false, true);
            // The context is queried with the namespace prefix joined to entityName, so the
            // default empty entityName sends just the prefix ending in a dot. With allComposition
            // true the whole list is returned. Otherwise only entries whose ClassName equals
            // entityName exactly survive: entityName "StkRomaneioItem" keeps that class and drops
            // any composed classes returned with it, while an empty entityName keeps only entries
            // whose ClassName is empty.
            return allComposition ? metaEntities : metaEntities.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna as informações utilizadas no Service para filtrar as chamadas em determinadas ações.
        /// </summary>
        /// <returns>Todos os nomes de ações.</returns>
        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Fixed three-entry array: the module namespace, this controller's route prefix, and
            // that prefix followed by a literal "/ActionName" segment. Nothing in it depends on
            // the request.
            return new string[] {
                "Beltaro.Opl.Estoque.Consulta.BV",
                "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto",
                "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto/ActionName"
            };
        }

        /// <summary>
        /// Retorna os BeltaroServices que não possuem dados de contexto e que tem comportamento local no Client;
        /// </summary>
        /// <returns>Os BeltaroServices que não possuem dados de contexto</returns>
        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // Every call ends in an exception saying this service has no local services, so a
            // client calling this route always gets an error response instead of an array.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        /// <summary>
        /// Busca o template configurado pela aplicação para ser utilizado na geração de relatório.
        /// </summary>
        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Packs three files into one in-memory zip: the template resolved from reportPath,
            // then the reports assembly and the main module assembly from the site's bin folder.
            // The archive bytes are returned as Base64 text so they fit in a string response.
            BeltaroZip beltaroZip = new BeltaroZip();
            var templatePath = ReportExport.GetReportTemplateFullPath(reportPath);
            beltaroZip.AddFile(templatePath);
            // MapPath is reached through HttpContext.Current, so this works only while an ASP.NET
            // request is being served; outside a request there is no current context to map from.
            var datasourceReportPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll");
            beltaroZip.AddFile(datasourceReportPath);
            var datasourceReport = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll");
            beltaroZip.AddFile(datasourceReport);
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Busca o DataSource utilizado pelo Reporting Studio;
        /// </summary>
        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport without the template: only the two assemblies from
            // bin, Base64-encoded.
            BeltaroZip beltaroZip = new BeltaroZip();
            var datasourceReportPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll");
            beltaroZip.AddFile(datasourceReportPath);
            var datasourceReport = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll");
            beltaroZip.AddFile(datasourceReport);
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        /// <summary>
        /// Método para buscar dominios;
        /// A lógica de dominios custumizados deve ser realizada em "Domains\DomainHelper.cs", método GetDomainValues
        /// </summary>
        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Goes straight to DomainHelper with the raw domainNames text; the repository is not
            // built for this call.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the key-to-text pairs DomainHelper gives for one domain name. Like
        /// GetDomainsInfo it lacks the controller-specific authorize attribute and never touches
        /// the repository.
        /// </summary>
        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Service Operation Methods

        /// <summary>
        /// Return all LookUpPrdSkuProduto;
        /// </summary>
        [HttpGet]
        [Route("GetAllLookUpPrdSkuProduto")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Returned as IQueryable rather than a list, so query options from the request can
            // still be composed onto it before it executes.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup actions use the two-argument parse overload with true as its second
            // argument and pass the parsed search object, together with propertyName, to the
            // context. The table actions further down use the typed overload, which yields a
            // filter string instead.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, entitySearch);
        }

        /// <summary>
        /// Return all LookUpLjvLoja;
        /// </summary>
        [HttpGet]
        [Route("GetAllLookUpLjvLoja")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Pass-through lookup query, with the same deferred IQueryable return as
            // GetAllLookUpPrdSkuProduto.
            return repository.Context.GetAllLookUpLjvLoja();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-query steps as GetLookUpPrdSkuProdutoByEntitySearch, aimed at the
            // LjvLoja lookup.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entitySearch);
        }

        /// <summary>
        /// Return all LookUpTbcFilial;
        /// </summary>
        [HttpGet]
        [Route("GetAllLookUpTbcFilial")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Pass-through lookup query for the TbcFilial list.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-query steps as the other lookup searches, aimed at the TbcFilial
            // lookup.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, entitySearch);
        }

        /// <summary>
        /// Return all LookUpCustomizadoTerceiro;
        /// </summary>
        [HttpGet]
        [Route("GetAllLookUpCustomizadoTerceiro")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpCustomizadoTerceiro> GetAllLookUpCustomizadoTerceiro()
        {
            // Pass-through lookup query for the CustomizadoTerceiro list.
            return repository.Context.GetAllLookUpCustomizadoTerceiro();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetLookUpCustomizadoTerceiroByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<LookUpCustomizadoTerceiro> GetLookUpCustomizadoTerceiroByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-query steps as the other lookup searches, aimed at the
            // CustomizadoTerceiro lookup.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpCustomizadoTerceiroByEntitySearch(propertyName, entitySearch);
        }

        /// <summary>
        /// Recupera as informações que as propriedades de objetos compostos(BmObjects) necessitam no Cliente.
        /// </summary>
        /// <returns>Lista de definições para uma propriedade que seja BmObject.</returns>
        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // ATENCAO: chamada sincrona e sem contexto!
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #region Implementation of Management EF related to service

        /// <summary>
        /// Retorna a tabela STK_ROMANEIO_ITEM.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItem")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // Returns the context's query unchanged. This action and its NoAssociations sibling
            // differ only in which context method they call.
            return repository.Context.GetStkRomaneioItem();
        }
        /// <summary>
        /// No summary of its own; returns the context's no-association query for StkRomaneioItem as
        /// is.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            // The typed parse overload turns the JSON search into a filter string for
            // StkRomaneioItem, with all three flags false. The context then receives both the
            // parsed string and the original JSON text.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioItemByEntitySearch(entitySearch, jEntitySearch);
        }
        [HttpGet]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as GetStkRomaneioItemByEntitySearch; only the context method called
            // differs.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Expects the array in this order: [0] JSON search, [1] translated expression text, [2]
        /// caption list. A shorter array throws an index exception before any query runs.
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioItemToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertiesCaption = parameters[2];
            // The caption list is split with the delimiters ",", "[", ":" and "]" into a
            // dictionary that the loop below reads as property name to column caption.
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
            // Export rows are sorted by IdStkRomaneioItem ascending through a dynamic OrderBy
            // string, so the sheet lists rows in a fixed order by that id.
            IQueryable<StkRomaneioItem> entities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
            // Metadata is fetched with the second flag false here, while the report export passes
            // true. The first list element is then treated as StkRomaneioItem's own metadata.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioItem", false, false);
            //ConvertToDictionary retorna um Dicionario com as propriedades que seram utilizadas e a descrição(caption) da coluna no Excel;
            if (propertiesCaption.Count > 0)
            {
                // Runs only when at least one caption was sent. With an empty list the metadata
                // keeps its default visibility, captions and order.
                foreach (var meta in metaData[0].Properties)
                {
                    // A property becomes visible exactly when its name is a key in the caption
                    // dictionary, so any property left out of the list is hidden even if it was
                    // visible by default.
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    // A null or empty caption keeps the metadata's own heading while still making
                    // the column visible; only non-empty text replaces it.
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    // Order is the key's position in the dictionary's key sequence, and hidden
                    // properties get -1. With keys enumerated as A, B, C, property B gets order 1
                    // and an unlisted property gets -1.
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }

            // Row count times visible columns decides the writer. For example, 50,000 rows with 40
            // visible columns gives 2,000,000, below 2,300,000, so the whole workbook is built and
            // returned as Base64; 60,000 rows with 40 columns gives 2,400,000 and takes the
            // paginated branch. Count() runs the filtered query against the store just for this
            // decision.
            if ((entities.Count()*metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // para quantidade calculada abaixo de 2.300.000 gera excel completo
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                              new ExcelExport.EntitiesToExport(){
                              // The ordered query object, not a loaded list, is handed to the
                              // writer.
                              Entities = entities,
                              Metadata = metaData.First(),
                              JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // caso contrário 
                return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] {
                                new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport() {
                                // On this branch the returned string is whatever
                                // CreateExcelDocumentFileMapPath produces for the name
                                // "StkRomaneioItem", not Base64 built here, so callers receive a
                                // different kind of string depending on the size check.
                                Entities = entities,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Expects the array in this order: [0] report file name, [1] JSON search, [2] translated
        /// expression, [3] caption list, [4] service bus URL, [5] media flag. The flag goes through
        /// Convert.ToBoolean, which accepts "true" or "False" in any casing, turns null into false
        /// and throws FormatException for other text.
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioItemToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            string filename = parameters[0];
            string jEntitySearch = parameters[1];
            //002 parameters[2] translated
            string jExpressionTranslated = parameters[2];
            string jPropertiesCaption = parameters[3];
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
            IQueryable<StkRomaneioItem> entities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Metadata for the report is fetched with the second flag true, unlike the spreadsheet
            // export, which passes false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioItem", true, false);
            if (propertiesCaption.Count > 0)
            {
                // Same caption rules as the spreadsheet export: listed properties become visible,
                // non-empty captions replace headings, order follows key position, and all others
                // get -1.
                foreach (var meta in metaData[0].Properties)
                {
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }
            // The archive bundles a generated report definition, named after the requested file
            // name plus ".trdx", with the two module assemblies.
            var reportingStudio = new BeltaroZip();
            // The definition names the reports assembly, its
            // ConsultaEstoquePoderTerceiroProdutoDataSource type and the object name
            // GetStkRomaneioItem. It also carries the raw JSON search, the translated expression,
            // the service bus URL and the media flag.
            reportingStudio.AddStringContent(filename + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = filename,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroProdutoDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            //Create physical path needed by ReportingStudio
            var datasourceReportPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll");
            // The reports assembly is added first, then the main module assembly, both mapped from
            // the bin folder of the running site.
            reportingStudio.AddFile(datasourceReportPath);
            var datasourceReport = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll");
            reportingStudio.AddFile(datasourceReport);

            // Returns the zip bytes as Base64 text, the same encoding GetTemplateReport uses.
            return Convert.ToBase64String(reportingStudio.GetZipBytes());
        }

        /// <summary>
        /// Chamada para montar as informações a serem apresentadas no DataSource ou para criar informação de exemplo para o DataGrid.
        /// </summary>
        [HttpGet]
        [Route("GetSampleStkRomaneioItem")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // Calls the no-association search with a null filter and empty JSON, keeps at most 100
            // rows and loads them into a list so details can be filled on real objects. Since no
            // sort is applied, which 100 rows come back depends on the store.
            var entities = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details string skips filling, and the rows are returned as loaded.
            if (!details.IsNullOrEmpty())
            {
                foreach (var e in entities)
                {
                    // details is split on "-" with empty pieces dropped, so "A--B-" gives ["A",
                    // "B"]. That array goes to FillDetails for each row along with the context,
                    // two nulls and the number 5.
                    e.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable over the in-memory list keeps the return type of the other actions; any
            // query options applied afterwards run in memory, not in the store.
            return entities.AsQueryable();
        }

        #endregion

        #region Implementation of Management EF related to service

        /// <summary>
        /// Retorna a tabela STK_ROMANEIO_ITEM_RELACAO.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacao")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            // Returns the context's query for StkRomaneioItemRelacao unchanged; its NoAssociations
            // sibling differs only in the context method called.
            return repository.Context.GetStkRomaneioItemRelacao();
        }
        /// <summary>
        /// No summary of its own; returns the context's no-association query for
        /// StkRomaneioItemRelacao as is.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemRelacaoNoAssociations();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string jEntitySearch)
        {
            // Typed parse for StkRomaneioItemRelacao with all flags false; the context gets both
            // the filter string and the original JSON.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearch(entitySearch, jEntitySearch);
        }
        [HttpGet]
        [Route("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as GetStkRomaneioItemRelacaoByEntitySearch, routed to the
            // no-association context method.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Same parameter order and flow as GetStkRomaneioItemToExcel, applied to
        /// StkRomaneioItemRelacao.
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioItemRelacaoToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertiesCaption = parameters[2];
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false);
            // Sorted by IdRomaneioItemRelacao ascending; this sort key has no Stk prefix, unlike
            // the keys used for the other two entity sets.
            IQueryable<StkRomaneioItemRelacao> entities = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
            // Second flag false, as in the other spreadsheet exports; element zero is read as
            // StkRomaneioItemRelacao's metadata.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioItemRelacao", false, false);
            //ConvertToDictionary retorna um Dicionario com as propriedades que seram utilizadas e a descrição(caption) da coluna no Excel;
            if (propertiesCaption.Count > 0)
            {
                // Listed properties become visible, non-empty captions replace headings, order is
                // key position, unlisted properties get -1.
                foreach (var meta in metaData[0].Properties)
                {
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }

            // Same strict less-than check as the StkRomaneioItem export. For example 30,000 rows
            // with 80 visible columns gives 2,400,000, which is not below 2,300,000, so the
            // paginated writer is used.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // para quantidade calculada abaixo de 2.300.000 gera excel completo
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                              new ExcelExport.EntitiesToExport(){
                              Entities = entities,
                              Metadata = metaData.First(),
                              JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // caso contrário 
                return ExcelExportPagination<StkRomaneioItemRelacao>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao", new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport[] {
                                new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport() {
                                // The paginated writer receives the same ordered query and the
                                // name "StkRomaneioItemRelacao".
                                Entities = entities,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Same six-element parameter order as GetStkRomaneioItemToReportXml, including the
        /// Convert.ToBoolean rules for parameters[5].
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioItemRelacaoToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToReportXml(string[] parameters)
        {
            string filename = parameters[0];
            string jEntitySearch = parameters[1];
            //002 parameters[2] translated
            string jExpressionTranslated = parameters[2];
            string jPropertiesCaption = parameters[3];
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false);
            IQueryable<StkRomaneioItemRelacao> entities = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Second flag true, matching the other report exports.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioItemRelacao", true, false);
            if (propertiesCaption.Count > 0)
            {
                // Same caption rules as the other exports, applied to StkRomaneioItemRelacao's
                // properties.
                foreach (var meta in metaData[0].Properties)
                {
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }
            var reportingStudio = new BeltaroZip();
            // The definition points at the same data source type with the object name
            // GetStkRomaneioItemRelacao, so this report reads that entity set.
            reportingStudio.AddStringContent(filename + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = filename,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroProdutoDataSource",
                DataSourceObject = "GetStkRomaneioItemRelacao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            //Create physical path needed by ReportingStudio
            var datasourceReportPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll");
            reportingStudio.AddFile(datasourceReportPath);
            var datasourceReport = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll");
            reportingStudio.AddFile(datasourceReport);

            // Base64 of the archive holding the definition and the two assemblies.
            return Convert.ToBase64String(reportingStudio.GetZipBytes());
        }

        /// <summary>
        /// Chamada para montar as informações a serem apresentadas no DataSource ou para criar informação de exemplo para o DataGrid.
        /// </summary>
        [HttpGet]
        [Route("GetSampleStkRomaneioItemRelacao")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetSampleStkRomaneioItemRelacao(string details)
        {
            // Returns at most 100 unsorted rows loaded into a list, with no detail filling for
            // this entity set.
            var entities = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entities.AsQueryable();
        }

        #endregion

        #region Implementation of Management EF related to service

        /// <summary>
        /// Retorna a tabela STK_ROMANEIO_REFERENCIADO.
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioReferenciado")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado()
        {
            // Returns the context's query for StkRomaneioReferenciado unchanged; its
            // NoAssociations sibling differs only in the context method called.
            return repository.Context.GetStkRomaneioReferenciado();
        }
        [HttpGet]
        [Route("GetStkRomaneioReferenciadoNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoNoAssociations()
        {
            // No summary of its own; returns the no-association query for StkRomaneioReferenciado
            // as is.
            return repository.Context.GetStkRomaneioReferenciadoNoAssociations();
        }

        /// <summary>
        /// Realiza as pesquisas utilizadas no Arquivo 'DataSource.js';
        /// </summary>
        [HttpGet]
        [Route("GetStkRomaneioReferenciadoByEntitySearch")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch(string jEntitySearch)
        {
            // Typed parse for StkRomaneioReferenciado with all flags false; both the filter string
            // and the original JSON go to the context.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioReferenciadoByEntitySearch(entitySearch, jEntitySearch);
        }
        [HttpGet]
        [Route("GetStkRomaneioReferenciadoByEntitySearchNoAssociations")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as GetStkRomaneioReferenciadoByEntitySearch, routed to the
            // no-association context method.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch, false, false, false);
            return repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Same parameter order and flow as the other ToExcel actions, applied to
        /// StkRomaneioReferenciado.
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioReferenciadoToExcel")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioReferenciadoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertiesCaption = parameters[2];
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch, false, false, false);
            // Sorted by IdStkRomaneio ascending before the count and export.
            IQueryable<StkRomaneioReferenciado> entities = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneio asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioReferenciado", false, false);
            //ConvertToDictionary retorna um Dicionario com as propriedades que seram utilizadas e a descrição(caption) da coluna no Excel;
            if (propertiesCaption.Count > 0)
            {
                // Same visibility, caption and order rules as the other spreadsheet exports.
                foreach (var meta in metaData[0].Properties)
                {
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }

            // Same size rule: 20,000 rows with 100 visible columns gives 2,000,000 and builds the
            // full file, while 25,000 rows with 100 columns gives 2,500,000 and is paginated.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // para quantidade calculada abaixo de 2.300.000 gera excel completo
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                              new ExcelExport.EntitiesToExport(){
                              Entities = entities,
                              Metadata = metaData.First(),
                              JExpressionTranslated = jExpressionTranslated }
                }));
            }
            else
            {
                // caso contrário 
                return ExcelExportPagination<StkRomaneioReferenciado>.CreateExcelDocumentFileMapPath("StkRomaneioReferenciado", new ExcelExportPagination<StkRomaneioReferenciado>.EntitiesToExport[] {
                                new ExcelExportPagination<StkRomaneioReferenciado>.EntitiesToExport() {
                                // The paginated writer receives the ordered query under the name
                                // "StkRomaneioReferenciado".
                                Entities = entities,
                                Metadata = metaData.First(),
                                JExpressionTranslated = jExpressionTranslated } });
            }
        }

        /// <summary>
        /// Same six-element parameter order as the other ToReportXml actions, including the
        /// Convert.ToBoolean rules for parameters[5].
        /// </summary>
        [HttpPost]
        [Route("GetStkRomaneioReferenciadoToReportXml")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public string GetStkRomaneioReferenciadoToReportXml(string[] parameters)
        {
            string filename = parameters[0];
            string jEntitySearch = parameters[1];
            //002 parameters[2] translated
            string jExpressionTranslated = parameters[2];
            string jPropertiesCaption = parameters[3];
            var propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado), jEntitySearch, false, false, false);
            IQueryable<StkRomaneioReferenciado> entities = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Second flag true, matching the other report exports.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto." + "StkRomaneioReferenciado", true, false);
            if (propertiesCaption.Count > 0)
            {
                foreach (var meta in metaData[0].Properties)
                {
                    meta.IsBrowsable = propertiesCaption.ContainsKey(meta.Name);
                    if (meta.IsBrowsable && !propertiesCaption[meta.Name].IsNullOrEmpty())
                        meta.Caption = propertiesCaption[meta.Name];
                    meta.Order = meta.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), meta.Name) : -1;
                }
            }
            var reportingStudio = new BeltaroZip();
            // The definition points at the same data source type with the object name
            // GetStkRomaneioReferenciado.
            reportingStudio.AddStringContent(filename + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = filename,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaEstoquePoderTerceiroProdutoDataSource",
                DataSourceObject = "GetStkRomaneioReferenciado",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            //Create physical path needed by ReportingStudio
            var datasourceReportPath = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll");
            reportingStudio.AddFile(datasourceReportPath);
            var datasourceReport = System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll");
            reportingStudio.AddFile(datasourceReport);

            // Base64 of the archive holding the definition and the two assemblies.
            return Convert.ToBase64String(reportingStudio.GetZipBytes());
        }

        /// <summary>
        /// Chamada para montar as informações a serem apresentadas no DataSource ou para criar informação de exemplo para o DataGrid.
        /// </summary>
        [HttpGet]
        [Route("GetSampleStkRomaneioReferenciado")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetSampleStkRomaneioReferenciado(string details)
        {
            // Returns at most 100 unsorted rows loaded into a list, with no detail filling.
            var entities = repository.Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return entities.AsQueryable();
        }

        #endregion

        /// <summary>
        /// Receives the Breeze save bundle as a JSON object, hands it to the repository and returns
        /// Breeze's SaveResult to the client.
        /// </summary>
        [HttpPost]
        [Route("SaveChanges")]
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The save runs through the lazily built repository, so the context used here is the
            // same one any earlier call on this instance used.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed only after a successful save; if SaveChanges throws, the
            // exception leaves before this line and the context is not disposed here.
            repository.Context.Dispose();
            // The result captured before disposal is returned unchanged.
            return result;
        }

        #endregion
    }
}
