using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.Rules;
using System.Net.Http.Formatting;
using Beltaro.Operacional.Compra.BV.Infrastructure.Models;
using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.Processos;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Classe controller de acesso para serviço ODATA. Classe não deve ser alterada, pois é auto-gerada pelo framework.   
	/// </summary>
	public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
	{
		private DataServiceRepository<PedidoCompraDomainService> _repository = null;
		
		private DataServiceRepository<PedidoCompraDomainService> repository
		{
			get
			{
				if (_repository == null) 
				{
					_repository = new DataServiceRepository<PedidoCompraDomainService>(
					typeof(CriticasSKU),typeof(DigitacaoRapidaSKU),typeof(GalralioPedido),typeof(GalralioPedidoItem),typeof(BV.PedidoCompra.LogPedido),typeof(LogPedidoItem),typeof(LogPedidoItemMovimentacao),typeof(LogPedidoMovimentacao),typeof(MapaPedidoCompra),typeof(SimulacaoCondicaoPagamento),typeof(SimulacaoCondicaoPamentoParcelas));
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		
		/// <summary>
		/// Retorna lista entidades informadas pelo parametro "entityName". Caso o nome de entidade não seja informado retorna o nome de todas as entidades se composição (entidades filhas) 
		/// </summary>
		/// <param name="entityName">Nome da entidade desejada</param>
		/// <returns>Retorna lista de objetos do tipo BeltaroEntityReferenceInfo</returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName="", bool allComposition=false)
		{
			List<BeltaroEntityReferenceInfo> listMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra." + entityName, false, true);
			return allComposition ? listMetaData : (from e in listMetaData where e.ClassName == entityName select e).ToList<BeltaroEntityReferenceInfo>();
		}

		/// <summary >
		/// Recupera métodos que pertecem a classe este serviço. esta função é usado no sistema de segurança.
		/// </summary>
		/// <returns>
		/// Retorna array de strings contendo nomes de métodos.
		/// </returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			return new string[]{"Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraPedidoCompra","BeltaroOperacionalCompraPedidoCompra/ActionName"};
		}

		/// <summary>
		/// Retorna lista de métodos que pode ser utilizados pelo client para camada de serviço.
		/// </summary>
		/// <returns>Retorna array de strings. Strings não segue nenhum padrão são apenas informativo.</returns>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Retorna todos os LookUpLcfOperacaoFinalidade  de acordo com na fonte definida como raiz do serviço do Barramento LookUpLcfOperacaoFinalidade
		/// </summary>
		/// <returns></returns>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpLcfOperacaoFinalidade")]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}

		/// <summary>
		/// Retorna todos os LookUpLcfOperacaoFinalidade  de acordo com propertyName informado do entitySearch informado de acordo com na fonte definida como raiz do serviço do Barramento LookUpLcfOperacaoFinalidade
		/// </summary>
		/// <returns></returns>		
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		/// <summary>
		/// Retorna todos os LookUpMvdDocumentoTipo  de acordo com na fonte definida como raiz do serviço do Barramento LookUpMvdDocumentoTipo
		/// </summary>
		/// <returns></returns>
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		[Route("GetAllLookUpMvdDocumentoTipo")]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return repository.Context.GetAllLookUpMvdDocumentoTipo();
		}

		/// <summary>
		/// Retorna todos os LookUpMvdDocumentoTipo  de acordo com propertyName informado do entitySearch informado de acordo com na fonte definida como raiz do serviço do Barramento LookUpMvdDocumentoTipo
		/// </summary>
		/// <returns></returns>		
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		[HttpGet]
		[Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Recuperar assembly name do servidor
		/// </summary>
		/// <returns></returns>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			return new { ControllerAssemblyName = typeof(BeltaroOperacionalCompraPedidoCompraController).Assembly.FullName, ServiceAssemblyName = typeof(PedidoCompraDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName() };
		}

		/// <summary>
		/// Recuperar Os nomes dos Assemblys que o ClientDomain do client deve carregar
		/// </summary>
		/// <returns></returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] lstReturn = repository.Context.GetClientDomains(erp);

			return lstReturn;
		}


		/// <summary>
		/// Recuperar Os nomes dos AssemblyQualifiedName do client de serviços
		/// </summary>
		/// <returns></returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] lstReturn = repository.Context.GetClientService(erp);

			return lstReturn;
		}

		/// <summary>
		/// Recuperar Os nomes dos Assemblys as factorys do client de servico
		/// </summary>
		/// <returns></returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] lstReturn = repository.Context.GetClientFactory(entityName, erp);

			return lstReturn;
		}

		/// <summary>
		/// Recuperar Os nomes dos Assemblys as factorys do client de servico
		/// </summary>
		/// <returns></returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] lstReturn = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return lstReturn;
		}

		/// <summary>
		/// Recupera dados em template para report BIRT
		/// </summary>
		/// <param name="reportPath"></param>
		/// <returns></returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Gera zip da pasta reports solução
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Recupera dados em template para tags report BIRT
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// Retorna dados dos domínios de acordo com a lista de nomes dos domínios
		/// </summary>
		/// <param name="domainNames">Lista dos nomes dos domínios, separados por vírgula</param>
		/// <returns>Retorna array de strings em JSON no formato do Beltaro Front-End</returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// Retorna dados dos domínios de acordo com a lista de domínios no formato Key(Valor) / Value(Descrição)
		/// </summary>
		/// <param name="domainName">Nome do domínio na assembly que contém o domínios de validação</param>
		/// <returns>Retorna Dictionary</returns>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		[Route("ExportaCriticasExcel")]
		[HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public string ExportaCriticasExcel()
		{
			dynamic lstRow = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

			List<CriticasSKU> criticas = JsonConvert.DeserializeObject<List<CriticasSKU>>(lstRow.Criticas.ToString());

			int sequencial = 1;
			foreach (CriticasSKU critica in criticas)
			{
				critica.IdGalralioPedido = sequencial;
				sequencial++;
			}

			var metaData = SerializationManager<List<BeltaroEntityReferenceInfo>>.StringToObject(repository.Context.GetMetaData("Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido", false));

			byte[] excelFile = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = criticas, Metadata = metaData.Where(r => r.ClassName == "CriticasSKU").First() } });

			string result = Convert.ToBase64String(excelFile);

			return result;
		}
		[Route("InsereItensPedido")]
		[HttpGet]
        [HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public async Task<object> InsereItensPedido()
		{
			if (!Request.Content.IsMimeMultipartContent())
			{
				throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
			}

			MultipartFormDataMemoryStreamProvider provider = new MultipartFormDataMemoryStreamProvider();

			await Request.Content.ReadAsMultipartAsync(provider);
			var stream = await provider.Files.First().ReadAsStreamAsync();
			try
			{
				HashSet<GalralioPedidoItem> pedidos = CsvHelper.ReadCsVPedidoCompra(stream, new PedidoItemData(provider));
				var criticas = new Rules.PedidoCompra().AddPedidoItens(pedidos.ToList());
				return new
				{
					Linhas = pedidos.Count,
					Criticas = criticas
				};
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message.ToString());
			}
		}
		[Route("InsereItensPedidoPorLoja")]
		[HttpGet]
        [HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public async Task<object> InsereItensPedidoPorLoja()
		{
			if (!Request.Content.IsMimeMultipartContent())
			{
				throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
			}

			MultipartFormDataMemoryStreamProvider provider = new MultipartFormDataMemoryStreamProvider();

			await Request.Content.ReadAsMultipartAsync(provider);
			var stream = await provider.Files.First().ReadAsStreamAsync();
			try
			{
				HashSet<GalralioPedidoItem> pedidos = CsvHelper.ReadCsVPedidoCompraPorLoja(stream, new PedidoItemData(provider),provider.FormData["CodLoja"]);
				var criticas = new Rules.PedidoCompra().AddPedidoItens(pedidos.ToList());
				return new
				{
					Linhas = pedidos.Count,
					Criticas = criticas
				};
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message.ToString());
			}
		}

		[Route("CriarPedidoDeCompraEmLote")]
        [HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public void CriarPedidoDeCompraEmLote(){
			var service = new PedidoCompraLote();
			service.CriarPedidoCompraEmLote();
		}

		[Route("InserirListaDePedidoDeCompra")]
        [HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
		public async Task<object> InserirListaDePedidoDeCompra()
		{
			if (!Request.Content.IsMimeMultipartContent())
			{
				throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
			}

			MultipartFormDataMemoryStreamProvider provider = new MultipartFormDataMemoryStreamProvider();

			await Request.Content.ReadAsMultipartAsync(provider);
			var stream = await provider.Files.First().ReadAsStreamAsync();
			try
			{
				HashSet<GalralioPedidoItem> pedidos = CsvHelper.ReadCsVPedidoCompraLote(stream);
				return  "Os pedidos serão criados, acompanhe no monitor de criação de pedidos";
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message.ToString());
			}
		}

        [Route("EnviarFornecedorPedidoCompraLote")]
        [HttpPost]
		[BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public void EnviarFornecedorPedidoCompraLote()
        {
            try
            {
                dynamic lstRow = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
                var context = new BeltaroOperacional();
                foreach (var dataRow in lstRow)
                {
                    foreach (dynamic pedidoEmpresa in dataRow)
                    {
                        if (pedidoEmpresa > 0)
                        {
                            int idPedidoGalralio = Convert.ToInt32(pedidoEmpresa);
                            var pedido = context.GALRALIO_PEDIDO.Where(x => x.ID_GALRALIO_PEDIDO == idPedidoGalralio).FirstOrDefault();
                            if (pedido != null)
                            {
                                pedido.ID_PEDIDO_STATUS = 11;
                                context.Entry(pedido).State = EntityState.Modified;
                                context.SaveBaseChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
	}
}
