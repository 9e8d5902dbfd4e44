using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.ServiceModel.DomainServices.Server;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using System.Net.Http;
using System.IO;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.Rules;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Controller referente aos serviços da aplicação: OperacionalEstoqueIntegracaoSaldoEstoque
	/// </summary>
	[RoutePrefix("BeltaroOperacionalEstoqueIntegracaoSaldoEstoque")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueController : ApiController
	{

		#region Private Fields
		/// <summary>
		/// Limit on cells (rows times visible columns) for an Excel file returned inline as base64.
		/// At or above it, the export is written to a file on the server instead.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		#endregion

		#region getInventario
		/// <summary>
		/// Realiza a chamada do motodo de integração de inventário para o Ensemble
		/// </summary>
		[HttpPost]
		[Route("GetInventarios")]
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public void GetInventarios(List<RomaneioStkSaldoViewView> Inventarios)
		{
			// The records are read from the "Itens" property of the raw request body, not from the
			// bound parameter. Reading the content here relies on Web API having buffered the body
			// while it bound the parameter.
			string conteudo = Request.Content.ReadAsStringAsync().Result;

			dynamic json = JsonConvert.DeserializeObject(conteudo);

			// This parse runs outside the try block. A body without "Itens", or with "Itens" in
			// the wrong shape, fails with the raw JSON or binder exception rather than the wrapped
			// "ENSEMBLE" message below.
			List<RomaneioStkSaldoViewView> items = JsonConvert.DeserializeObject<List<RomaneioStkSaldoViewView>>(json.Itens.ToString());
			List<RomaneioStkSaldoViewView> lista = new List<RomaneioStkSaldoViewView>();

			try
			{
				foreach (RomaneioStkSaldoViewView item in items)
				{
					// Each incoming record is copied into a new instance so no null reaches the
					// integration: null strings become string.Empty and null numbers become 0.
					// Keys that are not positive also become 0. IndPropriedade maps PRPR_1 to 0,
					// PRPR_2 to 1 and PRPR_3 to 2, and any other value also falls back to 0, so
					// PRPR_1 and an unknown value cannot be told apart afterwards. IdUnidadeMedida
					// is narrowed to Int16, so a value above 32767 throws OverflowException. That
					// exception is then reported through the catch below. DescricaoComplementar,
					// CodigoContaContabil and IdInventario are always sent blank or zero, whatever
					// the caller provided.
					RomaneioStkSaldoViewView inventario = new RomaneioStkSaldoViewView
					{
						IdGpecon = item.IdGpecon > 0 ? item.IdGpecon : 0,
						IdMatrizContabilPfj = item.IdMatrizContabilPfj != null ? item.IdMatrizContabilPfj : 0,
						EstFiscalCodigoMatriz = item.EstFiscalCodigoMatriz != null ? item.EstFiscalCodigoMatriz : string.Empty,
						NomeMatrizContabilPfj = item.NomeMatrizContabilPfj != null ? item.NomeMatrizContabilPfj : string.Empty,
						IdSku = item.IdSku > 0 ? item.IdSku : 0,
						CodSku = item.CodSku != null ? item.CodSku : string.Empty,
						DescSku = item.DescSku != null ? item.DescSku : string.Empty,
						CodItemFiscal = item.CodItemFiscal != null ? item.CodItemFiscal : string.Empty,
						DescItemFiscal = item.DescItemFiscal != null ? item.DescItemFiscal : string.Empty,
						CodExTipi = item.CodExTipi != null ? item.CodExTipi : string.Empty,
						IdClassifFiscal = item.IdClassifFiscal != null ? item.IdClassifFiscal : 0,
						CodClassifFiscal = item.CodClassifFiscal != null ? item.CodClassifFiscal : string.Empty,
						IdFinalidade = item.IdFinalidade != null ? item.IdFinalidade : 0,
						DescFinalidade = item.DescFinalidade != null ? item.DescFinalidade : string.Empty,
						IndPropriedade = 
							item.LxPropriedadeStk == (int)LxPropriedadeStk.PRPR_1 ?
							Convert.ToByte(0) :
							item.LxPropriedadeStk == (int)LxPropriedadeStk.PRPR_2 ?
							Convert.ToByte(1) :
							item.LxPropriedadeStk == (int)LxPropriedadeStk.PRPR_3 ?
							Convert.ToByte(2) :
							Convert.ToByte(0),
						DataInventario = item.DataFiltro,
						IdUnidadeMedida = Convert.ToInt16(item.IdUnidadeMedida > 0 ? item.IdUnidadeMedida : 0),
						NomeUnidade = item.NomeUnidade != null ? item.NomeUnidade : string.Empty,
						SimboloUnidade = item.SimboloUnidade != null ? item.SimboloUnidade : string.Empty,
						ValorRomaneioItem = item.ValorRomaneioItem,
						QuantidadeInventario = item.QuantidadeInventario,
						DescricaoComplementar = string.Empty,
						CodigoContaContabil = string.Empty,
						IdInventario = 0,

						//Estabelecimento emitente do documento
						EstFiscalCodigoFilial = item.EstFiscalCodigoFilial != null ? item.EstFiscalCodigoFilial : string.Empty,
						EstFiscalLxPfjFisicaJuridica = item.EstFiscalLxPfjFisicaJuridica != null ? item.EstFiscalLxPfjFisicaJuridica : 0,
						EstFiscalLogradouro = item.EstFiscalLogradouro != null ? item.EstFiscalLogradouro : string.Empty,
						EstFiscalComplemento = item.EstFiscalComplemento != null ? item.EstFiscalComplemento : string.Empty,
						EstFiscalBairro = item.EstFiscalBairro != null ? item.EstFiscalBairro : string.Empty,
						EstFiscalCep = item.EstFiscalCep != null ? item.EstFiscalCep : string.Empty,
						EstFiscalCnpjCpf = item.EstFiscalCnpjCpf != null ? item.EstFiscalCnpjCpf : string.Empty,
						EstFiscalDddFixo = item.EstFiscalDddFixo != null ? item.EstFiscalDddFixo : string.Empty,
						EstFiscalDdiFixo = item.EstFiscalDdiFixo != null ? item.EstFiscalDdiFixo : string.Empty,
						EstFiscalEmail = item.EstFiscalEmail != null ? item.EstFiscalEmail : string.Empty,
						EstFiscalFoneFixo = item.EstFiscalFoneFixo != null ? item.EstFiscalFoneFixo : string.Empty,
						IdPfj = item.IdPfj != null ? item.IdPfj : 0,
						EstFiscalInscrEstadual = item.EstFiscalInscrEstadual != null ? item.EstFiscalInscrEstadual : string.Empty,
						EstFiscalInscricaoSuframa = item.EstFiscalInscricaoSuframa != null ? item.EstFiscalInscricaoSuframa : string.Empty,
						EstFiscalInscrMunicipal = item.EstFiscalInscrMunicipal != null ? item.EstFiscalInscrMunicipal : string.Empty,
						EstFiscalNomeFantasiaApelido = item.EstFiscalNomeFantasiaApelido != null ? item.EstFiscalNomeFantasiaApelido : string.Empty,
						EstFiscalNumero = item.EstFiscalNumero != null ? item.EstFiscalNumero : string.Empty,
						EstFiscalRazaoSocialNomeCompleto = item.EstFiscalRazaoSocialNomeCompleto != null ? item.EstFiscalRazaoSocialNomeCompleto : string.Empty,
						EstFiscalIdIndicadorFiscalPfj = item.EstFiscalIdIndicadorFiscalPfj != null ? item.EstFiscalIdIndicadorFiscalPfj : 0,
						EstFiscalIdRegimeTributario = item.EstFiscalIdRegimeTributario != null ? item.EstFiscalIdRegimeTributario : 0,
						EstFiscalIdPais = item.EstFiscalIdPais != null ? item.EstFiscalIdPais : 0,
						EstFiscalCodPaisSiscomex = item.EstFiscalCodPaisSiscomex != null ? item.EstFiscalCodPaisSiscomex : string.Empty,
						EstFiscalDescPais = item.EstFiscalDescPais != null ? item.EstFiscalDescPais : string.Empty,
						EstFiscalIdUf = item.EstFiscalIdUf != null ? item.EstFiscalIdUf : 0,
						EstFiscalSiglaUf = item.EstFiscalSiglaUf != null ? item.EstFiscalSiglaUf : string.Empty,
						EstFiscalIdMunicipio = item.EstFiscalIdMunicipio != null ? item.EstFiscalIdMunicipio : 0,
						EstFiscalCodMunicipioIbge = item.EstFiscalCodMunicipioIbge != null ? item.EstFiscalCodMunicipioIbge : string.Empty,
						EstFiscalDescMunicipio = item.EstFiscalDescMunicipio != null ? item.EstFiscalDescMunicipio : string.Empty,

						//Estabelecimento Terceiro
						TerceiroCodigoMatriz = item.TerceiroCodigoMatriz != null ? item.TerceiroCodigoMatriz : string.Empty,
						TerceiroCodigoFilial = item.TerceiroCodigoFilial != null ? item.TerceiroCodigoFilial : string.Empty,
						TerceiroLxPfjFisicaJuridica = item.TerceiroLxPfjFisicaJuridica != null ? item.TerceiroLxPfjFisicaJuridica : 0,
						TerceiroLogradouro = item.TerceiroLogradouro != null ? item.TerceiroLogradouro : string.Empty,
						TerceiroComplemento = item.TerceiroComplemento != null ? item.TerceiroComplemento : string.Empty,
						TerceiroBairro = item.TerceiroBairro != null ? item.TerceiroBairro : string.Empty,
						TerceiroCep = item.TerceiroCep != null ? item.TerceiroCep : string.Empty,
						TerceiroCnpjCpf = item.TerceiroCnpjCpf != null ? item.TerceiroCnpjCpf : string.Empty,
						TerceiroDddFixo = item.TerceiroDddFixo != null ? item.TerceiroDddFixo : string.Empty,
						TerceiroDdiFixo = item.TerceiroDdiFixo != null ? item.TerceiroDdiFixo : string.Empty,
						TerceiroEmail = item.TerceiroEmail != null ? item.TerceiroEmail : string.Empty,
						TerceiroFoneFixo = item.TerceiroFoneFixo != null ? item.TerceiroFoneFixo : string.Empty,
						TerceiroIdPfj = item.TerceiroIdPfj != null ? item.TerceiroIdPfj : 0,
						TerceiroInscrEstadual = item.TerceiroInscrEstadual != null ? item.TerceiroInscrEstadual : string.Empty,
						TerceiroInscricaoSuframa = item.TerceiroInscricaoSuframa != null ? item.TerceiroInscricaoSuframa : string.Empty,
						TerceiroInscrMunicipal = item.TerceiroInscrMunicipal != null ? item.TerceiroInscrMunicipal : string.Empty,
						TerceiroNomeFantasiaApelido = item.TerceiroNomeFantasiaApelido != null ? item.TerceiroNomeFantasiaApelido : string.Empty,
						TerceiroNumero = item.TerceiroNumero != null ? item.TerceiroNumero : string.Empty,
						TerceiroRazaoSocialNomeCompleto = item.TerceiroRazaoSocialNomeCompleto != null ? item.TerceiroRazaoSocialNomeCompleto : string.Empty,
						TerceiroIdIndicadorFiscalPfj = item.TerceiroIdIndicadorFiscalPfj != null ? item.TerceiroIdIndicadorFiscalPfj : 0,
						TerceiroIdRegimeTributario = item.TerceiroIdRegimeTributario != null ? item.TerceiroIdRegimeTributario : 0,
						TerceiroIdPais = item.TerceiroIdPais != null ? item.TerceiroIdPais : 0,
						TerceiroCodPaisSiscomex = item.TerceiroCodPaisSiscomex != null ? item.TerceiroCodPaisSiscomex : string.Empty,
						TerceiroDescPais = item.TerceiroDescPais != null ? item.TerceiroDescPais : string.Empty,
						TerceiroIdUf = item.TerceiroIdUf != null ? item.TerceiroIdUf : 0,
						TerceiroSiglaUf = item.TerceiroSiglaUf != null ? item.TerceiroSiglaUf : string.Empty,
						TerceiroIdMunicipio = item.TerceiroIdMunicipio != null ? item.TerceiroIdMunicipio : 0,
						TerceiroCodMunicipioIbge = item.TerceiroCodMunicipioIbge != null ? item.TerceiroCodMunicipioIbge : string.Empty,
						TerceiroDescMunicipio = item.TerceiroDescMunicipio != null ? item.TerceiroDescMunicipio : string.Empty
					};
					// Records keep the order in which they arrived in "Itens". An empty "Itens"
					// array still reaches the send call with an empty list.
					lista.Add(inventario);
				}

				// Sending starts only after every record has been mapped. A failure while mapping
				// any one record means nothing from this request is sent.
				IntegracaoInventario internf = new IntegracaoInventario();

				internf.EnviaInventarioEnsemble(lista);
			
			}
			catch (Exception ex)
			{
				// Only the original message is kept, prefixed with the context text. The original
				// exception is not attached as InnerException, so its type and stack trace are
				// lost to callers and logs.
				throw new Exception("Ocorreu um erro ao importar os dados de Inventário para o ENSEMBLE: "+ex.Message.ToString());
			}

		}

		#endregion

		#region DataContext

		/// <summary>
		/// Created lazily on first use. Web API builds a new controller for each request, so each
		/// request gets its own repository and context.
		/// </summary>
		private DataServiceRepository<IntegracaoSaldoEstoqueDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<IntegracaoSaldoEstoqueDomainService>(new Type[] { typeof(RomaneioStkSaldoViewView) });
					// The context is marked secure once, when it is created. Every member below
					// that goes through "repository" shares that setting.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		private DataServiceRepository<IntegracaoSaldoEstoqueDomainService> _repository = null;

		#endregion

		#region Métodos Construtores da Classe

		public BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueController()
		{
		}

		#endregion

		#region AssemblyInfo
		/// <summary>
		/// Obtém informações dos assemblies Controller, Domain Service e Model (Context) envolvidos em uma requisição HTTP.
		/// </summary>
		/// <returns>Objeto com informações sobre o assembly Controller, Domain Service e Model (Context).</returns>
		[HttpGet]
		[Route("AssemblyInfo")]
		public object AssemblyInfo()
		{
			return new
			{
				ControllerAssemblyName = typeof(BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueController).Assembly.FullName,
				DomainServiceAssemblyName = typeof(IntegracaoSaldoEstoqueDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}
		#endregion

		#region GetClientDomains
		/// <summary>
		/// Obtém lista de esquemas para criacao das classes de visão(partials) no cliente.
		/// </summary>
		/// <returns>Lista de esquemas que é utilizada pelo OData Service Reference do Visual Studio para criar o esquema para consulta dos dados da aplicação no cliente.</returns>
		[HttpGet]
		[Route("GetClientDomains")]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] result = repository.Context.GetClientDomains(erp);
			return result;
		}
		#endregion

		#region GetClientService
		/// <summary>
		/// Obtém lista de entidades associadas ao serviço de dominio(DomainService) para criar classes(partials) de serviço no cliente.
		/// </summary>
		/// <returns>Lista de entidades associadas ao serviço de dominio(DomainService).</returns>
		[HttpGet]
		[Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{
			string[] result = repository.Context.GetClientService(erp);
			return result;
		}
		#endregion

		#region GetClientFactory
		/// <summary>
		/// Obtém lista de entidades associadas ao serviço de dominio(DomainService) para criar classes "PropertyDefinition" e "Metadata" no cliente.
		/// </summary>
		/// <returns>Lista de entidades associadas ao serviço de dominio(DomainService).</returns>
		[HttpGet]
		[Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}
		#endregion


		#region GetClientFactoryCustomEvents
		/// <summary>
		/// Obtém lista de entidades associadas ao serviço de dominio(DomainService) para criar classes "PropertyDefinition" e "Metadata" no cliente.
		/// </summary>
		/// <returns>Lista de entidades associadas ao serviço de dominio(DomainService).</returns>
		[HttpGet]
		[Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}
		#endregion

		#region GetMetaData
		/// <summary>
		/// Obtém informações dos circuitos implementados no BV.
		/// </summary>
		/// <returns>Lista de informações dos circuitos associados à aplicação.</returns>
		[HttpGet]
		[Route("GetMetaData")]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed namespace prefix. The full list is returned
			// when allComposition is true; otherwise only the entry whose ClassName equals
			// entityName is kept, which leaves the list empty when entityName is empty.
			var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque." + entityName, false, true);
			return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
		}
		#endregion

		#region GetSecurityInfo
		/// <summary>
		/// Obtém lista com informações sobre a aplicação (Assembleia, Metodo, URL Eureka, ActionName)
		/// ATENÇÃO: Apenas para ser utilizado pelo Eureka.
		/// </summary>
		/// <returns>Assembleia, Metodo, URL Eureka, ActionName</returns>
		[HttpGet]
		[Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
		{
			// Fixed values: assembly name, route prefix and an action-name template for this
			// controller.
			string[] result = new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueIntegracaoSaldoEstoque", "BeltaroOperacionalEstoqueIntegracaoSaldoEstoque/ActionName" };
			return result;
		}
		#endregion

		#region GetEntities
		/// <summary>
		/// Obtém as entidades associadas ao serviço de dominio IntegracaoSaldoEstoqueDomainService.
		/// ATENÇÃO: Não existe 'LocalServices' para este serviço
		/// </summary>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws; this service exposes no local entity list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		#endregion

		#region GetTemplateReport
		/// <summary>
		/// Obtém o template de um relatório do servidor.
		/// </summary>
		/// <param name="reportPath">Caminho para o relatório a ser obtido do servidor.</param>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The path is validated before anything is read. The zip then holds the template and
			// the two report assemblies, returned as base64.
			string templatePath = GetTemplateReportFullPath(reportPath);
			BeltaroZip file = new BeltaroZip();
			file.AddFile(templatePath);
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return Convert.ToBase64String(file.GetZipBytes());
		}

		private static string GetTemplateReportFullPath(string reportPath)
		{
			// Null, empty or whitespace paths are rejected before any mapping.
			if (string.IsNullOrWhiteSpace(reportPath))
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

			string rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			// The root gets a trailing separator so that the prefix test below accepts only paths
			// inside it. A sibling folder whose name merely starts with the root's name will not
			// match.
			if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				rootPath += Path.DirectorySeparatorChar;

			// GetFullPath resolves ".." segments before the comparison, so a relative path that
			// climbs out of the site root fails the StartsWith test.
			string fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
			// Only files under the site root with a .trdx extension are accepted. The comparison
			// ignores case to match file systems that are not case-sensitive.
			if (!fullPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

			return fullPath;
		}
		#endregion

		#region GetReportDataSource
		/// <summary>
		/// Obtém o DataSourceFullName para a utilização de bibliotecas na geração dos relatórios.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same two assemblies as the report packages, without a template.
			BeltaroZip file = new BeltaroZip();
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return Convert.ToBase64String(file.GetZipBytes());
		}
		#endregion

		#region GetDomainsInfo
		/// <summary>
		/// Obtém informações sobre múltiplos tipos enum.
		/// </summary>
		/// <param name="domainNames">Nomes dos tipos enum separados por virgula</param>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			string[] result = DomainHelper.GetDomainsInfo(domainNames);
			return result;
		}
		#endregion

		#region GetDomainValues
		/// <summary>
		/// Obtém os valores de um determinado tipo enum.
		/// </summary>
		/// <param name="domainName">Nome do tipo enum</param>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		#endregion

		#region GetAllLookUpTbcFilial
		/// <summary>
		/// Obtém todos os registros da entidade LookUpTbcFilial.
		/// </summary>
		/// <returns>Lista IQueryable da entidade LookUpTbcFilial</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetAllLookUpTbcFilial")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return repository.Context.GetAllLookUpTbcFilial();
		}
		#endregion

		#region GetLookUpTbcFilialByEntitySearch
		/// <summary>
		/// Obtém todos os registros da entidade LookUpTbcFilial a partir do objeto EntitySearch.
		/// </summary>
		/// <param name="propertyName">Propriedade a ser comparada no filtro.</param>
		/// <param name="jEntitySearch">Objeto EntitySearch serializado.</param>
		/// <returns>Lista IQueryable de objetos da entidade de dominio LookUpTbcFilial</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The serialized search is parsed here, then applied to propertyName by the context.
			return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion

		#region GetBmEntityProperties
		/// <summary>
		/// Obtém todos os dados de metadados de uma entidade a partir do parentDataPath.
		/// </summary>
		/// <param name="entityName">Nome da entidade a ser obtida as informações.</param>
		/// <param name="parentDataPath">Path da propriedade da entidade a partir do parentDataPath.</param>
		/// <returns>Lista de BmMetaDataProperty com as propriedades obtidas</returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		#region GetRomaneioStkSaldoViewView
		/// <summary>
		/// Obtém todos os registros da entidade RomaneioStkSaldoViewView.
		/// </summary>
		/// <returns>Lista IQueryable da entidade RomaneioStkSaldoViewView</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetRomaneioStkSaldoViewView")]
		[HttpGet]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewView()
		{
			return repository.Context.GetRomaneioStkSaldoViewView();
		}
		#endregion

		#region GetRomaneioStkSaldoViewViewNoAssociations
		/// <summary>
		/// Obtém todos os registros da entidade RomaneioStkSaldoViewView.
		/// </summary>
		/// <returns>Lista IQueryable da entidade RomaneioStkSaldoViewView</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetRomaneioStkSaldoViewViewNoAssociations")]
		[HttpGet]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewNoAssociations()
		{
			return repository.Context.GetRomaneioStkSaldoViewViewNoAssociations();
		}
		#endregion

		#region GetRomaneioStkSaldoViewViewByEntitySearch
		/// <summary>
		/// Obtém todos os registros da entidade RomaneioStkSaldoViewView a partir do objeto EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">Objeto EntitySearch serializado.</param>
		/// <returns>Lista IQueryable de objetos da entidade de dominio RomaneioStkSaldoViewView</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetRomaneioStkSaldoViewViewByEntitySearch")]
		[HttpGet]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearch(string jEntitySearch)
		{
			// The parsed filter and the original JSON are both passed on, so the context receives
			// the search in both forms.
			return repository.Context.GetRomaneioStkSaldoViewViewByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(RomaneioStkSaldoViewView), jEntitySearch, false, true, false), jEntitySearch);
		}
		#endregion

		#region GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations
		/// <summary>
		/// Obtém todos os registros da entidade RomaneioStkSaldoViewView a partir do objeto EntitySearch.
		/// </summary>
		/// <param name="jEntitySearch">Objeto EntitySearch serializado.</param>
		/// <returns>Lista IQueryable de objetos da entidade de dominio RomaneioStkSaldoViewView</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(RomaneioStkSaldoViewView), jEntitySearch, false, true, false), jEntitySearch);
		}
		#endregion

		#region GetRomaneioStkSaldoViewViewToExcel
		/// <summary>
		/// Obtém os dados de RomaneioStkSaldoViewView para exportação em excel
		/// </summary>
		/// <param name="parameters">Parâmetros necessários para obtenção dos dados para o Excel</param>
		/// <returns>Lista IQueryable da entidade RomaneioStkSaldoViewView</returns>
		[Route("GetRomaneioStkSaldoViewViewToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public string GetRomaneioStkSaldoViewViewToExcel(string[] parameters)
		{
			// Parâmetros Passados
			string jsonEntitySearch = parameters[0];
			// parameters must hold at least three entries in the order filter, translated
			// expression, column options; a shorter array throws IndexOutOfRangeException.
			string jExpressionTranslated = parameters[1];
			string columnsOptions = parameters[2];
			Dictionary<string, string> columnsOptionsDecifrado = columnsOptions.ConvertToDictionary();
			string entityFilters = EntitySearch.ParseFromJEntitySearch(typeof(RomaneioStkSaldoViewView), jsonEntitySearch, false, true, false);
			IQueryable<RomaneioStkSaldoViewView> queryable = repository.Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(entityFilters, jsonEntitySearch);
			// Exported rows are always sorted by CodClassifFiscal ascending, whatever order the
			// search requested.
			queryable = queryable.OrderBy("CodClassifFiscal asc");
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView");

			//Altera Order, IsBrowsable e Caption das colunas a partir das configurações definidas pelo usuário
			if (columnsOptionsDecifrado.Count > 0)
			{
				foreach (PropertyDefinitions property in metaData[0].Properties)
				{
					// When column options are given, any property not named in them is hidden from
					// the export.
					property.IsBrowsable = columnsOptionsDecifrado.ContainsKey(property.Name);
					// A caption is replaced only when the option value is non-empty; otherwise the
					// metadata caption is kept.
					if (property.IsBrowsable && !columnsOptionsDecifrado[property.Name].IsNullOrEmpty())
						property.Caption = columnsOptionsDecifrado[property.Name];

					// The display order is the key's position in the options dictionary. Hidden
					// columns get -1.
					property.Order = property.IsBrowsable ? Array.IndexOf(columnsOptionsDecifrado.Keys.ToArray(), property.Name) : -1; //Se a coluna existir, seta a ordem de apresentação da coluna de acordo com o dicionário de colunas
				}
			}

			// Executa o compilador de excel
			string result;
			// Count() runs a separate query before the export reads the data. For example, 100000
			// rows × 23 visible columns = 2300000, which is not below the limit and takes the file
			// path. 99999 × 23 = 2299977 is returned inline.
			if (queryable.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) //X = Número de linhas / Y = Número de colunas visíveis
			{

				result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = queryable,
						Metadata =  metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				})
				);

			}
			else //Se ultrapassar o limite, gera uma string com o Path do arquivo para download direto no servidor
			{
				// In this branch the returned string is a server file path, not base64 content.
				// The caller has to tell the two results apart.
				result = ExcelExportPagination<RomaneioStkSaldoViewView>.CreateExcelDocumentFileMapPath("RomaneioStkSaldoViewView",
				new ExcelExportPagination<RomaneioStkSaldoViewView>.EntitiesToExport[]
				{
					new ExcelExportPagination<RomaneioStkSaldoViewView>.EntitiesToExport
					{
						Entities = queryable,
						Metadata =  metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			}
			return result;
		}
		#endregion

		#region GetRomaneioStkSaldoViewViewToReportXml
		/// <summary>
		/// Obtém arquivo .zip para impressão de relatórios de RomaneioStkSaldoViewView
		/// </summary>
		/// <param name="parameters">Parâmetros necessários para geração do arquivo .zip para a impressão do relatório.</param>
		/// <returns>Arquivo zip em base64 que contém o XML do Relatório e as Dlls envolvidas na geração do relatórios.</returns>
		[Route("GetRomaneioStkSaldoViewViewToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		public string GetRomaneioStkSaldoViewViewToReportXml(string[] parameters)
		{
			// Parâmetros Passados
			string reportName = parameters[0];
			// parameters must hold at least six entries, in the order read below.
			string entitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string columnsOptions = parameters[3];
			string serviceBusUrl = parameters[4];
			// Accepts only "True" or "False" (case-insensitive). Any other text throws
			// FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> columnsOptionsDecifrado = columnsOptions.ConvertToDictionary();
			string entityFilters = EntitySearch.ParseFromJEntitySearch(typeof(RomaneioStkSaldoViewView), entitySearch, false, true, false);
			IQueryable<RomaneioStkSaldoViewView> queryable = repository.Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(entityFilters, entitySearch);
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView", true);

			//Altera Order, IsBrowsable e Caption das colunas a partir das configurações definidas pelo usuário
			if (columnsOptionsDecifrado.Count > 0)
			{
				foreach (PropertyDefinitions property in metaData[0].Properties)
				{
					// Same column-option rules as the Excel export: unnamed properties are hidden,
					// non-empty values replace the caption, and position in the dictionary sets
					// the order.
					property.IsBrowsable = columnsOptionsDecifrado.ContainsKey(property.Name);
					if (property.IsBrowsable && !columnsOptionsDecifrado[property.Name].IsNullOrEmpty())
						property.Caption = columnsOptionsDecifrado[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columnsOptionsDecifrado.Keys.ToArray(), property.Name) : -1; //Se a coluna existir, seta a ordem de apresentação da coluna de acordo com o dicionário de colunas
				}
			}

			// The package contains the generated .trdx under the report name, plus the two
			// assemblies the report's data source is loaded from.
			BeltaroZip file = new BeltaroZip();
			file.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.IntegracaoSaldoEstoqueDataSource",
				DataSourceObject = "GetRomaneioStkSaldoViewView",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			//Inclui arquivos do projeto necessários para geração do report
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			return Convert.ToBase64String(file.GetZipBytes());
		}
		#endregion

		#region GetSampleRomaneioStkSaldoViewView
		/// <summary>
		/// Obtém amostra de RomaneioStkSaldoViewView
		/// </summary>
		/// <returns>Lista IQueryable da entidade RomaneioStkSaldoViewView</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("GetSampleRomaneioStkSaldoViewView")]
		[HttpGet]
		public IQueryable<RomaneioStkSaldoViewView> GetSampleRomaneioStkSaldoViewView(string details)
		{
            // Always the first 100 rows with no filter. They are materialized here, so the
            // returned IQueryable queries memory, not the database.
            var result = repository.Context.GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return result.AsQueryable();
		}
		#endregion

		#region SaveChanges
		/// <summary>
		/// Salva as alterações realizadas no banco de dados.
		/// </summary>
		/// <returns>O resultado do ContextProvider do Breeze.</returns>
		[BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Breeze applies the whole save bundle through the repository.
			var result = repository.SaveChanges(saveBundle);
			// The context is disposed once the save finishes, so this controller instance cannot
			// use "repository" again after this call.
			repository.Context.Dispose();
			return result;
		}
		#endregion
	}
}
