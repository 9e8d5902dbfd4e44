/// Classe Controller geradas pelo Deploy para ODATA
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.DataService;
using Beltaro.Data;
using Breeze.WebApi2;
using Microsoft.Data.Edm;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Romaneio;
using System.Web;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.UseCase;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.Domains;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Classe com a implementação dos serviços Odata para as entidades do
	/// Modelo [Romaneio]
	/// </summary>
	/// 
	[RoutePrefix("BeltaroOperacionalEstoqueRomaneio")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioController : ApiController
	{
        /// <summary>
        /// Backing fields for the lazily created use-case properties below; each stays null until
        /// its property is first read, or until a caller assigns one through the matching setter.
        /// </summary>
        private IVendaEstoqueConsUseCase _IConfirmaVendaEstoqueConsUseCase;
        private IEstoqueConsignacaoUseCase _IEstoqueConsUseCase;
        private IEstoqueKardexUseCase _IEstoqueKardexUseCase;
        private IPrdSkuProdutoUseCase _IPrdSkuProdutoUseCase;
        /// <summary>
        /// Limit for the Excel export choice: row count multiplied by the number of visible columns
        /// must stay below it. For example, 10,000 rows × 40 columns = 400,000 uses the single
        /// in-memory document, while 60,000 rows × 40 columns = 2,400,000 goes to the paginated
        /// writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Returns the product-lookup use case, creating a PrdSkuProdutoUseCase on the first read.
        /// The setter replaces it for later calls; assigning null makes the next read build a new
        /// default instance.
        /// </summary>
        public IPrdSkuProdutoUseCase PrdSkuProdutoUseCase
        {
            get
            {
                // Creation happens once per controller instance; later reads reuse the same object
                // instead of building a new one on each action.
                if (_IPrdSkuProdutoUseCase == null) _IPrdSkuProdutoUseCase = new PrdSkuProdutoUseCase();
                return _IPrdSkuProdutoUseCase;
            }
            set { _IPrdSkuProdutoUseCase = value; }
        }
        /// <summary>
        /// Same lazy pattern as above for the Kardex use case, which serves five actions of this
        /// controller (query, date lookup, forced load, date update and clear). All of them share
        /// one instance per controller.
        /// </summary>
        public IEstoqueKardexUseCase EstoqueKardexUseCase
        {
            get
            {
                if (_IEstoqueKardexUseCase == null) _IEstoqueKardexUseCase = new EstoqueKardexUseCase();
                return _IEstoqueKardexUseCase;
            }
            set { _IEstoqueKardexUseCase = value; }
        }
        /// <summary>
        /// Lazy accessor for the consigned-sale confirmation use case; note the property name
        /// differs from its field name, so search by type when tracing uses.
        /// </summary>
        public IVendaEstoqueConsUseCase ConfirmaVendaUseCase
        {
            get
            {
                if (_IConfirmaVendaEstoqueConsUseCase == null) _IConfirmaVendaEstoqueConsUseCase = new VendaEstoqueConsUseCase();
                return _IConfirmaVendaEstoqueConsUseCase;
            }
            set { _IConfirmaVendaEstoqueConsUseCase = value; }
        }

        /// <summary>
        /// Lazy accessor for the consigned-stock balance use case, used only by EstoqueConsignado.
        /// </summary>
        public IEstoqueConsignacaoUseCase EstoqueConsUseCase
        {
            get
            {
                if (_IEstoqueConsUseCase == null) _IEstoqueConsUseCase = new EstoqueConsignacaoUseCase();
                return _IEstoqueConsUseCase;
            }
            set { _IEstoqueConsUseCase = value; }
        }

        /// <summary>
        /// PUT endpoint that hands the request body straight to ConfirmaVendaPdv and returns its
        /// status list unchanged. Any validation or exception comes from the use case, since
        /// nothing is checked here.
        /// </summary>
        [Route("ConfirmaVendaEstoqueConsignado"), HttpPut, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public RequisicaoConsignacaoPDVStatusListResponse ConfirmaVendaEstoqueConsignado(RequisicaoConsignacaoListRequest request)
        {
            // The null initial value is always overwritten by the next line's result.
            RequisicaoConsignacaoPDVStatusListResponse lResult = null;
            lResult = this.ConfirmaVendaUseCase.ConfirmaVendaPdv(request);

            return lResult;
        }

        /// <summary>
        /// POST endpoint that looks up balances by SKU and branch through ProcuraSaldoporIdSku. The
        /// request is bound from the body, and the use-case result is returned as is.
        /// </summary>
        [Route("EstoqueConsignado"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public SaldoSKUSimpleListResponse EstoqueConsignado(SaldoSKUIdFilialRequest request)
        {
            SaldoSKUSimpleListResponse lResult = null;

            lResult = this.EstoqueConsUseCase.ProcuraSaldoporIdSku(request);

            return lResult;
        }
        
        /// <summary>
        /// GET endpoint; [FromUri] makes Web API bind the EstoqueKardexRequest properties from the
        /// query string rather than the body, so clients must send its fields as URL parameters.
        /// </summary>
        [Route("ConsultarKardex"), HttpGet, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexListResponse ConsultarKardex([FromUri] EstoqueKardexRequest request){
            EstoqueKardexListResponse lResult = null;
            lResult = this.EstoqueKardexUseCase.ObterEstoqueKardex(request);

            return lResult;
        }

        /// <summary>
        /// Returns the date from ConsultarDataEstoqueKardex wrapped in a generic response;
        /// DateTime? allows the use case to report no date. The request is bound from the query
        /// string as in ConsultarKardex.
        /// </summary>
        [Route("ConsultarDataUltimaRequisicao"), HttpGet, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<DateTime?> ConsultarDataUltimaRequisicao([FromUri] EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.ConsultarDataEstoqueKardex(request);
        }

        /// <summary>
        /// The route name (ForcarCarga) differs from the method name; clients call the route. The
        /// body request is passed to ForcarCargaControleAlteracoes, and its boolean response is
        /// returned.
        /// </summary>
        [Route("ForcarCarga"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> ForcarCargaNoCrontroleDeAlteracoes(EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.ForcarCargaControleAlteracoes(request);
        }


        /// <summary>
        /// PUT endpoint delegating to AtualizarDataEstoqueKardex. It uses the same request type as
        /// the query actions, but here it is bound from the body.
        /// </summary>
        [Route("AtualizaDataKardex"), HttpPut, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> AtualizaDataKardex(EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.AtualizarDataEstoqueKardex(request);
        }


        /// <summary>
        /// DELETE endpoint whose request is bound from the body, not the URI, because no [FromUri]
        /// is applied; clients must send a body with the DELETE.
        /// </summary>
        [Route("LimparRegistrosDoControle"), HttpDelete, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> LimparControleDeAlteracoes(EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.LimparControleAlteracoes(request);
        }


        /// <summary>
        /// Takes the barcode from the query string and returns the product found by obterProduto;
        /// the method name keeps the lowercase casing of the use-case interface.
        /// </summary>
        [Route("BuscarProduto"), HttpGet, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public PrdSkuProdutoSimpleResponse BuscarProduto(string codBarraSKU)
        {
            return PrdSkuProdutoUseCase.obterProduto(codBarraSKU);
        }

        #region [ Context ]
        /// <summary>
        /// Backing field for the repository property; null until the first action that touches
        /// repository in this controller instance.
        /// </summary>
        DataServiceRepository<RomaneioDomainService> _repository = null;

        /// <summary>
        /// Builds the data-service repository on first access and reuses it afterwards, so every
        /// lookup, query, export and save in one controller instance works on the same Context.
        /// </summary>
        DataServiceRepository<RomaneioDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is constructed with exactly the two entity types StkRomaneio
                    // and StkRomaneioItem. StkRomaneioItemParentComposition is not registered
                    // here, although its actions still go through this Context.
                    _repository = new DataServiceRepository<RomaneioDomainService>(new Type[] {
                         typeof(StkRomaneio)
                        ,typeof(StkRomaneioItem)
                    });
                    // IsSecure is set only once, at creation, so any later replacement of the
                    // Context would not carry this flag.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="BeltaroOperacionalEstoqueRomaneioController"/> class.
        /// </summary>
        public BeltaroOperacionalEstoqueRomaneioController()
        {
        }

        #endregion
		
		#region [ AssemblyInfo ]
		
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object reporting three assembly names: this controller's assembly, the one
            // holding RomaneioDomainService, and the model assembly name reported by the Context.
            // Reading the third property creates the repository if needed.
            return new 
            {
                ServicesAssembly = typeof(BeltaroOperacionalEstoqueRomaneioController).Assembly.FullName,
                ModelAssembly = typeof(RomaneioDomainService).Assembly.FullName,
                EntityFrameworkAssembly = repository.Context.GetModelAssemblyName()
            };
        }
		
		#endregion
		#region [ Service ]		
        
        /// <summary>
        /// Returns the string array produced by the Context for the erp flag; the flag defaults to
        /// false when the query string omits it.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
		public String[] GetClientDomains(bool erp=false)
        {
            var result = repository.Context.GetClientDomains(erp);
            
			return result;
        }
        
		/// <summary>
		/// Same shape as GetClientDomains, but it calls GetClientService on the Context.
		/// </summary>
		[Route("GetClientService"), HttpGet]
		public String[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			
			return result;
		}
		
		/// <summary>
		/// entityName is forwarded unchanged to the Context, which selects the strings for that
		/// entity; erp defaults to false.
		/// </summary>
		[Route("GetClientFactory"), HttpGet]
		public String[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			
			return result;
		}

		/// <summary>
		/// Forwards entityName and erp to GetClientFactoryCustomEvents, mirroring GetClientFactory.
		/// </summary>
		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			
			return result;
		}

		/// <summary>
		/// Metadata lookup whose entity name is qualified with the namespace of StkRomaneio before
		/// the call. With entityName "StkRomaneioItem", the qualified name becomes StkRomaneio's
		/// namespace + ".StkRomaneioItem".
		/// </summary>
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The Context is always asked for the full composition (allComposition: true)
			// regardless of the caller's flag; the flag only decides how much of that list is
			// returned below.
			var fullObject = repository.Context.GetMetaDataObject(typeof(Romaneio.StkRomaneio).Namespace + "." + entityName, onlyProperties: false, allComposition: true);

			// When allComposition is false, only entries whose ClassName equals the unqualified
			// entityName are kept. With the default empty name, that means only entries whose
			// ClassName is empty.
			if (allComposition)
				return fullObject;
			else
				return fullObject.Where(e => e.ClassName == entityName).ToList();
		}

        /// <summary>
        /// Returns a fixed three-element array built from this service's names; nothing is read
        /// from the request or the Context.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneio", "BeltaroOperacionalEstoqueRomaneio/ActionName" };
        }

		/// <summary>
		/// Always throws, so every call to this route ends in an error response carrying the
		/// message below.
		/// </summary>
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		
		/// <summary>
		/// Packs a report template and two assemblies from the site's bin folder into one zip and
		/// returns it as a Base64 string, for transport inside a JSON or text response.
		/// </summary>
		[Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            // reportPath is resolved to a full file path by ReportExport; the zip receives
            // whatever file that path names.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath turns the virtual ~/bin path into a physical path. It needs
            // HttpContext.Current, which is only available while an ASP.NET request is being
            // processed on this thread.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            // The whole archive is built in memory; its size grows with the template and both
            // assemblies.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        /// <summary>
        /// Same zip as GetTemplateReport, minus the template file: only the two assemblies.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// domainNames is passed unchanged to DomainHelper, which decides how it is split or
        /// matched.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
			return Beltaro.Operacional.Estoque.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }
        
        /// <summary>
        /// Returns the value/description pairs DomainHelper holds for one domain name.
        /// </summary>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
			return Beltaro.Operacional.Estoque.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
        
		#endregion
		#region [ LookUps ]

		/// <summary>
		/// Lookup actions come in pairs per lookup type: GetAll returns the Context's whole
		/// IQueryable, and ByEntitySearch filters it. Both return an unexecuted query, so it runs
		/// only when the response enumerates it.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade"), HttpGet]
        public IQueryable<Romaneio.LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The lookup search uses the two-argument ParseFromJEntitySearch overload with true.
            // This differs from the entity searches further down, which pass the entity type and
            // three false flags. propertyName is forwarded separately from the parsed filter.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<Romaneio.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same GetAll pattern; no filtering happens in the controller.
            return repository.Context.GetAllLookUpLjvLoja();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same search pattern as the other lookups: JSON search parsed with the flag true,
            // then handed to the Context with propertyName.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo"), HttpGet]
        public IQueryable<Romaneio.LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The SKU-product lookup here goes through the repository Context, unlike
            // BuscarProduto, which uses PrdSkuProdutoUseCase.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpStkCusto"), HttpGet]
        public IQueryable<Romaneio.LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return repository.Context.GetAllLookUpStkCusto();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpStkCustoByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Follows the same parse-then-delegate steps as the lookup pairs above.
            return repository.Context.GetLookUpStkCustoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioOrigem"), HttpGet]
        public IQueryable<Romaneio.LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
        {
            return repository.Context.GetAllLookUpStkRomaneioOrigem();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpStkRomaneioOrigemByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Follows the same parse-then-delegate steps as the lookup pairs above.
            return repository.Context.GetLookUpStkRomaneioOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoItem"), HttpGet]
        public IQueryable<Romaneio.LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            return repository.Context.GetAllLookUpGalralioPedidoItem();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpGalralioPedidoItemByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpStkDepositoOrigemItem"), HttpGet]
        public IQueryable<Romaneio.LookUpStkDepositoOrigemItem> GetAllLookUpStkDepositoOrigemItem()
        {
            return repository.Context.GetAllLookUpStkDepositoOrigemItem();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpStkDepositoOrigemItemByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpStkDepositoOrigemItem> GetLookUpStkDepositoOrigemItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Origin-deposit item lookup; its destination counterpart follows with identical
            // steps.
            return repository.Context.GetLookUpStkDepositoOrigemItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpStkDepositoDestinoItem"), HttpGet]
        public IQueryable<Romaneio.LookUpStkDepositoDestinoItem> GetAllLookUpStkDepositoDestinoItem()
        {
            return repository.Context.GetAllLookUpStkDepositoDestinoItem();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpStkDepositoDestinoItemByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpStkDepositoDestinoItem> GetLookUpStkDepositoDestinoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Destination-deposit item lookup; identical steps to the origin version.
            return repository.Context.GetLookUpStkDepositoDestinoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioDetalheLista"), HttpGet]
        public IQueryable<Romaneio.LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            return repository.Context.GetAllLookUpStkRomaneioDetalheLista();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpStkRomaneioDetalheListaByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioDetalheListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpTbcFilial"), HttpGet]
        public IQueryable<Romaneio.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Branch lookup filtered the same way as the other lookups.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<Romaneio.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetAllLookUpPrdSkuCodigoBarra"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }

		[BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetLookUpPrdSkuCodigoBarraByEntitySearch"), HttpGet]
        public IQueryable<Romaneio.LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Last lookup pair; same parse-then-delegate steps.
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


		/// <summary>
		/// Returns property metadata for entityName, with parentDataPath forwarded unchanged to the
		/// Context.
		/// </summary>
		[Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
		#endregion
		// StkRomaneio
		#region [ StkRomaneio - Methods ]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneio"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
			// Each entity offers four query shapes: with associations, without associations, and
			// searched variants of both. The NoAssociations forms are the ones the exports and
			// samples below rely on.
			return repository.Context.GetStkRomaneio();
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
			// Returns the Context's query that leaves out associated entities.
			return repository.Context.GetStkRomaneioNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed against the StkRomaneio type, and both the parsed filter
            // and the raw jEntitySearch are passed on; the Context receives each form.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as the associated version, but the query omits associations.
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Builds an Excel export of StkRomaneio rows. parameters must hold at least three strings:
        /// the search to filter by, a translated expression text placed in the document, and the
        /// column details. A shorter array throws IndexOutOfRangeException on the indexing below.
        /// </summary>
        [Route("GetStkRomaneioToExcel"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            string lMaster = parameters[0];
            string lJEntitySearch = parameters[1];
            string lDetails = parameters[2];

            // details maps property names to captions, parsed with the four separators shown; an
            // empty result leaves the metadata columns as the Context returned them.
            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), lMaster, false, false, false);
            // Sorting by IdStkRomaneio gives the exported rows a fixed order; OrderBy with a
            // string comes from the dynamic LINQ extensions imported above.
            IQueryable<StkRomaneio> queryResult = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(lJEntityFilter, lMaster).OrderBy("IdStkRomaneio asc");
            // Only metadata[0] is used afterwards, so the list must hold at least one entry for
            // StkRomaneio; an empty list would throw on the indexing below.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneio).Namespace + ".StkRomaneio", allComposition: false);
            // Column rules applied to each metadata property: a property is shown only if it is
            // named in details, gets the caption from details when that caption is non-empty, and
            // takes its position from the key order of details. For example, with keys (Numero,
            // Data, Loja), Loja gets Order 2, and any unlisted property gets IsBrowsable false and
            // Order -1.
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    // IsBrowsable is set first because the next two lines depend on it.
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    // The IsBrowsable test guards the dictionary indexer, so details[...] is only
                    // read for keys known to exist.
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    // Array.IndexOf runs over a fresh key array for every property; the position
                    // is the key's place in the dictionary's enumeration.
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            // Count() runs the filtered query against the data store once to size the export, and
            // the export then enumerates the query again. Below the limit, the document is built
            // in memory and returned as Base64. Otherwise the paginated exporter writes a file
            // named after StkRomaneio and returns its string result instead of Base64 content, so
            // callers must handle both forms.
            if (queryResult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{ new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } }));
			else
				return ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<StkRomaneio>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneio>.EntitiesToExport() { Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } });
        }

        /// <summary>
        /// Builds a report definition for StkRomaneio and returns it zipped in Base64 with the two
        /// data-source assemblies. parameters needs six entries: report name, query expression,
        /// translated expression, details, service bus URL and a media flag.
        /// </summary>
        [Route("GetStkRomaneioToReportXml"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {
            string lReportName = parameters[0];
            string lJQueryExpression = parameters[1];
            string lJParserExpression = parameters[2];
            string lDetails = parameters[3];
            string lServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True"/"False" in any letter case and throws
            // FormatException for other text, such as "1" or "yes".
            bool lHasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), lJQueryExpression, false, false, false);
            // Unlike the Excel export, no ordering is applied here, and the query is not counted
            // or enumerated in this method.
            IQueryable<StkRomaneio> queryResult = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(lJEntityFilter, lJQueryExpression);
            // onlyProperties: true is requested here, whereas the Excel export uses the default;
            // the same column rules are then applied to metadata[0].
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneio).Namespace + ".StkRomaneio", onlyProperties: true, allComposition: false);
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            // The zip holds the generated XML under the report name with a .trdx extension,
            // followed by the two assemblies. The DataSource* values name the Reports assembly
            // class and its method that the report calls to fetch rows, together with the original
            // query expression.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(lReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = lReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = lJParserExpression,
                JQueryExpression = lJQueryExpression,
                ServiceBusUrl = lServiceBusUrl,
                HasMedia = lHasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            // Returned as Base64 of the in-memory zip, like GetTemplateReport.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetSampleStkRomaneio"), HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            // Takes the first 100 rows with a null filter and an empty search, then materialises
            // them with ToList so the loop below can modify loaded objects before they are
            // returned.
            List<StkRomaneio> queryResult = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// A null or empty details skips detail loading entirely, so the rows come back without
			// detail data.
			if (!details.IsNullOrEmpty())
			{
				foreach (StkRomaneio item in queryResult)
				{
					// details is split on '-', dropping empty pieces: "A--B-" yields ["A", "B"].
					// FillDetails then fills those named details on each row through the shared
					// Context, using the fixed argument 5. This issues work per row, so cost grows
					// with the up to 100 rows.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}
            // AsQueryable wraps the in-memory list; any further query options act on these rows
            // only, not on the database.
            return queryResult.AsQueryable();
        }

        #endregion
        // StkRomaneioItem
        #region [ StkRomaneioItem - Methods ]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioItem"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
			// Item queries mirror the StkRomaneio ones, delegating to the Item methods of the
			// Context.
			return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
			// Item rows without associated entities.
			return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            // Parsed against StkRomaneioItem; both the filter and the raw text are forwarded, as
            // for StkRomaneio.
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            // NoAssociations search for items; the export actions below use this one.
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Same steps as GetStkRomaneioToExcel, applied to items; the same three-entry parameters
        /// layout and the same size limit apply.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            string lMaster = parameters[0];
            string lJEntitySearch = parameters[1];
            string lDetails = parameters[2];

            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), lMaster, false, false, false);
            // Rows are ordered by IdStkRomaneioItem before counting and export.
            IQueryable<StkRomaneioItem> queryResult = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(lJEntityFilter, lMaster).OrderBy("IdStkRomaneioItem asc");
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).Namespace + ".StkRomaneioItem", allComposition: false);
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            // The paginated branch names its file StkRomaneioItem; the in-memory branch returns
            // Base64 content, as in the StkRomaneio export.
            if (queryResult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{ new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } }));
			else
				return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport() { Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } });
        }

        /// <summary>
        /// Item version of the report export; it uses the same six-entry parameters layout and zip
        /// contents, but the data source is GetStkRomaneioItem.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            string lReportName = parameters[0];
            string lJQueryExpression = parameters[1];
            string lJParserExpression = parameters[2];
            string lDetails = parameters[3];
            string lServiceBusUrl = parameters[4];
            bool lHasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
            // The filter is parsed against StkRomaneioItem using the query expression,
            // parameters[1], not the translated text.
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), lJQueryExpression, false, false, false);
            IQueryable<StkRomaneioItem> queryResult = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(lJEntityFilter, lJQueryExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).Namespace + ".StkRomaneioItem", onlyProperties: true, allComposition: false);
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(lReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = lReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = lJParserExpression,
                JQueryExpression = lJQueryExpression,
                ServiceBusUrl = lServiceBusUrl,
                HasMedia = lHasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetSampleStkRomaneioItem"), HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // Returns up to 100 items; the details argument is accepted but not used here, unlike
            // GetSampleStkRomaneio.
            List<StkRomaneioItem> queryResult = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return queryResult.AsQueryable();
        }

        #endregion
        // StkRomaneioItemParentComposition
        #region [ StkRomaneioItemParentComposition - Methods ]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Only the NoAssociations search exists for the parent-composition type; its filter is
            // parsed against StkRomaneioItemParentComposition.
            return repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        /// <summary>
        /// Excel export of parent-composition rows. It reuses StkRomaneioItem metadata and the same
        /// column and size rules.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToExcel"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToExcel(string[] parameters)
        {
            string lMaster = parameters[0];
            string lJEntitySearch = parameters[1];
            string lDetails = parameters[2];

            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
			// Both entity prefixes in the search text are renamed to
			// StkRomaneioItemParentComposition{ so the text names the type handed to
			// ParseFromJEntitySearch. The two replacements do not overlap, because "StkRomaneio{"
			// never appears inside "StkRomaneioItem{" or inside the replacement text.
			lMaster = lMaster.Replace("StkRomaneioItem{", "StkRomaneioItemParentComposition{");
			lMaster = lMaster.Replace("StkRomaneio{", "StkRomaneioItemParentComposition{");
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), lMaster, false, false, false);
            // Ordered by IdStkRomaneioItem, the same key name the item export uses.
            IQueryable<StkRomaneioItemParentComposition> queryResult = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(lJEntityFilter, lMaster).OrderBy("IdStkRomaneioItem asc");
            // Column metadata comes from StkRomaneioItem, not from the composition type, so the
            // details keys must be StkRomaneioItem property names.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).Namespace + ".StkRomaneioItem", allComposition: false);
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            // The threshold check and the two export paths match the item export, including the
            // StkRomaneioItem file name on the paginated path.
            if (queryResult.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{ new ExcelExport.EntitiesToExport(){ Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } }));
			else
				return ExcelExportPagination<StkRomaneioItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItemParentComposition>.EntitiesToExport() { Entities = queryResult, Metadata = metadata.First(), JExpressionTranslated = lJEntitySearch } });
        }

        /// <summary>
        /// Report export for parent-composition rows. Unlike the Excel version, the query
        /// expression is parsed as given, without the prefix renaming, and the report data source
        /// method is GetStkRomaneioItemParentComposition.
        /// </summary>
        [Route("GetStkRomaneioItemParentCompositionToReportXml"), HttpPost, BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public string GetStkRomaneioItemParentCompositionToReportXml(string[] parameters)
        {
            string lReportName = parameters[0];
            string lJQueryExpression = parameters[1];
            string lJParserExpression = parameters[2];
            string lDetails = parameters[3];
            string lServiceBusUrl = parameters[4];
            bool lHasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> details = lDetails.ConvertToDictionary(",", "[", ":", "]");
            string lJEntityFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemParentComposition), lJQueryExpression, false, false, false);
            IQueryable<StkRomaneioItemParentComposition> queryResult = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(lJEntityFilter, lJQueryExpression);
            // Metadata again comes from StkRomaneioItem, with onlyProperties: true as in the other
            // report exports.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(StkRomaneioItem).Namespace + ".StkRomaneioItem", onlyProperties: true, allComposition: false);
            if (details.Count > 0)
                foreach (PropertyDefinitions lPropertyDefinition in metadata[0].Properties)
                {
                    lPropertyDefinition.IsBrowsable = details.ContainsKey(lPropertyDefinition.Name);
                    if (lPropertyDefinition.IsBrowsable && !details[lPropertyDefinition.Name].IsNullOrEmpty())
                        lPropertyDefinition.Caption = details[lPropertyDefinition.Name];
                    lPropertyDefinition.Order = lPropertyDefinition.IsBrowsable ? Array.IndexOf(details.Keys.ToArray(), lPropertyDefinition.Name) : -1;
                }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(lReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = lReportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioDataSource",
                DataSourceObject = "GetStkRomaneioItemParentComposition",
                JExpressionTranslated = lJParserExpression,
                JQueryExpression = lJQueryExpression,
                ServiceBusUrl = lServiceBusUrl,
                HasMedia = lHasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("GetSampleStkRomaneioItemParentComposition"), HttpGet]
        public IQueryable<StkRomaneioItemParentComposition> GetSampleStkRomaneioItemParentComposition(string details)
        {
            // Returns up to 100 composition rows with no filter; details is not used.
            List<StkRomaneioItemParentComposition> queryResult = repository.Context.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return queryResult.AsQueryable();
        }

        #endregion

        #region [ SaveChanges ]
        /// <summary>
        /// Método genérico para salvar qualquer alteração proveniente do cliente 
        /// para essa Entidade e suas composições filhas
        /// </summary>
        /// <param name="saveBundle"></param>
        /// <returns></returns>
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The JSON save bundle goes to the repository, which applies the client's changes for
            // StkRomaneio, StkRomaneioItem and their compositions.
            var result = repository.SaveChanges(saveBundle);
            // The Context is disposed right after the save, but _repository still points to the
            // same repository. Any later use of repository in this controller instance would
            // therefore reach a disposed Context, so SaveChanges must be the last repository use
            // in the instance.
            repository.Context.Dispose();
            return result;
        }
		#endregion
	}
}
