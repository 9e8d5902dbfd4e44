using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;

using System.Reflection;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Net.Http;
using Breeze.ContextProvider.EF6;
using Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
	#region Consistencia

	#endregion 

	/// <summary>
	/// Controller que implementa os serviços utilizados pela classe BeltaroOplEstoqueInventarioDefinicaoInventario
	/// </summary>
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	[RoutePrefix("BeltaroOplEstoqueInventarioDefinicaoInventario")]
	public class BeltaroOplEstoqueInventarioDefinicaoInventarioController : ApiController
	{
		#region Constants

		/// <summary>
		/// This is the ceiling on rows × visible columns for building the Excel file in a single
		/// pass. At or above it, the paginated export is used.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		#endregion


		#region Operações criadas pelo usuário

		[Route("AtualizaDefinicao")]
		[HttpGet]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string AtualizaDefinicao()
		{
			// The body is read synchronously via Result and parsed as untyped JSON. It must carry
			// an IdStkRomaneioAjuste property.
			dynamic vData = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

			// Int64.Parse throws FormatException for a non-numeric value and OverflowException
			// beyond the long range. Note this is the only action taking the id as long; the
			// others take int.
			long vIdStkRomaneioAjuste = Int64.Parse(vData.IdStkRomaneioAjuste.ToString());

			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vAtualizaDefinicao = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The string returned by the rule class is passed to the client unchanged.
			return vAtualizaDefinicao.AtualizaDefinicao(vIdStkRomaneioAjuste);
		}

		[HttpGet]
        [Route("RealizarAjuste")]
        [BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public void RealizarAjuste(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vRealizarAjuste = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// A fresh rule object is created per call. Nothing from this controller's repository
			// or context is shared with it.
			vRealizarAjuste.RealizarAjuste(idStkRomaneio);
		}

		[Route("CarregarSaldo")]
		[HttpGet]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public void CarregarSaldo(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vCarregarSaldo = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The result is void: failures surface only as exceptions from the rule class.
			vCarregarSaldo.CarregarSaldo(idStkRomaneio);
		}

		[Route("DesfazerAjuste")]
		[HttpGet]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public void DesfazerAjuste(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vDesfazerAjuste = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// This is a void action like RealizarAjuste; the client learns of errors only through
			// the HTTP error response.
			vDesfazerAjuste.DesfazerAjuste(idStkRomaneio);
		}

		[Route("LiberarParaColeta")]
		[HttpGet]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string LiberarParaColeta(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vLiberarParaColeta = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// This runs the same rule method as AtualizaDefinicao, but the id arrives as a request
			// parameter instead of inside a JSON body.
			return vLiberarParaColeta.AtualizaDefinicao(idStkRomaneio);
		}

		[Route("ImportarCusto")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public void ImportarCusto(StkRomaneioAjusteItem[] LstItens)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vImportarCusto = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The items are bound from the JSON body as an array. An empty array is forwarded as
			// is.
			vImportarCusto.ImportarCusto(LstItens);
		}

		[Route("GerarRomaneioNFAjuste")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GerarRomaneioNFAjuste(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vGerarRomaneioNFAjuste = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// This is POST only, unlike the other workflow actions, which also accept GET.
			return vGerarRomaneioNFAjuste.GerarRomaneioNFAjuste(idStkRomaneio);
		}


		[Route("ValidarAjuste")]
		[HttpGet]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public async Task<object> ValidarAjuste(int idStkRomaneio)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vValidarAjuste = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The validation result is awaited, and whatever object it yields is serialized as the
			// response.
			return await vValidarAjuste.ValidarInventario(idStkRomaneio);
		}

		[Route("BuscaCodigoBarra")]
		[HttpGet]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string BuscaCodigoBarra(int idSku)
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vBuscaCodigoBarra = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The barcode lookup is keyed by SKU id and returns the rule class's string as is.
			return vBuscaCodigoBarra.BuscarCodigoBarras(idSku);
		}

		[Route("RetornaParametrosGeracaoRomaneio")]
		[HttpGet]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public object RetornaParametrosGeracaoRomaneio()
		{
			Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario vDefinicaoInventario = new Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario();
			// The generation parameters are returned as an untyped object, so their shape is
			// defined entirely by the rule class.
			return vDefinicaoInventario.ConsultaParametrosGeracaoRomaneio();
		}


		#endregion

		#region Repositorio

		/// <summary>
		/// The repository is created lazily on first use. Web API builds a controller per request,
		/// so each request gets its own repository and context.
		/// </summary>
		private DataServiceRepository<DefinicaoInventarioDomainService> _repository = null;
		private DataServiceRepository<DefinicaoInventarioDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// Only these five entity types are registered with the repository. Saves and
					// metadata for other types go through a different service.
					_repository = new DataServiceRepository<DefinicaoInventarioDomainService>(new[] { 
						typeof(StkColeta), 
						typeof(StkInventarioSetor), 
						typeof(StkRomaneioAjuste), 
						typeof(StkRomaneioAjusteItem), 
						typeof(StkRomaneioItem)
					});
					// The context is marked secure as soon as it is built, before any query or
					// save uses it.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		#endregion

		#region Métodos do controller

		/// <summary>
		/// Construtor da classe BeltaroOplEstoqueInventarioDefinicaoInventarioController
		/// </summary>
		public BeltaroOplEstoqueInventarioDefinicaoInventarioController()
		{
		}


		/// <summary>
		/// Recupera informações dos assemblies do client.
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("AssemblyInfo")]
		[HttpGet]
		public Object AssemblyInfo()
		{
			// This reports the full names of the server, client and model assemblies so the caller
			// can compare builds. Note that it carries no authorization attribute.
			return new
			{
				Server = typeof(BeltaroOplEstoqueInventarioDefinicaoInventarioController).Assembly.FullName,
				Client = typeof(DefinicaoInventarioDomainService).Assembly.FullName,
				Model = this.repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Retorna os domains map no cliente: *.domain.js
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public String[] GetClientDomains(bool erp = false)
		{
			var outputClient = this.repository.Context.GetClientDomains(erp);
			return outputClient;
		}

		/// <summary>
		/// Retorna a interface de serviço DEC do cliente: dataservice.js
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetClientService")]
		[HttpGet]
		public String[] GetClientService(bool erp = false)
		{
			var outputClient = this.repository.Context.GetClientService(erp);
			return outputClient;
		}

		/// <summary>
		/// Retorna a classe factory do cliente: entity.factory.js
		/// </summary>
		/// <param name="entityName">Nome da entidade associada ao factory</param>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public String[] GetClientFactory(String entityName, bool erp = false)
		{
			var outputClient = this.repository.Context.GetClientFactory(entityName, erp);
			return outputClient;
		}

		/// <summary>
		/// Retorna a classe de factory custom events do client: entity.factory-custom.js
		/// </summary>
		/// <param name="entityName">Nome da entidade associada ao factory custom</param>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public String[] GetClientFactoryCustomEvents(String entityName, bool erp = false)
		{
			var outputClient = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return outputClient;
		}

		/// <summary>
		/// Retorna os metadados (nameOnServer) para um prefixo ou nome de entidade em particular
		/// </summary>
		/// <param name="entityName">prefixo ou nome da entidade</param>
		/// <param name="allComposition">especifica se a lista retornada deve incluir compositions que não estão especificadas</param>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
		{
			// The entity name is appended to the fixed namespace prefix. Unless allComposition is
			// set, only entries whose ClassName equals entityName exactly are kept.
			var vOutput = this.repository.Context.GetMetaDataObject($"Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.{entityName}", false, true);
			return allComposition ? vOutput : vOutput.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Retorna os atores envolvidos na declaração de roles utilizada na aplicação. 
		/// O colaborador deve ter uma roles declarada no seu usuário que seja associada ao ator.
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public String[] GetSecurityInfo()
		{
			// These are fixed strings naming the module, the controller and the action pattern
			// used for role checks.
			return new string[] { "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioDefinicaoInventario", "BeltaroOplEstoqueInventarioDefinicaoInventario/ActionName" };
		}

		/// <summary>
		/// Retorna as informações que a aplicação precisa do webapi para criar as entidades: DEPRECATED.
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetEntities")]
		[HttpGet]
		public Object[] GetEntities()
		{
			// This always throws, whatever the request.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Retorna o template do relatório compactado junto às bibliotecas de relatório
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public String GetTemplateReport(String reportPath)
		{
			// Both the root and the report path are normalized the same way, so the prefix
			// comparison is done on like terms.
			var vAppRoot = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			var vReportFile = System.IO.Path.GetFullPath(HttpContext.Current.Server.MapPath($"~/{reportPath}"));
			// The report path is resolved to a full path before the check, so segments like ".."
			// are already collapsed. The request is rejected unless the result still starts with
			// the application root (case-insensitive) and ends in ".trdx". Only then is any file
			// read.
			if (!vReportFile.StartsWith(vAppRoot, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(System.IO.Path.GetExtension(vReportFile), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));

			// The zip holds the requested template plus the two assemblies it needs at run time.
			// It is returned as Base64 so the archive travels as a plain JSON string.
			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddFile(vReportFile);
			// The assemblies are read from the site's bin folder by fixed names, so both must be
			// deployed there.
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Retorna as bibliotecas do datasource de relatórios compactadas
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetReportDataSource")]
		[HttpGet]
		public String GetReportDataSource()
		{
			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion

		#region Métodos relacionados aos dominios


		#endregion

		#region Metodos relacionados as entidades

		#region GetDomainsInfo/GetDomainValues

		/// <summary>
		/// Retorna valores de um A ou mais domínios. Usado como serviço quando no form define-se que o dominio deve trazer a descrição. Utilizado no FilterEditor e PopGridEdit.
		/// </summary>
		/// <returns>Retorna lista de valores de dominios</returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
        public string[] GetDomainsInfo(string domainNames)
		{
			// The domain names are passed through unchanged to the shared helper.
			return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// Retorna valores de um domínio. Usado como serviço quando no form define-se que o dominio deve preencher uma grid. Utilizado no FilterEditor e PopGridEdit.
		/// </summary>
		/// <returns>Retorna lista de valores de dominios</returns>
		[Route("GetDomainValues")]
		[HttpGet]
        public Dictionary<string, string> GetDomainValues(String domainName)
		{
			// The helper returns code-to-description pairs for one domain name.
			return Beltaro.Opl.Estoque.Inventario.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}

		#endregion GetDomainsInfo/GetDomainValues 

		#region LookUps

		#region LookUpOperacaoFinalidade

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpOperacaoFinalidade registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpOperacaoFinalidade")]
		[HttpGet]
		public IQueryable<LookUpOperacaoFinalidade> GetAllLookUpOperacaoFinalidade()
		{
			return this.repository.Context.GetAllLookUpOperacaoFinalidade();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpOperacaoFinalidade para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpOperacaoFinalidadeByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpOperacaoFinalidade> GetLookUpOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup search is parsed without an entity type, with the second flag set to
			// true, unlike the entity searches, which pass a type and false.
			return this.repository.Context.GetLookUpOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpOperacaoFinalidade

		#region LookUpLjvLoja

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpLjvLoja registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.repository.Context.GetAllLookUpLjvLoja();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpLjvLoja para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpLjvLoja

		#region LookUpMvdDocumentoTipo

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpMvdDocumentoTipo registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpMvdDocumentoTipo")]
		[HttpGet]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return this.repository.Context.GetAllLookUpMvdDocumentoTipo();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpMvdDocumentoTipo para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpMvdDocumentoTipo

		#region LookUpTbcGrupoEconomico

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpTbcGrupoEconomico registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpTbcGrupoEconomico")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return this.repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpTbcGrupoEconomico para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpTbcGrupoEconomico

		#region LookUpPrdTabelaPreco

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpPrdTabelaPreco registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpPrdTabelaPreco")]
		[HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			return this.repository.Context.GetAllLookUpPrdTabelaPreco();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpPrdTabelaPreco para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpPrdTabelaPreco

		#region LookUpStkDeposito

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpStkDeposito registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpStkDeposito")]
		[HttpGet]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			return this.repository.Context.GetAllLookUpStkDeposito();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpStkDeposito para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpStkDepositoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpStkDeposito

		#region LookUpPrdSkuProduto

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpPrdSkuProduto registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return this.repository.Context.GetAllLookUpPrdSkuProduto();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpPrdSkuProduto para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpPrdSkuProduto

		#region LookUpStkRomaneioAjuste

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpStkRomaneioAjuste registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpStkRomaneioAjuste")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste()
		{
			return this.repository.Context.GetAllLookUpStkRomaneioAjuste();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpStkRomaneioAjuste para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpStkRomaneioAjusteByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpStkRomaneioAjusteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpStkRomaneioAjuste

		#region LookUpTbcFilial

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpTbcFilial registrada no DEC
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetAllLookUpTbcFilial")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return this.repository.Context.GetAllLookUpTbcFilial();
		}

		/// <summary>
		/// Recupera todos os LookUps da entidade LookUpTbcFilial para populacao de combo ou lookup.
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUpTbcFilial

		#endregion LookUps

		#region GetBmEntityProperties

		/// <summary>
		/// Recupera as Propriedades do BM (Business Model).
		/// </summary>
		/// <returns>Retorno referente a execução da operação</returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
		{
			// The properties come from the business model metadata for the named entity under the
			// given parent path.
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion GetBmEntityProperties

		#region StkRomaneioAjuste

		#region GetStkRomaneioAjuste

		/// <summary>
		/// Retorna a lista do StkRomaneioAjuste por parâmetros da consulta
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjuste")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
		{
			return this.repository.Context.GetStkRomaneioAjuste();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjuste vazio
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
		{
			return this.repository.Context.GetStkRomaneioAjusteNoAssociations();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjuste por parâmetros da consulta (Entity Search)
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string jEntitySearch)
		{
			// Both the parsed expression and the raw search text are passed on, and both come from
			// the same jEntitySearch.
			return this.repository.Context.GetStkRomaneioAjusteByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjuste por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteToExcel([FromBody] string[] parameters)
		{
			// The body must hold at least three strings, in the order search, translated
			// expression, columns.
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), vEntitySearch, false);
			// The export is sorted by key so rows come out in a fixed order across both the single
			// and the paginated paths.
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("IdStkRomaneioAjuste asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					// Once the client sends any column list, every property it does not name is
					// hidden. With an empty list, the metadata's own visibility, captions and
					// order are left as they are.
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					// A caption from the client replaces the metadata caption only when it is not
					// empty. An empty value keeps the default caption but still shows the column.
					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					// The column order follows the position of the property in the client's list,
					// so with keys "A, B, C", property B gets order 1. Properties that are not
					// listed get -1.
					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			// The limit counts cells, not rows: rows times visible columns. For example, 100,000
			// rows × 23 columns = 2,300,000, which is not below the limit, so that export takes
			// the paginated path. 90,000 × 23 = 2,070,000 stays on the single-document path.
			// Count() runs the query once just to decide this.
			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkRomaneioAjuste>.CreateExcelDocumentFileMapPath("StkRomaneioAjuste",
					new ExcelExportPagination<StkRomaneioAjuste>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteToReportXml([FromBody] string[] parameters)
		{
			// The body must hold at least six strings. A shorter array throws
			// IndexOutOfRangeException at the first missing index.
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case, and null gives false. Any
            // other text throws FormatException.
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjuste), vEntitySearch, false);
			// Unlike the Excel export, the report query is not ordered here.
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			// The second argument differs from the Excel export's metadata call and is passed
			// through as given.
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			// The template is stored in the zip under the report name plus ".trdx", next to the
			// assemblies that provide its data source.
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkRomaneioAjuste",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkRomaneioAjuste

		#region GetSampleStkRomaneioAjuste

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkRomaneioAjuste")]
		[HttpGet]
		public IQueryable<StkRomaneioAjuste> GetSampleStkRomaneioAjuste(string details)
		{
			// The sample takes at most 100 rows from an unfiltered search and materializes them
			// before any details are filled in. Its order is whatever the query yields.
			List<StkRomaneioAjuste> lstObjects = this.repository.Context.GetStkRomaneioAjusteByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();

			// Null or empty details returns the plain rows without loading anything else.
			if (!details.IsNullOrEmpty())
			{
				foreach (StkRomaneioAjuste entity in lstObjects)
				{
					// The detail names come from splitting on '-' with empty segments dropped, so
					// "A--B" gives A and B. The last argument, 5, is passed as given to
					// FillDetails.
					entity.FillDetails(this.repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkRomaneioAjuste

		#endregion StkRomaneioAjuste

		#region StkInventarioSetor

		#region GetStkInventarioSetor

		/// <summary>
		/// Retorna a lista do StkInventarioSetor por parâmetros da consulta
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkInventarioSetor")]
		[HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
		{
			return this.repository.Context.GetStkInventarioSetor();
		}

		/// <summary>
		/// Retorna a lista do StkInventarioSetor vazio
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkInventarioSetorNoAssociations")]
		[HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorNoAssociations()
		{
			return this.repository.Context.GetStkInventarioSetorNoAssociations();
		}

		/// <summary>
		/// Retorna a lista do StkInventarioSetor por parâmetros da consulta (Entity Search)
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkInventarioSetorByEntitySearch")]
		[HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(string jEntitySearch)
		{
			return this.repository.Context.GetStkInventarioSetorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Retorna a lista do StkInventarioSetor por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkInventarioSetorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkInventarioSetorToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkInventarioSetorToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), vEntitySearch, false);
			// Setor exports sort by NumeroSetor rather than by an id.
			var vObjectExport = this.repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("NumeroSetor asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkInventarioSetor>.CreateExcelDocumentFileMapPath("StkInventarioSetor",
					new ExcelExportPagination<StkInventarioSetor>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkInventarioSetorToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkInventarioSetorToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkInventarioSetor",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkInventarioSetor

		#region GetSampleStkInventarioSetor

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkInventarioSetor")]
		[HttpGet]
		public IQueryable<StkInventarioSetor> GetSampleStkInventarioSetor(string details)
		{
			List<StkInventarioSetor> lstObjects = this.repository.Context.GetStkInventarioSetorByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();

			if (!details.IsNullOrEmpty())
			{
				foreach (StkInventarioSetor entity in lstObjects)
				{
					// The same rule applies as for StkRomaneioAjuste: "-" separates detail names,
					// empty pieces are ignored, and the limit 5 is passed on.
					entity.FillDetails(this.repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkInventarioSetor

		#endregion StkInventarioSetor

		#region StkRomaneioAjusteItem

		#region GetStkRomaneioAjusteItem

		/// <summary>
		/// Retorna a lista do StkRomaneioAjusteItem por parâmetros da consulta
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteItem")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
		{
			return this.repository.Context.GetStkRomaneioAjusteItem();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjusteItem vazio
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteItemNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemNoAssociations()
		{
			return this.repository.Context.GetStkRomaneioAjusteItemNoAssociations();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjusteItem por parâmetros da consulta (Entity Search)
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteItemByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioAjusteItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioAjusteItem por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteItemToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteItemToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("IdStkRomaneioAjusteItem asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkRomaneioAjusteItem>.CreateExcelDocumentFileMapPath("StkRomaneioAjusteItem",
					new ExcelExportPagination<StkRomaneioAjusteItem>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteItemToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteItemToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItem), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkRomaneioAjusteItem",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkRomaneioAjusteItem

		#region GetSampleStkRomaneioAjusteItem

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkRomaneioAjusteItem")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItem> GetSampleStkRomaneioAjusteItem(string details)
		{
			// Here the details argument is accepted but not applied; only the first 100 rows are
			// returned.
			List<StkRomaneioAjusteItem> lstObjects = this.repository.Context.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkRomaneioAjusteItem

		#endregion StkRomaneioAjusteItem

		#region StkColeta

		#region GetStkColeta

		/// <summary>
		/// Retorna a lista do StkColeta por parâmetros da consulta
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkColeta")]
		[HttpGet]
		public IQueryable<StkColeta> GetStkColeta()
		{
			return this.repository.Context.GetStkColeta();
		}

		/// <summary>
		/// Retorna a lista do StkColeta vazio
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkColetaNoAssociations")]
		[HttpGet]
		public IQueryable<StkColeta> GetStkColetaNoAssociations()
		{
			return this.repository.Context.GetStkColetaNoAssociations();
		}

		/// <summary>
		/// Retorna a lista do StkColeta por parâmetros da consulta (Entity Search)
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkColetaByEntitySearch")]
		[HttpGet]
		public IQueryable<StkColeta> GetStkColetaByEntitySearch(string jEntitySearch)
		{
			return this.repository.Context.GetStkColetaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Retorna a lista do StkColeta por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkColetaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkColetaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkColetaToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkColetaToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("IdColeta asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkColeta>.CreateExcelDocumentFileMapPath("StkColeta",
					new ExcelExportPagination<StkColeta>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkColetaToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkColetaToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkColeta",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkColeta

		#region GetSampleStkColeta

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkColeta")]
		[HttpGet]
		public IQueryable<StkColeta> GetSampleStkColeta(string details)
		{
			List<StkColeta> lstObjects = this.repository.Context.GetStkColetaByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkColeta

		#endregion StkColeta

		#region StkRomaneioItem

		#region GetStkRomaneioItem

		/// <summary>
		/// Retorna a lista do StkRomaneioItem por parâmetros da consulta
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			// AsQueryable wraps the result so the action keeps the IQueryable return type shared
			// by the other entities.
			return this.repository.Context.GetStkRomaneioItem().AsQueryable();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioItem vazio
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioItemNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
		{
			return this.repository.Context.GetStkRomaneioItemNoAssociations().AsQueryable();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioItem por parâmetros da consulta (Entity Search)
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false), jEntitySearch).AsQueryable();
		}

		/// <summary>
		/// Retorna a lista do StkRomaneioItem por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false), jEntitySearch).AsQueryable();
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioItemToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioItemToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), vEntitySearch, false);
			// The item query is turned into an IQueryable first so the string-based OrderBy
			// extension can apply.
			var vObjectExport = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).AsQueryable().OrderBy("IdStkRomaneioItem asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem",
					new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioItemToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioItemToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkRomaneioItem",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkRomaneioItem

		#region GetSampleStkRomaneioItem

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkRomaneioItem")]
		[HttpGet]
		public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
		{
			List<StkRomaneioItem> lstObjects = this.repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkRomaneioItem

		#endregion StkRomaneioItem

		#region Custom Compositions

		#region StkInventarioSetorParentComposition

		#region GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations

		/// <summary>
		/// Retorna a lista do StkInventarioSetorParentComposition por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkInventarioSetorParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkInventarioSetorParentCompositionToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			// A search written against StkInventarioSetor or its parent StkRomaneioAjuste is
			// renamed to the composition type so it parses against
			// StkInventarioSetorParentComposition. Only occurrences followed by "{" are touched.
			vEntitySearch = vEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
			vEntitySearch = vEntitySearch.Replace("StkRomaneioAjuste{", "StkInventarioSetorParentComposition{");
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("NumeroSetor asc");
			// The metadata still comes from StkInventarioSetor, not from the composition type.
			// Column names sent by the client must therefore match that entity's properties.
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			// The paginated file is named after the base entity, so exports from the entity and
			// from its composition share a file-name prefix.
			return ExcelExportPagination<StkInventarioSetorParentComposition>.CreateExcelDocumentFileMapPath("StkInventarioSetor",
					new ExcelExportPagination<StkInventarioSetorParentComposition>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkInventarioSetorParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkInventarioSetorParentCompositionToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			// The search is parsed as the composition type without the prefix renaming done in the
			// Excel export. It must already be written against
			// StkInventarioSetorParentComposition.
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkInventarioSetorParentComposition",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations

		#region GetSampleStkInventarioSetorParentComposition

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkInventarioSetorParentComposition")]
		[HttpGet]
		public IQueryable<StkInventarioSetorParentComposition> GetSampleStkInventarioSetorParentComposition(string details)
		{
			List<StkInventarioSetorParentComposition> lstObjects = this.repository.Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkInventarioSetorParentComposition

		#endregion StkInventarioSetorParentComposition

		#region StkRomaneioAjusteItemParentComposition

		#region GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations

		/// <summary>
		/// Retorna a lista do StkRomaneioAjusteItemParentComposition por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItemParentComposition> GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemParentComposition), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteItemParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteItemParentCompositionToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			// The item and parent-document search prefixes are both renamed to
			// StkRomaneioAjusteItemParentComposition. "StkRomaneioAjuste{" is not part of
			// "StkRomaneioAjusteItem{", so the two replacements do not overlap.
			vEntitySearch = vEntitySearch.Replace("StkRomaneioAjusteItem{", "StkRomaneioAjusteItemParentComposition{");
			vEntitySearch = vEntitySearch.Replace("StkRomaneioAjuste{", "StkRomaneioAjusteItemParentComposition{");
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("IdStkRomaneioAjusteItem asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkRomaneioAjusteItemParentComposition>.CreateExcelDocumentFileMapPath("StkRomaneioAjusteItem",
					new ExcelExportPagination<StkRomaneioAjusteItemParentComposition>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkRomaneioAjusteItemParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkRomaneioAjusteItemParentCompositionToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			// The search is parsed as StkRomaneioAjusteItemParentComposition exactly as received.
			// The renaming done in the Excel export does not happen here.
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioAjusteItemParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkRomaneioAjusteItemParentComposition",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations

		#region GetSampleStkRomaneioAjusteItemParentComposition

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkRomaneioAjusteItemParentComposition")]
		[HttpGet]
		public IQueryable<StkRomaneioAjusteItemParentComposition> GetSampleStkRomaneioAjusteItemParentComposition(string details)
		{
			List<StkRomaneioAjusteItemParentComposition> lstObjects = this.repository.Context.GetStkRomaneioAjusteItemParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkRomaneioAjusteItemParentComposition

		#endregion StkRomaneioAjusteItemParentComposition

		#region StkColetaParentComposition

		#region GetStkColetaParentCompositionByEntitySearchNoAssociations

		/// <summary>
		/// Retorna a lista do StkColetaParentComposition por parâmetros da consulta (Entity Search) vazia
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetStkColetaParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkColetaParentComposition> GetStkColetaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			return this.repository.Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaParentComposition), jEntitySearch, false), jEntitySearch);
		}

		/// <summary>
		/// Cria um documento Excel contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">ES | JEXPRESSION | PROPERTIES</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkColetaParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkColetaParentCompositionToExcel([FromBody] string[] parameters)
		{
			var vEntitySearch = parameters[0];
			var vJExpressionTranslated = parameters[1];
			var vProperties = parameters[2];

			var vColumnsBrowser = vProperties.ConvertToDictionary();
			// Searches on StkColeta and on both of its ancestors are mapped onto
			// StkColetaParentComposition before parsing. Only names directly followed by "{"
			// change.
			vEntitySearch = vEntitySearch.Replace("StkColeta{", "StkColetaParentComposition{");
			vEntitySearch = vEntitySearch.Replace("StkInventarioSetor{", "StkColetaParentComposition{");
			vEntitySearch = vEntitySearch.Replace("StkRomaneioAjuste{", "StkColetaParentComposition{");
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch).OrderBy("IdColeta asc");
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta");

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			if ((vObjectExport.Count() * vMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					}));

			return ExcelExportPagination<StkColetaParentComposition>.CreateExcelDocumentFileMapPath("StkColeta",
					new ExcelExportPagination<StkColetaParentComposition>.EntitiesToExport()
					{
						Entities = vObjectExport,
						Metadata = vMetaData.First(),
						JExpressionTranslated = vJExpressionTranslated
					});

		}

		/// <summary>
		/// Cria um documento xml contendo um template e os dados da consulta
		/// </summary>
		/// <param name="parameters">REPORT_NAME | JEXPRESSION | SERVICEBUSURL | PROPERTIES | SOMOS MEDIA</param>
		/// <returns>Documento contendo os dados da consulta no formato Excel em Base64</returns>
		[Route("GetStkColetaParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		public string GetStkColetaParentCompositionToReportXml([FromBody] string[] parameters)
		{
			var vReportName = parameters[0];
			var vEntitySearch = parameters[1];
			var vJExpressionTranslated = parameters[2];
			var vProperties = parameters[3];
            var vServiceBusUrl = parameters[4];
            var vHasMedia = Convert.ToBoolean(parameters[5]);

            var vColumnsBrowser = vProperties.ConvertToDictionary();
			// The search is parsed as StkColetaParentComposition as received. No entity names are
			// rewritten here.
			var vTypeExpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaParentComposition), vEntitySearch, false);
			var vObjectExport = this.repository.Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(vTypeExpression, vEntitySearch);
			var vMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta", true);

			if (vColumnsBrowser.Count > 0)
			{
				foreach (var vProperty in vMetaData[0].Properties)
				{
					vProperty.IsBrowsable = vColumnsBrowser.ContainsKey(vProperty.Name);

					if (vProperty.IsBrowsable && !vColumnsBrowser[vProperty.Name].IsNullOrEmpty())
						vProperty.Caption = vColumnsBrowser[vProperty.Name];

					vProperty.Order = vProperty.IsBrowsable ? Array.IndexOf(vColumnsBrowser.Keys.ToArray(), vProperty.Name) : -1;
				}
			}

			var vBeltaroZip = new BeltaroZip();
			vBeltaroZip.AddStringContent($"{vReportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = vReportName,
				Metadata = vMetaData.First(),
				DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
				DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource",
				DataSourceObject = "GetStkColetaParentComposition",
				JExpressionTranslated = vJExpressionTranslated,
				JQueryExpression = vEntitySearch,
				ServiceBusUrl = vServiceBusUrl,
				HasMedia = vHasMedia
			}));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
			vBeltaroZip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
			return Convert.ToBase64String(vBeltaroZip.GetZipBytes());
		}

		#endregion GetStkColetaParentCompositionByEntitySearchNoAssociations

		#region GetSampleStkColetaParentComposition

		/// <summary>
		/// Retorna uma amostra da consulta com os primeiros 100 registros ordenados pelas propriedades chave da entidade
		/// </summary>
		/// <returns>Retorno referente a execução da operação </returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[Route("GetSampleStkColetaParentComposition")]
		[HttpGet]
		public IQueryable<StkColetaParentComposition> GetSampleStkColetaParentComposition(string details)
		{
			List<StkColetaParentComposition> lstObjects = this.repository.Context.GetStkColetaParentCompositionByEntitySearchNoAssociations(null, string.Empty).Take(100).ToList();
			return lstObjects.AsQueryable();
		}

		#endregion GetSampleStkColetaParentComposition

		#endregion StkColetaParentComposition


		#endregion

		#region Save

		/// <summary>
		/// Invocado pelo breeze-client.js para salvar as alterações realizadas em um conjunto de entidades
		/// </summary>
		/// <param name="saveBundle">entidades modificadas</param>
		/// <returns>resultado salvo</returns>
		[BeltaroOplEstoqueInventarioDefinicaoInventarioControllerAuthorize]
		[HttpPost]
		[Route("SaveChanges")]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The save bundle is whatever the Breeze client posted; its entities must belong to
			// the registered types.
			var retorno = repository.SaveChanges(saveBundle);
			// The context is disposed right after saving. The cached repository field still points
			// at it, so any further use in the same request would hit a disposed context.
			this.repository.Context.Dispose();
			return retorno;
		}

		#endregion Save

		#endregion Metodos relacionados as entidades
	}
}
