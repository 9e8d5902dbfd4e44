using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using System.Linq.Expressions;
using System.Reflection;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using System.Web;
using Newtonsoft.Json.Linq;
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    using ConsultaAtendimentoLojaVendedor = Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor;
	/// <summary>
	/// Controller for Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorController : ApiController
	{
		/// <summary>
		/// Define o número máximo de células (linhas x colunas visíveis) para um download no formato Excel em um único arquivo.
		/// Acima deste número o processo de download irá gerar o arquivo excel com paginação.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		private DataServiceRepository<ConsultaAtendimentoLojaVendedorDomainService> repository
		{
			get
			{
				if (this._repository == null)
				{
					this._repository = new DataServiceRepository<ConsultaAtendimentoLojaVendedorDomainService>(new Type[]
					{
						typeof(ConsultaAtendimentoLojaVendedor),
						typeof(ConsultaAtendimentoLojaVendedorFiltro)
					});
					this._repository.Context.IsSecure = true;
				}
				return this._repository;
			}
		}
		private DataServiceRepository<ConsultaAtendimentoLojaVendedorDomainService> _repository = null;
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorController()
		{
		}
		/// <summary>
		/// Retorna informações de assemblies cliente e server.
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			/// <summary>
			/// Retorna o assembly da camada de serviço intermediário
			/// </summary>
			var middleServerAssembly = typeof(BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorController).Assembly.FullName;

			/// <summary>
			/// Retorna o assembly da camada de serviço do módulo
			/// </summary>
			var moduleServerAssembly = typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorDomainService).Assembly.FullName;

			/// <summary>
			/// Retorna o assembly da camada de modelo.
			/// </summary>
			var modelAssembly = repository.Context.GetModelAssemblyName();

			return new
			{
				middleServerAssembly = middleServerAssembly,
				moduleServerAssembly = moduleServerAssembly,
				modelAssembly = modelAssembly
			};
		}

		/// <summary>
		/// Retorna os dominios definidos para a camada cliente.
		/// </summary>
		/// <param name="erp">Se 'True' indica a consulta dos dominios 'Erp'.</param>
		/// <returns>Retorna um array com os dominios definidos para a camada cliente.</returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] domains = repository.Context.GetClientDomains(erp);
			return domains;
		}

		/// <summary>
		/// Retorna os serviços de datasource definidos para a camada cliente.
		/// </summary>
		/// <param name="erp">Se 'True' indica a consulta dos serviços 'Erp'.</param>
		/// <returns>Retorna um array contendo o nome dos serviços de datasource definidos para a camada cliente.</returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] service = repository.Context.GetClientService(erp);
			return service;
		}

		/// <summary>
		/// Retorna o nome das tabelas informadas como parâmetros de entrada.
		/// </summary>
		/// <param name="entityName">Nome da entidade para ser analisada.</param>
		/// <param name="erp">Se 'True' indica a consulta da entidade 'Erp'.</param>
		/// <returns>Retorna um array contendo o nome das tabelas.</returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] factory = repository.Context.GetClientFactory(entityName, erp);
			return factory;
		}

		/// <summary>
		/// Retorna o nome das tabelas que possuem parâmetros extras em seus service e em seus respectivos 
		/// 'fields' de tabela de acordo com os custom factory 'GetEntityCustomEventX'.
		/// </summary>
		/// <param name="entityName">Nome da entidade para ser analisada.</param>
		/// <param name="erp">Se 'True' indica a consulta da entidade 'Erp'.</param>
		/// <returns>Retorna um array contendo o nome das tabelas.</returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] factoryCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return factoryCustomEvents;
		}

		/// <summary>
		/// Retorna o MetaData de uma entidade específica e suas composições.
		/// </summary>
		/// <param name="entityName">Nome da entidade procurada.<remarks>Caso não fornecido, o padrão '' retornará todas as entidades e suas composições.</remarks></param>
		/// <param name="allComposition">Parâmetro usado dentro do portal para evitar trafego excessivo de dados na internet.</param>
		/// <returns>Retorna um array contendo os metadados requisitados.</returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor." + entityName, false, true);
			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Retorna informações de segurança.
		/// </summary>
		/// <returns>Retorna um array com as seguintes informações de segurança:
		/// (1) - Nome do Módulo.
		/// (2) - Nome do controlador
		/// (3) - Exemplo de Uso do Método 'GetSecurityFunctionInfo'.
		/// <remarks>Menssagem de retorno: "BeltaroModuleTest01.BV", "BeltaroModuleTest01ServiceController", "BeltaroModuleTest01ServiceController/ActionName".</remarks></returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			List<string> result = new List<string>();
			result.Add("Beltaro.Operacional.Loja.Cons01.BV");
			result.Add("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor");
			result.Add("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor/ActionName");
			return result.ToArray();
		}

		/// <summary>
		/// Retorna todas as entidades com suas referencias.
		/// </summary>
		/// <returns>Retorna um array contendo 'objects' com as seguintes informações:
		/// (1) - Nome da Entidade.
		/// (2) - Tipo dos Campos.
		/// (3) - Valores dos Campos.</returns>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Retorna um arquivo compactado em base64 contendo o template do relatório e os assemblies de datasource.
		/// </summary>
		/// <param name="reportPath">Caminho relativo do template do relatório.</param>
		/// <returns>Retorna a base64 do arquivo compactado.</returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			var report = new BeltaroZip();
			report.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return System.Convert.ToBase64String(report.GetZipBytes());
		}

		/// <summary>
		/// Retorna um arquivo compactado em base64 contendo os assemblies de datasource dos relatórios.
		/// </summary>
		/// <returns>Retorna a base64 do arquivo compactado.</returns>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			var report = new BeltaroZip();
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return System.Convert.ToBase64String(report.GetZipBytes());
		}

		/// <summary>
		/// Retorna as informações dos dominios pesquizados.
		/// Obs: Os valores dos dominios são recuperados através da função DomainHelper.GetDomainsInfo(domainNames).
		/// </summary>
		/// <param name="domainNames">Contém os nomes dos dominios que serão procurados.</param>
		/// <returns>Retorna um array de 'string' com as informações sobre os dominios pesquizados.</returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}
		
		/// <summary>
		/// Retorna um objeto contendo os valores dos dominios pesquizados.
		/// Obs: Os valores dos dominios são recuperados através da função DomainHelper.GetDomainValues(domainName).
		/// </summary>
		/// <param name="domainName">Contém o nome do domínio que será procurado.</param>
		/// <returns>Retorna um objeto com as informações sobre o domínio pesquizado.</returns>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		/// <summary>
		/// Realiza a consulta na entidade LookUpLjvVendedor.
		/// </summary>
		/// <returns>Query. (Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.LookUpLjvVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvVendedor")]
		[HttpGet]
		public IQueryable<LookUpLjvVendedor> GetAllLookUpLjvVendedor()
		{
			return repository.Context.GetAllLookUpLjvVendedor();
		}
		
		/// <summary>
		/// Realiza a consulta na entidade LookUpLjvVendedor.
		/// </summary>
		/// <param name="propertyName">Filtro: nome da property a ser utilizada no filtro.</param>
		/// <param name="jEntitySearch">Filtro: deve ser 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query. (Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.LookUpLjvVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvVendedorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvVendedor> GetLookUpLjvVendedorByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvVendedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		/// <summary>
		/// Realiza a consulta na entidade LookUpLjvLoja.
		/// </summary>
		/// <returns>Query. (Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.LookUpLjvLoja)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();
		}
		
		/// <summary>
		/// Realiza a consulta na entidade LookUpLjvLoja.
		/// </summary>
		/// <param name="propertyName">Filtro: nome da property a ser utilizada no filtro.</param>
		/// <param name="jEntitySearch">Filtro: deve ser 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query. (Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.LookUpLjvLoja)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}


		/// <summary>
		/// Realiza a consulta em GetBmEntityProperties.
		/// </summary>
		/// <param name="entityName">Filtro: parametro(s) enviado(s) pelo usuário.</param>
		/// <param name="parentDataPath">Filtro: parametro(s) enviado(s) pelo usuário.</param>
		/// <returns>Retorna uma coleção do tipo "Beltaro.Data.BmMetaDataProperty".</returns>
     	[Route("GetBmEntityProperties")]
    	[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedorFiltro.
		/// </summary>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorFiltro")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltro()
		{
			return repository.Context.GetConsultaAtendimentoLojaVendedorFiltro().AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedorFiltro.
		/// </summary>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorFiltroNoAssociations")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroNoAssociations()
		{
			return repository.Context.GetConsultaAtendimentoLojaVendedorFiltroNoAssociations().AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedorFiltro.
		/// </summary>
		/// <param name="jEntitySearch">Filtro do JSON: 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorFiltroByEntitySearch")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroByEntitySearch(string jEntitySearch)
		{
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedorFiltro), jEntitySearch);
			return repository.Context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearch(filter, jEntitySearch).AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedorFiltro.
		/// </summary>
		/// <param name="jEntitySearch">Filtro do JSON: 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(string jEntitySearch)
		{
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedorFiltro), jEntitySearch);
			return repository.Context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(filter, jEntitySearch).AsQueryable();
		}
		
		/// <summary>
		/// Converte a consulta Query do GetConsultaAtendimentoLojaVendedorFiltro para arquivo excel. 
		/// Caso o número de células ultrapasse o máximo definido, o arquivo excel é gerado com paginação.
		/// </summary>
		/// <param name="parameters">string[] parameters: 
		/// [0] - JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
		/// [1] - JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
		/// [2] - Definição de descrição das colunas do canvas para título do resultado da planilha.</param>
		/// <returns>Restorna a base64 do arquivo gerado para download.</returns>
		[Route("GetConsultaAtendimentoLojaVendedorFiltroToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		public string GetConsultaAtendimentoLojaVendedorFiltroToExcel(string[] parameters)
		{
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
			string parseToFilter = parameters[0];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
			string jExpressionTranslated = parameters[1];
			//recupera parametros: Definição de descrição das colunas do canvas para título do resultado da planilha.
			string jExpressions = parameters[2];
			//Obtem o metadata de campos a partir de parametros informados
			Dictionary<string, string> expressions = StringExtension.ConvertToDictionary(jExpressions, ",", "[", ":", "]");


			//1.- carrega a consulta incluindo apenas as colunas selecionadas, caso contrario seriar enviado todas as colunas padrão conforme seleção do usuário.
			parseToFilter += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", expressions.Keys) + "}";
			//1.1- obtem o métododa consulta baseado no parametros de filtro
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedorFiltro), parseToFilter);
			//1.2 - busca os dados da entidade da consulta
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(filter, parseToFilter).AsQueryable().OrderBy("CodLoja asc");


			//2.- monta o metadata de campos a partir do regex utilizado para visibilidade de colunas
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", false);
			if (expressions.Count > 0)
			{
				foreach (var properties in metaData[0].Properties)
				{
					properties.IsBrowsable = expressions.ContainsKey(properties.Name);
					if (properties.IsBrowsable && !expressions[properties.Name].IsNullOrEmpty())
						properties.Caption = expressions[properties.Name];
					properties.Order = (!properties.IsBrowsable) ? -1 : Array.IndexOf(expressions.Keys.ToArray<string>(), properties.Name);
				}
			}
			
			//2.1.- verifica o método a ser utilizado para exportar a consulta
			string excel;
			if ((returnValue.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) 
			{
				//2.2.- exporta o resultado da consulta em um arquivo excel em base64
				excel = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = returnValue,
						Metadata = metaData.First<BeltaroEntityReferenceInfo>(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
            }
			else
			{
                excel = Beltaro.Tools.ExcelExportPagination<ConsultaAtendimentoLojaVendedorFiltro>.CreateExcelDocumentFileMapPath("ConsultaAtendimentoLojaVendedorFiltro", new ExcelExportPagination<ConsultaAtendimentoLojaVendedorFiltro>.EntitiesToExport[]
				{
					new ExcelExportPagination<ConsultaAtendimentoLojaVendedorFiltro>.EntitiesToExport
					{
						Entities = returnValue,
						Metadata = metaData.First<BeltaroEntityReferenceInfo>(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			}
			//3.- retorna o arquivo excel em base64
			return excel;
		}

		/// <summary>
		/// Converte a consulta Query do GetConsultaAtendimentoLojaVendedorFiltro para XML. 
		/// </summary>
		/// <param name="parameters">string[] parameters: 
		/// [0] - Nome do reatório para costumização no arquivo XML.
		/// [1] - JSON com a expressão da pesquisa.
		/// [2] - JSON com a expressão traduzida para impressão em XML.
		/// [3] - Define a decrição das colunas do canvas para título do resultado XML.
		/// [4] - Serviço do barramento pôr onde o ReportServer irá buscar os media.
		/// [5] - Indica se o xml tem media ou não.
		/// </param>
		/// <returns>Restorna a base64 do arquivo compactado gerado para download.</returns>
		[Route("GetConsultaAtendimentoLojaVendedorFiltroToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		public string GetConsultaAtendimentoLojaVendedorFiltroToReportXml(string[] parameters)
		{
			//recupera parametros: Nome do reatório para costumização no arquivo XML.
			string reportName = parameters[0];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
			string parseToFilter = parameters[1];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
			string jExpressionTranslated = parameters[2];
			//recupera parametros: Definição de descrição das colunas do canvas para título do resultado da planilha.
			string jExpressions = parameters[3];
			//recupera parametros: Serviço do barramento pôr onde o ReportServer irá buscar os media.
			string serviceBusUrl = parameters[4];
			//recupera parametros: Indica se o xml tem media ou não.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			//Obtem o metadata de campos a partir de parametros informados
			Dictionary<string, string> expressions = StringExtension.ConvertToDictionary(jExpressions, ",", "[", ":", "]");

			//1.- carrega a consulta incluindo apenas as colunas selecionadas, caso contrario seriar enviado todas as colunas padrão conforme seleção do usuário.
			parseToFilter += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", expressions.Keys) + "}";
			//1.1- obtem o métododa consulta baseado no parametros de filtro
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedorFiltro), parseToFilter);
			//1.2 - busca os dados da entidade da consulta
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(filter, parseToFilter);

			//2.- monta o metadata de campos a partir do regex utilizado para visibilidade de colunas
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", true);
			if (expressions.Count > 0)
			{
				foreach (var properties in metaData[0].Properties)
				{
					properties.IsBrowsable = expressions.ContainsKey(properties.Name);
					if (properties.IsBrowsable && !expressions[properties.Name].IsNullOrEmpty())
						properties.Caption = expressions[properties.Name];
					properties.Order = (!properties.IsBrowsable) ? -1 : Array.IndexOf(expressions.Keys.ToArray<string>(), properties.Name);
				}
			}

			//2.1.- exporta o resultado da consulta em um arquivo xml em base64
			var report = new BeltaroZip();
			report.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaAtendimentoLojaVendedorDataSource",
					DataSourceObject = "GetConsultaAtendimentoLojaVendedorFiltro",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = parseToFilter,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			
			//3.- retorna o arquivo compactado em base64
			return System.Convert.ToBase64String(report.GetZipBytes());
			
        }

		/// <summary>
		/// Utilizada para retornar todos os campos possíveis da entidade Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro
		/// </summary>
		/// <param name="details">Lista de propriedades (composições) da entidade Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro que devem ser trazidas</param>
		/// <returns>Retornar um IQueryable de Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetSampleConsultaAtendimentoLojaVendedorFiltro")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetSampleConsultaAtendimentoLojaVendedorFiltro(string details)
		{
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			if (!details.IsNullOrEmpty())
			{
				foreach (var current in returnValue)
				{
					current.FillDetails(repository.Context, null, null, details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}
			
			return returnValue.AsQueryable();
		}
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedor.
		/// </summary>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedor")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedor()
		{
			return repository.Context.GetConsultaAtendimentoLojaVendedor().AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedor.
		/// </summary>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorNoAssociations")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorNoAssociations()
		{
			return repository.Context.GetConsultaAtendimentoLojaVendedorNoAssociations().AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedor.
		/// </summary>
		/// <param name="jEntitySearch">Filtro do JSON: 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorByEntitySearch")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorByEntitySearch(string jEntitySearch)
		{
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedor), jEntitySearch);
			return repository.Context.GetConsultaAtendimentoLojaVendedorByEntitySearch(filter, jEntitySearch).AsQueryable();
		}
		
		/// <summary>
		/// Realiza a consulta no arquivo ConsultaAtendimentoLojaVendedor.xml na tag ConsultaAtendimentoLojaVendedor.
		/// </summary>
		/// <param name="jEntitySearch">Filtro do JSON: 'JSON' com a expressão que será aplicada.</param>
		/// <returns>Query.(Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor)</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedor), jEntitySearch);
			return repository.Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(filter, jEntitySearch).AsQueryable();
		}
		
		/// <summary>
		/// Converte a consulta Query do GetConsultaAtendimentoLojaVendedor para arquivo excel. 
		/// Caso o número de células ultrapasse o máximo definido, o arquivo excel é gerado com paginação.
		/// </summary>
		/// <param name="parameters">string[] parameters: 
		/// [0] - JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
		/// [1] - JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
		/// [2] - Definição de descrição das colunas do canvas para título do resultado da planilha.</param>
		/// <returns>Restorna a base64 do arquivo gerado para download.</returns>
		[Route("GetConsultaAtendimentoLojaVendedorToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		public string GetConsultaAtendimentoLojaVendedorToExcel(string[] parameters)
		{
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
			string parseToFilter = parameters[0];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
			string jExpressionTranslated = parameters[1];
			//recupera parametros: Definição de descrição das colunas do canvas para título do resultado da planilha.
			string jExpressions = parameters[2];
			//Obtem o metadata de campos a partir de parametros informados
			Dictionary<string, string> expressions = StringExtension.ConvertToDictionary(jExpressions, ",", "[", ":", "]");


			//1.- carrega a consulta incluindo apenas as colunas selecionadas, caso contrario seriar enviado todas as colunas padrão conforme seleção do usuário.
			parseToFilter += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", expressions.Keys) + "}";
			//1.1- obtem o métododa consulta baseado no parametros de filtro
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedor), parseToFilter);
			//1.2 - busca os dados da entidade da consulta
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(filter, parseToFilter).AsQueryable().OrderBy("IdAtendimento asc");


			//2.- monta o metadata de campos a partir do regex utilizado para visibilidade de colunas
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor", false);
			if (expressions.Count > 0)
			{
				foreach (var properties in metaData[0].Properties)
				{
					properties.IsBrowsable = expressions.ContainsKey(properties.Name);
					if (properties.IsBrowsable && !expressions[properties.Name].IsNullOrEmpty())
						properties.Caption = expressions[properties.Name];
					properties.Order = (!properties.IsBrowsable) ? -1 : Array.IndexOf(expressions.Keys.ToArray<string>(), properties.Name);
				}
			}
			
			//2.1.- verifica o método a ser utilizado para exportar a consulta
			string excel;
			if ((returnValue.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) 
			{
				//2.2.- exporta o resultado da consulta em um arquivo excel em base64
				excel = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = returnValue,
						Metadata = metaData.First<BeltaroEntityReferenceInfo>(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
            }
			else
			{
                excel = Beltaro.Tools.ExcelExportPagination<ConsultaAtendimentoLojaVendedor>.CreateExcelDocumentFileMapPath("ConsultaAtendimentoLojaVendedor", new ExcelExportPagination<ConsultaAtendimentoLojaVendedor>.EntitiesToExport[]
				{
					new ExcelExportPagination<ConsultaAtendimentoLojaVendedor>.EntitiesToExport
					{
						Entities = returnValue,
						Metadata = metaData.First<BeltaroEntityReferenceInfo>(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			}
			//3.- retorna o arquivo excel em base64
			return excel;
		}

		/// <summary>
		/// Converte a consulta Query do GetConsultaAtendimentoLojaVendedor para XML. 
		/// </summary>
		/// <param name="parameters">string[] parameters: 
		/// [0] - Nome do reatório para costumização no arquivo XML.
		/// [1] - JSON com a expressão da pesquisa.
		/// [2] - JSON com a expressão traduzida para impressão em XML.
		/// [3] - Define a decrição das colunas do canvas para título do resultado XML.
		/// [4] - Serviço do barramento pôr onde o ReportServer irá buscar os media.
		/// [5] - Indica se o xml tem media ou não.
		/// </param>
		/// <returns>Restorna a base64 do arquivo compactado gerado para download.</returns>
		[Route("GetConsultaAtendimentoLojaVendedorToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		public string GetConsultaAtendimentoLojaVendedorToReportXml(string[] parameters)
		{
			//recupera parametros: Nome do reatório para costumização no arquivo XML.
			string reportName = parameters[0];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa independente das colunas visíveis.
			string parseToFilter = parameters[1];
			//recupera parametros: JSON com a expressão que será aplicada na pesquisa conforme a seleção das colunas do canvas.
			string jExpressionTranslated = parameters[2];
			//recupera parametros: Definição de descrição das colunas do canvas para título do resultado da planilha.
			string jExpressions = parameters[3];
			//recupera parametros: Serviço do barramento pôr onde o ReportServer irá buscar os media.
			string serviceBusUrl = parameters[4];
			//recupera parametros: Indica se o xml tem media ou não.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			//Obtem o metadata de campos a partir de parametros informados
			Dictionary<string, string> expressions = StringExtension.ConvertToDictionary(jExpressions, ",", "[", ":", "]");

			//1.- carrega a consulta incluindo apenas as colunas selecionadas, caso contrario seriar enviado todas as colunas padrão conforme seleção do usuário.
			parseToFilter += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", expressions.Keys) + "}";
			//1.1- obtem o métododa consulta baseado no parametros de filtro
			var filter = EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedor), parseToFilter);
			//1.2 - busca os dados da entidade da consulta
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(filter, parseToFilter);

			//2.- monta o metadata de campos a partir do regex utilizado para visibilidade de colunas
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor", true);
			if (expressions.Count > 0)
			{
				foreach (var properties in metaData[0].Properties)
				{
					properties.IsBrowsable = expressions.ContainsKey(properties.Name);
					if (properties.IsBrowsable && !expressions[properties.Name].IsNullOrEmpty())
						properties.Caption = expressions[properties.Name];
					properties.Order = (!properties.IsBrowsable) ? -1 : Array.IndexOf(expressions.Keys.ToArray<string>(), properties.Name);
				}
			}

			//2.1.- exporta o resultado da consulta em um arquivo xml em base64
			var report = new BeltaroZip();
			report.AddStringContent(reportName + ".trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
				{
					ReportName = reportName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaAtendimentoLojaVendedorDataSource",
					DataSourceObject = "GetConsultaAtendimentoLojaVendedor",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = parseToFilter,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			report.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			
			//3.- retorna o arquivo compactado em base64
			return System.Convert.ToBase64String(report.GetZipBytes());
			
        }
		/// <summary>
		/// Utilizada para retornar todos os campos possíveis da entidade Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor
		/// </summary>
		/// <param name="details">Lista de propriedades (composições) da entidade Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor que devem ser trazidas</param>
		/// <returns>Retornar um IQueryable de Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("GetSampleConsultaAtendimentoLojaVendedor")]
		[HttpGet]
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetSampleConsultaAtendimentoLojaVendedor(string details)
		{
			var returnValue = repository.Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			return returnValue.AsQueryable();
		}

		/// <summary>
		/// Salva as alterações feitas no contexto.
		/// </summary>
		/// <param name="saveBundle">Contém as alterações que serão salvas.</param>
		/// <returns>Retorna o contexto com as alterações salvas.</returns>
		[BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}
	}
}
