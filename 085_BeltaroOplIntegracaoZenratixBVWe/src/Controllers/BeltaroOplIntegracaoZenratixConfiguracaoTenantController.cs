// Esse código foi gerado por uma ferramenta.
// Versão de Tempo de Execução:4.0.30319.42000
//
// As alterações nesse arquivo podem causar comportamentos inesperados e serão perdidas se
// o código for gerado novamente.
// </auto-generated>

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Integracao.Zenratix.BV;
using Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant;
using Beltaro.Opl.Integracao.Zenratix.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers {
	/// <summary>Controlador que expõe as operações do serviço 'ConfiguracaoTenant'.</summary>
	[RoutePrefix("BeltaroOplIntegracaoZenratixConfiguracaoTenant")]
	[BreezeController]
	[ODataBasicAuthenticationFilter()]
	public class BeltaroOplIntegracaoZenratixConfiguracaoTenantController : System.Web.Http.ApiController {
		private const int maxObjectExcelReturned = 2300000;

		private DataServiceRepository<ConfiguracaoTenantDomainService> repository => _repository ?? (_repository = new DataServiceRepository<ConfiguracaoTenantDomainService>(typeof(ConfiguracaoTenant.LjvZenratixTenant)) { Context = { IsSecure = true } }); private DataServiceRepository<ConfiguracaoTenantDomainService> _repository;


		#region Assemblies

		/// <summary>Obtém o nome dos assemblies</summary>
		/// <returns>Objeto [BeltaroAssemblyReferenceInfo]</returns>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo() {
			return new
			{
				ServiceControllerAssemblyName = typeof(BeltaroOplIntegracaoZenratixConfiguracaoTenantController).Assembly.FullName,
				ServiceProxyAssemblyName = typeof(ConfiguracaoTenantDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}
		#endregion

		#region ClientCodeGenerator
		/// <summary>Obtém o código dos domínios a ser criado no cliente.</summary>
		/// <param name="erp">true para gerar código para a Tools, false para gerar código de domínios da entidade atual. A entidade atual deve ser um serviço</param>
		/// <returns>Lista com o código dos domínios</returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false) {
			string[] result = repository.Context.GetClientDomains(erp);
			return result;
		}

		/// <summary>Obtém o código do facade a ser criado no cliente.</summary>
		/// <param name="erp">true para gerar código para a Tools, false para gerar código de domínios da entidade atual. A entidade atual deve ser um serviço</param>
		/// <returns>Lista com o código dos facades</returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false) {
			string[] result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>Obtém o código das entities a ser criado no cliente.</summary>
		/// <param name="entityName">Nome da entidade</param>
		/// <param name="erp">true para gerar código para a Tools, false para gerar código de domínios da entidade atual. A entidade atual deve ser um serviço</param>
		/// <returns>Lista com o código dos factorys</returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false) {
			string[] result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		/// <summary>Obtém o código dos factorys a ser criado no cliente.</summary>
		/// <param name="entityName">Nome da entidade</param>
		/// <param name="erp">true para gerar código para a Tools, false para gerar código de domínios da entidade atual. A entidade atual deve ser um serviço</param>
		/// <returns>Lista com o código dos factorys</returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
			string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}
		#endregion

		#region MetaData
		/// <summary>Obtém o dataservice do serviço com os metadados</summary>
		/// <param name="entityName">Nome da entidade</param>
		/// <param name="allComposition">Traz todas as entidades do dataservice</param>
		/// <returns>Lista de [BeltaroEntityReferenceInfo]</returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
			var result = repository.Context.GetMetaDataObject($"{typeof(ConfiguracaoTenant.LjvZenratixTenant).Namespace}.{entityName}", withNavigationProperties: false, hideWithoutBrowsable: true);
			return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>Obtém as regras de segurança</summary>
		/// <returns>String</returns>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo() {
			return new[] { "Beltaro.Opl.Integracao.Zenratix.BV", "BeltaroOplIntegracaoZenratixConfiguracaoTenant", "BeltaroOplIntegracaoZenratixConfiguracaoTenant/ActionName" };
		}

		/// <summary>Obtém as entidades marcadas para serviço local</summary>
		/// <returns>Lista de [BeltaroModelTypeInfo]</returns>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities() {
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>Obtém um zip como arquivo de template de relatório</summary>
		/// <param name="reportPath">Caminho do relatorio</param>
		/// <returns>Bytes do zip codificado em base64</returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath) {
			var zip = new BeltaroZip();
			//  Template do relatório
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			//  Assembly com o datasource do relatório
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			//  Assembly com os dados
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>Obtém um zip com os assemblies do datasource de relatório</summary>
		/// <returns>Bytes do zip codificado em base64</returns>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource() {
			var zip = new BeltaroZip();
			//  Assembly com o datasource do relatório
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			//  Assembly com os dados
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		#region Domains

		/// <summary>Obtém informações de uma lista de domínios</summary>
		/// <param name="domainNames">Nomes dos Domínios separados por '|'</param>
		/// <returns>Descrições dos Domínios separados por '|'</returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames) {
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>Obtém valores de um domínios como dictionary</summary>
		/// <param name="domainName">Nome do Domínio</param>
		/// <returns>Dictionary com o Domínio</returns>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName) {
			return DomainHelper.GetDomainValues(domainName);
		}
		#endregion

		#region MethodsQueryable

		///<summary>Traz os objetos de LookUpLjvZenratixTenantSuperior</summary>
		///<returns>Lista de LookUpLjvZenratixTenantSuperior</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetAllLookUpLjvZenratixTenantSuperior")]
		[HttpGet]
		public IQueryable<LookUpLjvZenratixTenantSuperior> GetAllLookUpLjvZenratixTenantSuperior() {
			return repository.Context.GetAllLookUpLjvZenratixTenantSuperior();
		}

		///<summary>Traz os objetos de LookUpLjvZenratixTenantSuperior</summary>
		///<returns>Lista de LookUpLjvZenratixTenantSuperior</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetLookUpLjvZenratixTenantSuperiorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvZenratixTenantSuperior> GetLookUpLjvZenratixTenantSuperiorByEntitySearch(string propertyName, string jEntitySearch) {
			return repository.Context.GetLookUpLjvZenratixTenantSuperiorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		///<summary>Retorna lista de propriedades de uma entidade do BM</summary>
		///<param name="entityName">Nome da entidade</param>
		///<param name="parentDataPath">Caminho ate a entidade a ser exibida. Ex: LojaCABUser|LojaCAB.</param>
		///<returns>Lista de BmMetaDataProperty</returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		#region MethodsArray

		///<summary>Obtém a lista de LjvZenratixTenant</summary>
		///<returns>Lista de LjvZenratixTenant</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetLjvZenratixTenant")]
		[HttpGet]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant() {
			return repository.Context.GetLjvZenratixTenant();
		}

		///<summary>Obtém a lista de LjvZenratixTenant</summary>
		///<returns>LjvZenratixTenant sem associações</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetLjvZenratixTenantNoAssociations")]
		[HttpGet]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantNoAssociations() {
			return repository.Context.GetLjvZenratixTenantNoAssociations();
		}
		#endregion

		#region MethodsEntitySearch

		///<summary>Obtém a lista de LjvZenratixTenant a partir do EntitySearch</summary>
		///<param name="jEntitySearch">Json de pesquisa</param>
		///<returns>Lista de LjvZenratixTenant</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetLjvZenratixTenantByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch(string jEntitySearch) {
			return repository.Context.GetLjvZenratixTenantByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
		}

		///<summary>Obtém a lista de LjvZenratixTenant</summary>
		///<param name="jEntitySearch">Json de pesquisa</param>
		///<returns>LjvZenratixTenant sem associações</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetLjvZenratixTenantByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchNoAssociations(string jEntitySearch) {
			return repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
		}
		#endregion

		#region MethodsExcel

		#region LjvZenratixTenant
		///<summary>Obtém o Excel da pesquisa</summary>
		///<param name="parameters">0: Pesquisa; 1: Descrição da pesquisa; 2: Dictionary de Cabecalho das colunas com atributo Caption</param>
		///<returns>Array do Excel</returns>
		[Route("GetLjvZenratixTenantToExcel")]
		[HttpPost]
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		public string GetLjvZenratixTenantToExcel(string[] parameters) {

			var queryExpression = parameters[0];
			var translatedQuery = parameters[1];
			var jsonHeaders = parameters[2];
			var headerDict = jsonHeaders.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), queryExpression, false, false, false);
			var entities = repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(entitySearch, queryExpression).OrderBy("IdTenant asc");
			var metaData = repository.Context.GetMetaDataObject($"{typeof(LjvZenratixTenant).Namespace}.{typeof(LjvZenratixTenant).Name}", withNavigationProperties: false, hideWithoutBrowsable: false);
			if (headerDict.Count > 0) {
				foreach (var prop in metaData.First().Properties) {
					prop.IsBrowsable = headerDict.ContainsKey(prop.Name);
					if (prop.IsBrowsable && headerDict[prop.Name].IsNullOrEmpty() == false) prop.Caption = headerDict[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(headerDict.Keys.ToArray(), prop.Name) : -1;
				}
			}

			//  Exporta com paginação quando o volume é grande, para não estourar a memória do servidor
			var path = (entities.Count() * metaData.First().Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = translatedQuery } })) :
				ExcelExportPagination<LjvZenratixTenant>.CreateExcelDocumentFileMapPath(nameof(LjvZenratixTenant), new[] { new ExcelExportPagination<LjvZenratixTenant>.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = translatedQuery } });

			return path;
		}
		#endregion
		#endregion

		#region MethodsReport

		///<summary>Obtém o Report da pesquisa</summary>
		///<param name="parameters">0 Nome da entidade, 1: Pesquisa; 2: Descrição da pesquisa; 3: Cabecalho das colunas; 4: URL do Service Bus; 5: HasMedia; </param>
		///<returns>Array do arquivo Zip</returns>
		[Route("GetLjvZenratixTenantToReportXml")]
		[HttpPost]
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		public string GetLjvZenratixTenantToReportXml(string[] parameters) {
			var reportName = parameters[0];
			var queryExpression = parameters[1];
			var translatedQuery = parameters[2];
			var jsonHeaders = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);

			var headerDict = jsonHeaders.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), queryExpression, false, false, false);
			var entities = repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(entitySearch, queryExpression);
			var metaData = repository.Context.GetMetaDataObject($"{typeof(LjvZenratixTenant).Namespace}.{typeof(LjvZenratixTenant).Name}", withNavigationProperties: true, hideWithoutBrowsable: false);
			if (headerDict.Count > 0) {
				foreach (var prop in metaData.First().Properties) {
					prop.IsBrowsable = headerDict.ContainsKey(prop.Name);
					if (prop.IsBrowsable && headerDict[prop.Name].IsNullOrEmpty() == false) prop.Caption = headerDict[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(headerDict.Keys.ToArray(), prop.Name) : -1;
				}
			}

			var zip = new BeltaroZip();
			zip.AddStringContent($"{reportName}.trdx",
				ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
					ReportName = reportName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Opl.Integracao.Zenratix.BV.Reports",
					DataSourceFullName = "Beltaro.Opl.Integracao.Zenratix.BV.Reports.ConfiguracaoTenantDataSource",
					DataSourceObject = "GetLjvZenratixTenant",
					JExpressionTranslated = translatedQuery,
					JQueryExpression = queryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			// DataSource, Assembly com datasource para relatório
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			// BusinessObject, Assembly com dados para relatório
			zip.AddFile(HttpContext.Current.Server.MapPath($"~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		#region Samples

		///<summary>Obtém a amostra de LjvZenratixTenant</summary>
		///<param name="details">Detalhes da amostra desejada</param>
		///<returns>Retorna uma lista de LjvZenratixTenant para vínculo em amostras</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("GetSampleLjvZenratixTenant")]
		[HttpGet]
		public IQueryable<LjvZenratixTenant> GetSampleLjvZenratixTenant(string details) {
			var result = repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return result.AsQueryable();
		}
		#endregion

		#region SaveChanges

		///<summary>Salva as alterações no contexto</summary>
		///<param name="saveBundle">Json com o método SaveChanges</param>
		///<returns>Objeto [SaveResult] com as entidades a serem salvas</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle) {
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
		}
		#endregion
	}
}
