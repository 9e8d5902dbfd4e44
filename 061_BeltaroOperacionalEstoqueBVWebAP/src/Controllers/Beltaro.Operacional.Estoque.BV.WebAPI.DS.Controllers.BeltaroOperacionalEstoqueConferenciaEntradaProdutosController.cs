/*
 * Serves stock-entry checking over Web API: it compares counted quantities with the quantities on
 * romaneio items, finalizes checked items, and seeds one zero-count check row per item of a
 * romaneio. Those three write operations each take an entity context from a newly created domain
 * service, edit tracked rows and commit with a single SaveChanges. Most read, lookup, metadata,
 * export and save endpoints go through one lazily built repository, kept for the life of the
 * controller instance. New check rows start at status 1 with a zero count; the comparison moves
 * rows to EmConfronto, and finalizing sets Finalizada. Export endpoints parse a JSON search
 * string, reshape property metadata from a column map, and return Base64 text of an Excel file or
 * of a zip holding a report definition plus two assemblies.
 */
using System.Web.Http;
using System.Web;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Web.Http.OData.Query;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;



namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// All routes below are relative to this prefix. The authentication filter is declared on the
    /// class, so it wraps every action. Most actions also carry the controller-specific authorize
    /// attribute; the assembly, client-proxy, metadata, security, domain, template and BM property
    /// endpoints do not.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueConferenciaEntradaProdutos")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueConferenciaEntradaProdutosController : ApiController
    {
        /// <summary>
        /// Limit on rows multiplied by visible columns for the in-memory Excel path. For example,
        /// 10,000 rows × 20 columns = 200,000 stays below it, while 150,000 × 20 = 3,000,000 goes
        /// to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Stays null until the repository property first builds it. After that, every later access
        /// in this controller instance reuses the same object.
        /// </summary>
        private DataServiceRepository<ConferenciaEntradaProdutosDomainService> _repository = null;
        /// <summary>
        /// Web API normally creates one controller per request, so the actions of a request share
        /// this repository and its Context.
        /// </summary>
        private DataServiceRepository<ConferenciaEntradaProdutosDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is created for the two entity types this controller exposes,
                    // StkRomaneio and StkRomaneioConferencia.
                    _repository = new DataServiceRepository<ConferenciaEntradaProdutosDomainService>(typeof(StkRomaneio), typeof(StkRomaneioConferencia));
                    // Set once, at creation, before any action reads through the repository.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        // Confronto do Romaneio com a Contagem
        [HttpPost]
        [Route("ConfrontoRomaneioEntrada")]
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public void ConfrontoRomaneioEntrada(List<StkRomaneioConferencia> conferencias)
        {
            try
            {
                // Uses a fresh domain service instead of the cached repository. Every edit below
                // is tracked by this one context and committed together at the end.
                ConferenciaEntradaProdutosDomainService conferenciaEntradaProdutosDomainService = new ConferenciaEntradaProdutosDomainService();

                var ctx = conferenciaEntradaProdutosDomainService.GetEDM();

                // The guard reads the status values sent by the client, not the stored rows. A
                // single item with status 4 rejects the whole list before anything is read or
                // written.
                if(conferencias.Where(x => x.LxStatusConferencia == 4).Count() > 0)
                    throw new Exception("Não é possível finalizar os Itens com Conferências finalizadas");


                foreach(var romaneio in conferencias){
                    // Loads the stored row using the id sent by the client. This row is tracked by
                    // the context, so changes to its properties are what SaveChanges writes.
                    var confEncontrada = ctx.STK_ROMANEIO_CONFERENCIA.Where(x => x.ID_STK_ROMANEIO_CONFERENCIA == romaneio.IdStkRomaneioConferencia).FirstOrDefault();

                    // The romaneio item must match the item id taken from the stored row, plus the
                    // romaneio id and SKU taken from the client object. If nothing matches,
                    // FirstOrDefault on the projected quantity yields the default of that column's
                    // type.
                    var qtdRomaneioItem = ctx.STK_ROMANEIO_ITEM.Where(x => x.ID_STK_ROMANEIO_ITEM == confEncontrada.ID_STK_ROMANEIO_ITEM && 
                                                                            x.ID_STK_ROMANEIO == romaneio.IdStkRomaneio && 
                                                                            x.ID_SKU == romaneio.IdSku)
                                                                    .Select(x => x.QTDE_ROMANEIO_ITEM)
                                                                    .FirstOrDefault();

                    // Both values are set on the incoming client object. In this loop, only the
                    // stored row confEncontrada receives database changes. Example: 12 counted
                    // against 10 on the romaneio gives Diferenca 2.
                    romaneio.QuantidadeRomaneio = qtdRomaneioItem;
                    romaneio.Diferenca = romaneio.QtdeConferencia - romaneio.QuantidadeRomaneio;

                    // Every compared row is stamped with the server's local time and the current
                    // user's name, whatever the comparison result.
                    confEncontrada.DATA_CONFERENCIA = DateTime.Now;
                    confEncontrada.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();

                    // The three tests are disjoint. For 12 counted against 10, only the
                    // greater-than branch runs and records ConfMaiorQueNF. Each branch sets the
                    // check status to EmConfronto; only the confronto status differs.
                    if(romaneio.QtdeConferencia == romaneio.QuantidadeRomaneio)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = Convert.ToByte(LX_STATUS_CONFRONTO.ConfIgualNf.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = Convert.ToByte(LX_STATUS_CONFERENCIA.EmConfronto.Value);
                    }
                    if(romaneio.QtdeConferencia > romaneio.QuantidadeRomaneio)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = Convert.ToByte(LX_STATUS_CONFRONTO.ConfMaiorQueNF.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = Convert.ToByte(LX_STATUS_CONFERENCIA.EmConfronto.Value);
                    }
                    if(romaneio.QtdeConferencia < romaneio.QuantidadeRomaneio)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = Convert.ToByte(LX_STATUS_CONFRONTO.ConfMenorQueNF.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = Convert.ToByte(LX_STATUS_CONFERENCIA.EmConfronto.Value);
                    }
                }

                // Explicit change detection makes the property edits on tracked rows visible to
                // the save even if automatic detection is turned off for this context.
                ctx.ChangeTracker.DetectChanges();
                // One call commits every row in the list. Entity Framework runs SaveChanges in a
                // single transaction by default, so a failure leaves none of them saved.
                ctx.SaveChanges();
            }
            catch(Exception ex){
                // Any failure is rethrown as a plain Exception carrying only the original message.
                // The original exception type, stack trace and inner exceptions do not reach the
                // caller.
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sets every listed check row to Finalizada and stamps the time and current user on it,
        /// committing all rows in one save.
        /// </summary>
        [HttpPost]
        [Route("FinalizarItens")]
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public void FinalizarItens(List<StkRomaneioConferencia> conferencias)
        {
            try
            {
                // As in the comparison, the context comes from a new domain service and not from
                // the cached repository.
                ConferenciaEntradaProdutosDomainService conferenciaEntradaProdutosDomainService = new ConferenciaEntradaProdutosDomainService();

                var ctx = conferenciaEntradaProdutosDomainService.GetEDM();

                // This passes only when every item in the list has status 3. Every item in the
                // list is then set to Finalizada.
                if(conferencias.Count() == 0 || conferencias.Where(x => x.LxStatusConferencia != 3).Count() > 0)
                    throw new Exception("Não é possível finalizar os Itens sem as Conferências estarem em Análise");


                foreach(var romaneio in conferencias){
                    // Each stored row is found by the id the client sent. Only its status, date
                    // and checker name change.
                    var confEncontrada = ctx.STK_ROMANEIO_CONFERENCIA.Where(x => x.ID_STK_ROMANEIO_CONFERENCIA == romaneio.IdStkRomaneioConferencia).FirstOrDefault();

                    confEncontrada.LX_STATUS_CONFERENCIA = Convert.ToByte(LX_STATUS_CONFERENCIA.Finalizada.Value);
                    confEncontrada.DATA_CONFERENCIA = DateTime.Now;
                    confEncontrada.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();
                }

                // All finalized rows are detected and committed together. A failure on any row
                // means no row is saved.
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
            }
            catch(Exception ex){
                // Only the message of the original failure survives this rethrow.
                throw new Exception(ex.Message.ToString());
            }
        }

        // Cria os itens em Conferencia
        [HttpGet]
        [Route("InsereConferencias")]
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public void InsereConferencias(int idRomaneio)
        {
            // Although mapped as a GET, this action writes: it adds one check row per item of the
            // given romaneio and saves them all in one call. Nothing looks for existing check
            // rows, so calling it again for the same romaneio adds another full set.
            try
            {
                ConferenciaEntradaProdutosDomainService conferenciaEntradaProdutosDomainService = new ConferenciaEntradaProdutosDomainService();

                var ctx = conferenciaEntradaProdutosDomainService.GetEDM();


                // Loads every item of the romaneio before the loop. An unknown id gives an empty
                // list, and the final save then has nothing to insert.
                var stkRomaneioItens = ctx.STK_ROMANEIO_ITEM.Where(x => x.ID_STK_ROMANEIO == idRomaneio).ToList();


                foreach(var x in stkRomaneioItens){
                    var stkConferenciaManual = new STK_ROMANEIO_CONFERENCIA();
                    stkConferenciaManual.DATA_CONFERENCIA = System.DateTime.Now;
                    // The id is looked up again for each item. A null result is stored as 0.
                    stkConferenciaManual.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).GetValueOrDefault(0);
                    stkConferenciaManual.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();
                    stkConferenciaManual.ID_SKU = x.ID_SKU;
                    stkConferenciaManual.ID_STK_ROMANEIO = x.ID_STK_ROMANEIO;
                    // This starting state, a zero count with both statuses at 1, is what the
                    // comparison later overwrites once the counted quantity has been sent.
                    stkConferenciaManual.LX_STATUS_CONFERENCIA = 1; //EmConferência
                    stkConferenciaManual.LX_STATUS_CONFRONTO = 1; // Nulo
                    stkConferenciaManual.QTDE_CONFERENCIA = 0;
                    // The product and romaneio references are copied from the item, so the new row
                    // points at the same related entities as its source item.
                    stkConferenciaManual.PRD_SKU_PRODUTO = x.PRD_SKU_PRODUTO;
                    stkConferenciaManual.STK_ROMANEIO = x.STK_ROMANEIO;
                    stkConferenciaManual.ID_STK_ROMANEIO_ITEM = x.ID_STK_ROMANEIO_ITEM;
                    // Stores a per-unit value. For example, an item valued at 150 with quantity 3
                    // stores 50.
                    stkConferenciaManual.VALOR_ROMANEIO_ITEM = x.VALOR_ROMANEIO_ITEM / x.QTDE_ROMANEIO_ITEM;
                    
                    
                    // Adding only marks the row for insertion. Nothing reaches the database until
                    // the SaveChanges after the loop.
                    ctx.STK_ROMANEIO_CONFERENCIA.Add(stkConferenciaManual);
                }

                ctx.SaveChanges();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
            
        } 


        // Public Methods

        // Allways is a GET
        // This methods allow access to AssembliyInfo used by client Proxies
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of the assembly holding this controller and of the assembly
            // holding the domain service, plus the model assembly name reported by the repository
            // context. The first call in a request builds the repository.
            return new {
                Operacional = typeof(BeltaroOperacionalEstoqueConferenciaEntradaProdutosController).Assembly.FullName,
                Domain = typeof(ConferenciaEntradaProdutosDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        // Allways is a GET
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The client-proxy endpoints in this group pass their erp flag, and an entity name
            // where one is taken, to the repository context. They return its string array
            // unchanged.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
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
            // The entity name is appended to a fixed namespace. For example, "StkRomaneio" becomes
            // "Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio".
            var refInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos." + entityName, false, true);

            // With allComposition true, the whole list from the context is returned. Otherwise,
            // only entries whose ClassName equals entityName exactly are kept.
            return allComposition ? refInfo : refInfo.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed list: the module namespace, the route prefix, and the prefix followed by an
            // ActionName placeholder path.
            return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueConferenciaEntradaProdutos", "BeltaroOperacionalEstoqueConferenciaEntradaProdutos/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local entities, so every call ends with this exception.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The application root is resolved to a full path, and a trailing separator is added
            // if it is missing. That gives the prefix check below a clean directory boundary.
            string appRoot = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // The trailing separator stops a sibling folder from passing. For example, "C:\site"
            // would prefix-match "C:\site2\x.trdx", but "C:\site\" does not.
            if (!appRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                appRoot += System.IO.Path.DirectorySeparatorChar;

            // Resolving to a full path collapses relative segments, so the prefix test compares
            // the real location rather than the text the client sent.
            string templateFile = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // A template passes only if it lies under the application root and its extension is
            // .trdx, compared without regard to case. Either failure gives the same error.
            if (!templateFile.StartsWith(appRoot, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(System.IO.Path.GetExtension(templateFile), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new Exception("Relatório inválido.");

            // The zip holds the requested template and the two assemblies from bin. Its bytes are
            // returned as Base64 text.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(templateFile);
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as the template endpoint but without a template: only the two assemblies
            // from bin.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain info and domain values come from DomainHelper, not from the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

    /// <summary>
    /// Every lookup comes as a pair. The GetAll form returns the repository's query as is. The
    /// ByEntitySearch form parses jEntitySearch with the flag set to true and passes it, with
    /// propertyName, to the matching repository query. The returned IQueryable is executed only
    /// when the response is written.
    /// </summary>
    [Route("GetAllLookUpStkRomaneioNfLista")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpStkRomaneioNfLista> GetAllLookUpStkRomaneioNfLista()
    {
        return repository.Context.GetAllLookUpStkRomaneioNfLista();
    }

    /// <summary>
    /// Parsing happens before the repository is called, so a malformed jEntitySearch fails here, in
    /// the parser.
    /// </summary>
    [Route("GetLookUpStkRomaneioNfListaByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpStkRomaneioNfLista> GetLookUpStkRomaneioNfListaByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpStkRomaneioNfListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpTbcFilial")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
    {
        return repository.Context.GetAllLookUpTbcFilial();
    }

    [Route("GetLookUpTbcFilialByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpPrdSkuProduto")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
    {
        return repository.Context.GetAllLookUpPrdSkuProduto();
    }

    [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpLjvLoja")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
    {
        return repository.Context.GetAllLookUpLjvLoja();
    }

    [Route("GetLookUpLjvLojaByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpLcfOperacaoFinalidade")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
    {
        return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
    }

    [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpMvdDocumentoTipo")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
    {
        return repository.Context.GetAllLookUpMvdDocumentoTipo();
    }

    [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpTbcGrupoEconomico")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
    {
        return repository.Context.GetAllLookUpTbcGrupoEconomico();
    }

    [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpPrdTabelaPreco")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
    {
        return repository.Context.GetAllLookUpPrdTabelaPreco();
    }

    [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    /// <summary>
    /// The barcode and CD product lookups that follow keep the same GetAll and ByEntitySearch
    /// pairing as the lookups above.
    /// </summary>
    [Route("GetAllLookUpPrdSkuCodigoBarra")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
    {
        return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
    }

    [Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }

    [Route("GetAllLookUpPrdSkuProdutoCD")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuProdutoCD> GetAllLookUpPrdSkuProdutoCD()
    {
        return repository.Context.GetAllLookUpPrdSkuProdutoCD();
    }

    [Route("GetLookUpPrdSkuProdutoCDByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCDByEntitySearch(string propertyName, string jEntitySearch)
    {
        return repository.Context.GetLookUpPrdSkuProdutoCDByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
    }
    /// <summary>
    /// Forwards entityName and parentDataPath to the repository context. This endpoint carries no
    /// controller-specific authorize attribute.
    /// </summary>
    [Route("GetBmEntityProperties")]
    [HttpGet]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
        return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
    }

    /// <summary>
    /// The plain and NoAssociations queries both come from the repository. The exports and the
    /// sample endpoint below all use the NoAssociations search variant.
    /// </summary>
    [Route("GetStkRomaneio")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneio> GetStkRomaneio()
    {
        return repository.Context.GetStkRomaneio();
    }

    [Route("GetStkRomaneioNoAssociations")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
    {
        return repository.Context.GetStkRomaneioNoAssociations();
    }
    
    [Route("GetStkRomaneioByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
    {
        // The search string is parsed against the StkRomaneio type with three false flags. The
        // parsed criteria and the raw string are then both passed to the repository.
        return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
    }

    [Route("GetStkRomaneioByEntitySearchNoAssociations")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
    {
        return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Builds an Excel export of StkRomaneio rows. It restricts, renames and orders columns from a
    /// property map, then picks the in-memory or paginated exporter by size.
    /// </summary>
    [System.Web.Http.Route("GetStkRomaneioToExcel")]
    [System.Web.Http.HttpPost]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    public string GetStkRomaneioToExcel(string[] parameters)
    {
        // Expects at least three entries in this order: search string, translated expression,
        // property map. A shorter array fails on indexing.
        string jEntitySearch = parameters[0];
        string jExpressionTranslated = parameters[1];
        string properties = parameters[2];

        // Keys are property names. A non-empty value is used as that column's caption, as the loop
        // below shows.
        Dictionary<string, string> mapProperties = properties.ConvertToDictionary(",", "[", ":", "]");
        
        // Adds the chosen property names to the search as a LinqValidProperties clause. For keys
        // Codigo and Data, the appended text is
        // "LinqValidProperties{LinqValidProperties#==#SCodigo,Data}".
        jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", mapProperties.Keys) + "}";

        var strEntityCriteria = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
        // Ordering by IdStkRomaneio ascending gives both export paths the same row order.
        var data = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(strEntityCriteria, jEntitySearch).OrderBy("IdStkRomaneio asc");

        // The first entry of the returned metadata list is the one that is reshaped and passed to
        // the exporters.
        var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", false, false);

        // An empty map leaves the metadata as loaded, so its own browsable flags, captions and
        // order apply.
        if (mapProperties.Count > 0) {
            foreach (var item in metadata[0].Properties) {
                // A property is shown only if its name is a key in the map. Its caption is
                // replaced only when the map gives a non-empty value.
                item.IsBrowsable = mapProperties.ContainsKey(item.Name);
                if (item.IsBrowsable && !mapProperties[item.Name].IsNullOrEmpty()) item.Caption = mapProperties[item.Name];
                // Order is the property's position among the map keys. With keys Codigo and Data,
                // Codigo gets 0, Data gets 1, and unlisted properties get -1.
                item.Order = item.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), item.Name) : -1;
            }
        }

        string result;

        
        // Count runs a separate count query before the export enumerates the data. Only visible
        // columns are counted. For example, 1,000 rows × 5 columns = 5,000, which uses the
        // in-memory exporter.
        if (((data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            result = Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] {
                        new ExcelExport.EntitiesToExport() {
                            Entities                = data,
                            Metadata                = metadata.First(),
                            JExpressionTranslated   = jExpressionTranslated
                        }
                    }
                )
            );
        else
            result = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", 
                new ExcelExportPagination<StkRomaneio>.EntitiesToExport[] {
                        new ExcelExportPagination<StkRomaneio>.EntitiesToExport() {
                            // The paginated exporter is given the entity name and returns its
                            // result string directly, without the Base64 step.
                            Entities                = data,
                            Metadata                = metadata.First(),
                            JExpressionTranslated   = jExpressionTranslated
                        }
                    }
            );


        return result;
    }
    
    /// <summary>
    /// Builds a report definition for StkRomaneio. It zips the definition with the data-source
    /// assemblies and returns the zip as Base64.
    /// </summary>
    [System.Web.Http.Route("GetStkRomaneioToReportXml")]
    [System.Web.Http.HttpPost]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    public string GetStkRomaneioToReportXml(string[] parameters)
    {
        // Expects six entries: report name, search string, translated expression, property map,
        // service bus URL, and a media flag.
        string reportName = parameters[0];
        string jEntitySearch = parameters[1];
        string jExpressionTranslated = parameters[2];
        string properties = parameters[3];
        string serviceBusURL = parameters[4];
        // Convert.ToBoolean accepts only "True" or "False", in any letter case. Any other text
        // raises a FormatException.
        bool hasMedia = Convert.ToBoolean(parameters[5]);

        Dictionary<string, string> mapProperties = properties.ConvertToDictionary(",", "[", ":", "]");

        // The same LinqValidProperties clause as in the Excel export is appended. The extended
        // string is also written into the report as its query expression.
        jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", mapProperties.Keys) + "}";

        var strEntityCriteria = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
        var data = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(strEntityCriteria, jEntitySearch);
        
        // Unlike the Excel export, this metadata request passes true as its first flag. The column
        // reshaping that follows is the same.
        var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", true, false);

        if (mapProperties.Count > 0) {
            foreach (var item in metadata[0].Properties) {
                item.IsBrowsable = mapProperties.ContainsKey(item.Name);
                if (item.IsBrowsable && !mapProperties[item.Name].IsNullOrEmpty()) item.Caption = mapProperties[item.Name];
                item.Order = item.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), item.Name) : -1;
            }
        }
        
        BeltaroZip beltaroZip = new BeltaroZip();
        // The definition is stored as reportName plus ".trdx". It names the data-source class and
        // method inside the Reports assembly, and that assembly is added to the same zip just
        // below.
        beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() {
                                                                                                    ReportName              = reportName,
                                                                                                    Metadata                = metadata.First(),
                                                                                                    DataSourceAssembly      = "Beltaro.Operacional.Estoque.BV.Reports",
                                                                                                    DataSourceFullName      = "Beltaro.Operacional.Estoque.BV.Reports.ConferenciaEntradaProdutosDataSource",
                                                                                                    DataSourceObject        = "GetStkRomaneio",
                                                                                                    JExpressionTranslated   = jExpressionTranslated,
                                                                                                    JQueryExpression        = jEntitySearch,
                                                                                                    ServiceBusUrl           = serviceBusURL,
                                                                                                    HasMedia                = hasMedia
                                                                                                }));
        // The two assemblies travel with the definition, so the receiving side gets both the
        // report and the types it refers to.
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
        
        return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [Route("GetSampleStkRomaneio")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
    {
        // Takes the first 100 rows of the unfiltered query. ToList materializes them so that
        // details can be filled on in-memory objects.
        var result = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

        // Detail names are separated by hyphens, and empty parts are dropped. For example, "A--B"
        // gives A and B.
        if (!details.IsNullOrEmpty()) {
            foreach (var obj in result) {
                obj.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
            }
        }

        // The result is an in-memory list wrapped as IQueryable. Any further query on it runs over
        // these at most 100 objects.
        return result.AsQueryable();
    }
    
    /// <summary>
    /// The StkRomaneioConferencia endpoints below mirror the StkRomaneio set above: plain and
    /// NoAssociations queries, search variants, Excel and report exports, and a sample.
    /// </summary>
    [Route("GetStkRomaneioConferencia")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferencia()
    {
        return repository.Context.GetStkRomaneioConferencia();
    }

    [Route("GetStkRomaneioConferenciaNoAssociations")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaNoAssociations()
    {
        return repository.Context.GetStkRomaneioConferenciaNoAssociations();
    }
    
    [Route("GetStkRomaneioConferenciaByEntitySearch")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearch(string jEntitySearch)
    {
        return repository.Context.GetStkRomaneioConferenciaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioConferencia), jEntitySearch, false, false, false), jEntitySearch);
    }

    [Route("GetStkRomaneioConferenciaByEntitySearchNoAssociations")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearchNoAssociations(string jEntitySearch)
    {
        return repository.Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioConferencia), jEntitySearch, false, false, false), jEntitySearch);
    }
    /// <summary>
    /// Same flow as the StkRomaneio Excel export, except that the search string is used as
    /// received, with no LinqValidProperties clause added. Rows are ordered by
    /// IdStkRomaneioConferencia ascending.
    /// </summary>
    [System.Web.Http.Route("GetStkRomaneioConferenciaToExcel")]
    [System.Web.Http.HttpPost]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    public string GetStkRomaneioConferenciaToExcel(string[] parameters)
    {
        string jEntitySearch = parameters[0];
        string jExpressionTranslated = parameters[1];
        string properties = parameters[2];

        Dictionary<string, string> mapProperties = properties.ConvertToDictionary(",", "[", ":", "]");
        
        // A malformed search string fails in this parse, before any query or metadata work begins.
        var strEntityCriteria = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioConferencia), jEntitySearch, false, false, false);
        var data = repository.Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(strEntityCriteria, jEntitySearch).OrderBy("IdStkRomaneioConferencia asc");

        var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia", false, false);

        if (mapProperties.Count > 0) {
            foreach (var item in metadata[0].Properties) {
                item.IsBrowsable = mapProperties.ContainsKey(item.Name);
                if (item.IsBrowsable && !mapProperties[item.Name].IsNullOrEmpty()) item.Caption = mapProperties[item.Name];
                item.Order = item.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), item.Name) : -1;
            }
        }

        string result;

        
        // The size rule matches the other Excel export: visible columns multiplied by the row
        // count, compared with maxObjectExcelReturned.
        if (((data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
            result = Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] {
                        new ExcelExport.EntitiesToExport() {
                            Entities                = data,
                            Metadata                = metadata.First(),
                            JExpressionTranslated   = jExpressionTranslated
                        }
                    }
                )
            );
        else
            result = ExcelExportPagination<StkRomaneioConferencia>.CreateExcelDocumentFileMapPath("StkRomaneioConferencia", 
                new ExcelExportPagination<StkRomaneioConferencia>.EntitiesToExport[] {
                        new ExcelExportPagination<StkRomaneioConferencia>.EntitiesToExport() {
                            Entities                = data,
                            Metadata                = metadata.First(),
                            JExpressionTranslated   = jExpressionTranslated
                        }
                    }
            );


        return result;
    }
    
    /// <summary>
    /// Same flow as the StkRomaneio report export, with GetStkRomaneioConferencia as the
    /// data-source method. The search string is embedded exactly as received.
    /// </summary>
    [System.Web.Http.Route("GetStkRomaneioConferenciaToReportXml")]
    [System.Web.Http.HttpPost]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    public string GetStkRomaneioConferenciaToReportXml(string[] parameters)
    {
        string reportName = parameters[0];
        string jEntitySearch = parameters[1];
        string jExpressionTranslated = parameters[2];
        string properties = parameters[3];
        string serviceBusURL = parameters[4];
        // Like the other report export, the sixth entry must read "True" or "False" in any letter
        // case.
        bool hasMedia = Convert.ToBoolean(parameters[5]);

        Dictionary<string, string> mapProperties = properties.ConvertToDictionary(",", "[", ":", "]");

        var strEntityCriteria = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioConferencia), jEntitySearch, false, false, false);
        var data = repository.Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(strEntityCriteria, jEntitySearch);
        
        var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneioConferencia", true, false);

        if (mapProperties.Count > 0) {
            foreach (var item in metadata[0].Properties) {
                item.IsBrowsable = mapProperties.ContainsKey(item.Name);
                if (item.IsBrowsable && !mapProperties[item.Name].IsNullOrEmpty()) item.Caption = mapProperties[item.Name];
                item.Order = item.IsBrowsable ? Array.IndexOf(mapProperties.Keys.ToArray(), item.Name) : -1;
            }
        }
        
        BeltaroZip beltaroZip = new BeltaroZip();
        beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() {
                                                                                                    ReportName              = reportName,
                                                                                                    Metadata                = metadata.First(),
                                                                                                    DataSourceAssembly      = "Beltaro.Operacional.Estoque.BV.Reports",
                                                                                                    DataSourceFullName      = "Beltaro.Operacional.Estoque.BV.Reports.ConferenciaEntradaProdutosDataSource",
                                                                                                    DataSourceObject        = "GetStkRomaneioConferencia",
                                                                                                    JExpressionTranslated   = jExpressionTranslated,
                                                                                                    JQueryExpression        = jEntitySearch,
                                                                                                    ServiceBusUrl           = serviceBusURL,
                                                                                                    HasMedia                = hasMedia
                                                                                                }));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
        beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
        
        return Convert.ToBase64String(beltaroZip.GetZipBytes());
    }

    [Route("GetSampleStkRomaneioConferencia")]
    [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
    [HttpGet]
    public IQueryable<StkRomaneioConferencia> GetSampleStkRomaneioConferencia(string details)
    {
        // Returns the first 100 rows of the unfiltered query, materialized and wrapped as an
        // in-memory IQueryable.
        var result = repository.Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(null, "").Take(100).ToList();
        return result.AsQueryable();
    }

        /// <summary>
        /// Receives a Breeze save bundle and applies it through the repository.
        /// </summary>
        [Route("SaveChanges")]
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository is used as a Breeze ContextProvider to apply the JSON bundle.
            // Afterwards its Context is disposed as a DomainService, and the save result is
            // returned after that disposal.
            SaveResult result = ((ContextProvider)repository).SaveChanges(saveBundle);

            ((DomainService)repository.Context).Dispose();
        
            return result;
        }

    }
}
