using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Collections.Generic;
using System.Transactions;

using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using System.Data.Entity;
using Data = Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;
using Beltaro.Adm.NF.BV.Domains;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroAdmNfCadastroEventoNfeController
	{

		private DataServiceRepository<CadastroEventoNfeDomainService> repository
		{
			get
			{
				if(_repository == null)
				{
					_repository = new DataServiceRepository<CadastroEventoNfeDomainService>(new Type[] { typeof(LnfNotaFiscalEvento), typeof(LnfNotaFiscalItemEvento), typeof(LnfNotaFiscalItemSaida), });
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

        private DataServiceRepository<CadastroEventoNfeDomainService> _repository = null;

		/// <summary>
		/// Método que retorna os nomes completos dos assemblies do controller, do Domain Service e do modelo de entidades.
		/// </summary>
		/// <returns>Nomes dos assemblies</returns>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				BolFullName = typeof(BeltaroAdmNfCadastroEventoNfeController).Assembly.FullName,
				DsFullName = typeof(CadastroEventoNfeDomainService).Assembly.FullName,
				EntitiesAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Retorna lista de todos os métodos possíveis de serem executados pelo Data Service Client
		/// </summary>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		/// <summary>
		/// Retorna lista de todos os serviços possíveis de serem executados pelo Data Service Client
		/// </summary>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>
		/// Retorna lista de todos os métodos possíveis de serem executados pelo Data Service Client
		/// para uma entidade específica
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		/// <summary>
		/// Retorna lista de todos os métodos possíveis de serem executados pelo Data Service Client
		/// para a custom factory de uma entidade específica
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="erp"></param>
		/// <returns></returns>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		/// <summary>Método base para exportar os metadados.</summary>
		/// <remarks>Metadados são utilizados para informar ao framework cliente os tipos, tipos de dados, nomes, rótulos, etc de cada entidade, propriedade e suas associações.</remarks>
		/// <returns>Metadados das entidades. <see cref="List{BeltaroEntityReferenceInfo}"/></returns>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			var listMetaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe." + entityName, false, true);
			return (allComposition ? (listMetaData) : (listMetaData.Where(e => e.ClassName == entityName).ToList()));
		}

        /// <summary>
        /// Obtém definições de segurança do servidor para auto configuração do cliente
        /// </summary>
        /// <returns></returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Erp + Path de API + / + Action in API
            return new[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfCadastroEventoNfe", "BeltaroAdmNfCadastroEventoNfe/ActionName" };
        }

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		#region Extended Methods

		/// <summary>Método que retorna o template do relatório junto com os assemblies de relatórios.</summary>
		/// <returns>Arquivo Zip em Base64 <see cref="string"/></returns>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			BeltaroZip zipFile = new BeltaroZip();

			zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());
		}

		/// <summary>Método base para exportar os reports.</summary>
		/// <remarks>MReports são utilizados para informar ao framework cliente como será a estrutura e mensagens dos
		/// relatórios que utilizam essa entidade como fonte de dados.</remarks>
		/// <returns>Arquivo Zip em Base64 com os assemblies dos relatórios <see cref="string"/></returns>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip zipFile = new BeltaroZip();

			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());
		}

		#endregion

		#region Domains

		/// <summary>
		/// Método que retorna uma lista com os Domínios pesquisados, incluindo as descrições dos valores dos enumeradores.
		/// </summary>
		/// <returns>Object (List) com as descrições dos Domínios pesquisados</returns>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			var result = DomainHelper.GetDomainsInfo(domainNames);
			return result;
		}

		/// <summary>
		/// Método que retorna um dicionário com os valores dos enumeradores dos Domínios pesquisados, incluindo  os nomes e descrições.
		/// </summary>
		/// <returns>Object (Dictionary) com as os valores dos enumeradores dos Domínios pesquisados</returns>
		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			var result = DomainHelper.GetDomainValues(domainName);
			return result;
		}

		#endregion

		#region Entities
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetAllLookUpLnfNotaFiscalSaida")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalSaida> GetAllLookUpLnfNotaFiscalSaida()
		{
			return repository.Context.GetAllLookUpLnfNotaFiscalSaida();
		}

		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLookUpLnfNotaFiscalSaidaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaidaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLnfNotaFiscalSaidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetAllLookUpLnfNotaFiscalTipoEvento")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalTipoEvento> GetAllLookUpLnfNotaFiscalTipoEvento()
		{
			return repository.Context.GetAllLookUpLnfNotaFiscalTipoEvento();
		}

		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLookUpLnfNotaFiscalTipoEventoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalTipoEvento> GetLookUpLnfNotaFiscalTipoEventoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLnfNotaFiscalTipoEventoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion

		#region QueryByEntity
		/// <summary>
		/// Método que lista os campos que serão utilizados na pesquisa de uma entidade
		/// </summary>
		/// <returns></returns>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion


		#region LnfNotaFiscalEvento

		/// <summary>Método que expõe a consulta LnfNotaFiscalEvento. </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalEvento<see cref="IQueryable{LnfNotaFiscalEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalEvento")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEvento()
		{
			return repository.Context.GetLnfNotaFiscalEvento();
		}


		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalEventoNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalEventoNoAssociations();
		}

		/// <summary>
		/// Método de consulta LnfNotaFiscalEvento. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalEvento<see cref="IQueryable{LnfNotaFiscalEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalEventoByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalEventoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEvento), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método de consulta LnfNotaFiscalEvento, sem as Associations. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalEvento<see cref="IQueryable{LnfNotaFiscalEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalEventoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEvento), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalEvento para Excel.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases} <see cref="string[]"/></param>
		/// <returns>Object (String em Base64) com o arquivo em Excel<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalEventoToExcel"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalEventoToExcel(string[] parameters)//jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jEntityPropertiesAliases = parameters[2];

			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");

			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEvento), jEntitySearch);
			IQueryable<LnfNotaFiscalEvento> queryNoOrder = repository.Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(xFilter, jEntitySearch);
			IQueryable<LnfNotaFiscalEvento> query = queryNoOrder.OrderBy("IdNotaFiscalEvento asc");

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento");

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);


					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];


					pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);
				}
			}


			string beltaroZip;
			if(query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				beltaroZip =Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
			beltaroZip = ExcelExportPagination<LnfNotaFiscalEvento>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEvento", new ExcelExportPagination<LnfNotaFiscalEvento>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfNotaFiscalEvento>.EntitiesToExport
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});
			return beltaroZip;
		}

		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalEvento para relatório.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes} <see cref="string[]"/></param>
		/// <returns>Object (String Blob) com o arquivo em Zip<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalEventoToReportXml"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalEventoToReportXml(string[] parameters)//reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jEntityPropertiesAliases = parameters[3];
			string ServiceBusUrl = parameters[4];
			bool messageAttributes = Convert.ToBoolean(parameters[5]);


			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");


			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEvento), jEntitySearch);
			IQueryable<LnfNotaFiscalEvento> queryNoOrder = repository.Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(xFilter, jEntitySearch);

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", true);

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);

					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];

                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);					
				}
			}


			BeltaroZip zipFile = new BeltaroZip();


			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.CadastroEventoNfeDataSource",
				DataSourceObject = "GetLnfNotaFiscalEvento",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = ServiceBusUrl,
				HasMedia = messageAttributes
			}));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());


		}
		/// <summary>
		/// Método que retorna dados para exemplos de uso do componente
		/// </summary>
		/// <param name="Details">Campos adicionais que devem ser incluídos os dados de exemplo</param>
		/// <returns></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetSampleLnfNotaFiscalEvento")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEvento> GetSampleLnfNotaFiscalEvento(string details)
		{
			List<LnfNotaFiscalEvento> result = repository.Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(null, "").Take(100).ToList();

			if(!details.IsNullOrEmpty())
			{
				foreach(LnfNotaFiscalEvento entity in result)
				{
					entity.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			return result.AsQueryable();
		}
		#endregion LnfNotaFiscalEvento

		#region LnfNotaFiscalItemEvento

		/// <summary>Método que expõe a consulta LnfNotaFiscalItemEvento. </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemEvento<see cref="IQueryable{LnfNotaFiscalItemEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemEvento")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEvento()
		{
			return repository.Context.GetLnfNotaFiscalItemEvento();
		}


		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemEventoNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalItemEventoNoAssociations();
		}

		/// <summary>
		/// Método de consulta LnfNotaFiscalItemEvento. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemEvento<see cref="IQueryable{LnfNotaFiscalItemEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemEventoByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemEventoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEvento), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método de consulta LnfNotaFiscalItemEvento, sem as Associations. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemEvento<see cref="IQueryable{LnfNotaFiscalItemEvento}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEvento), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalItemEvento para Excel.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases} <see cref="string[]"/></param>
		/// <returns>Object (String em Base64) com o arquivo em Excel<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalItemEventoToExcel"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalItemEventoToExcel(string[] parameters)//jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jEntityPropertiesAliases = parameters[2];

			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");

			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEvento), jEntitySearch);
			IQueryable<LnfNotaFiscalItemEvento> queryNoOrder = repository.Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(xFilter, jEntitySearch);
			IQueryable<LnfNotaFiscalItemEvento> query = queryNoOrder.OrderBy("IdNotaFiscalItemEvento asc");

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemEvento");

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);


					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];


					pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);
				}
			}


			string beltaroZip;
			if(query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				beltaroZip =Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
			beltaroZip = ExcelExportPagination<LnfNotaFiscalItemEvento>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEvento", new ExcelExportPagination<LnfNotaFiscalItemEvento>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfNotaFiscalItemEvento>.EntitiesToExport
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});
			return beltaroZip;
		}

		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalItemEvento para relatório.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes} <see cref="string[]"/></param>
		/// <returns>Object (String Blob) com o arquivo em Zip<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalItemEventoToReportXml"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalItemEventoToReportXml(string[] parameters)//reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jEntityPropertiesAliases = parameters[3];
			string ServiceBusUrl = parameters[4];
			bool messageAttributes = Convert.ToBoolean(parameters[5]);


			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");


			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEvento), jEntitySearch);
			IQueryable<LnfNotaFiscalItemEvento> queryNoOrder = repository.Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(xFilter, jEntitySearch);

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemEvento", true);

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);

					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];

                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);					
				}
			}


			BeltaroZip zipFile = new BeltaroZip();


			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.CadastroEventoNfeDataSource",
				DataSourceObject = "GetLnfNotaFiscalItemEvento",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = ServiceBusUrl,
				HasMedia = messageAttributes
			}));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());


		}
		/// <summary>
		/// Método que retorna dados para exemplos de uso do componente
		/// </summary>
		/// <param name="Details">Campos adicionais que devem ser incluídos os dados de exemplo</param>
		/// <returns></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetSampleLnfNotaFiscalItemEvento")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEvento> GetSampleLnfNotaFiscalItemEvento(string details)
		{
			List<LnfNotaFiscalItemEvento> result = repository.Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return result.AsQueryable();
		}
		#endregion LnfNotaFiscalItemEvento
		#region LnfNotaFiscalItemSaida

		/// <summary>Método que expõe a consulta LnfNotaFiscalItemSaida. </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemSaida<see cref="IQueryable{LnfNotaFiscalItemSaida}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemSaida")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
		{
			return repository.Context.GetLnfNotaFiscalItemSaida();
		}


		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemSaidaNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaNoAssociations();
		}

		/// <summary>
		/// Método de consulta LnfNotaFiscalItemSaida. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemSaida<see cref="IQueryable{LnfNotaFiscalItemSaida}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemSaidaByEntitySearch")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método de consulta LnfNotaFiscalItemSaida, sem as Associations. Pode ser usado para qualquer consulta (Master, Child ou Lista).
		/// </summary>
		/// <returns>Object (IQueryable) com o resultado da consulta LnfNotaFiscalItemSaida<see cref="IQueryable{LnfNotaFiscalItemSaida}"/></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch, false, false, false), jEntitySearch);
		}


		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalItemSaida para Excel.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases} <see cref="string[]"/></param>
		/// <returns>Object (String em Base64) com o arquivo em Excel<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalItemSaidaToExcel"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalItemSaidaToExcel(string[] parameters)//jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases
		{
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jEntityPropertiesAliases = parameters[2];

			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");

			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch);
			IQueryable<LnfNotaFiscalItemSaida> queryNoOrder = repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(xFilter, jEntitySearch);
			IQueryable<LnfNotaFiscalItemSaida> query = queryNoOrder.OrderBy("IdNotaFiscalItemSaida asc");

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemSaida");

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);


					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];


					pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);
				}
			}


			string beltaroZip;
			if(query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				beltaroZip =Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
			beltaroZip = ExcelExportPagination<LnfNotaFiscalItemSaida>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaida", new ExcelExportPagination<LnfNotaFiscalItemSaida>.EntitiesToExport[]
					{
						new ExcelExportPagination<LnfNotaFiscalItemSaida>.EntitiesToExport
						{
							Entities = query,
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});
			return beltaroZip;
		}

		/// <summary>
		/// Método que exporta o resultado da consulta LnfNotaFiscalItemSaida para relatório.
		/// </summary>
		/// <param name="parameters">Array de parâmetros, sendo {reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes} <see cref="string[]"/></param>
		/// <returns>Object (String Blob) com o arquivo em Zip<see cref="string"/></returns>
		[Route("GetLnfNotaFiscalItemSaidaToReportXml"), HttpPost, BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		public string GetLnfNotaFiscalItemSaidaToReportXml(string[] parameters)//reportName, jEntitySearch, jExpressionTranslated, jEntityPropertiesAliases, ServiceBusUrl, messageAttributes
		{
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jEntityPropertiesAliases = parameters[3];
			string ServiceBusUrl = parameters[4];
			bool messageAttributes = Convert.ToBoolean(parameters[5]);


			Dictionary<string, string> aliases = jEntityPropertiesAliases.ConvertToDictionary(",", "[", ":", "]");


			string xFilter = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch);
			IQueryable<LnfNotaFiscalItemSaida> queryNoOrder = repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(xFilter, jEntitySearch);

			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalItemSaida", true);

			if(aliases.Count > 0)
			{

				foreach(PropertyDefinitions pd in metaData[0].Properties)
				{
					pd.IsBrowsable = aliases.ContainsKey(pd.Name);

					if(pd.IsBrowsable && !aliases[pd.Name].IsNullOrEmpty())
						pd.Caption = aliases[pd.Name];

                    pd.Order = (pd.IsBrowsable ? Array.IndexOf(aliases.Keys.ToArray(), pd.Name) : -1);					
				}
			}


			BeltaroZip zipFile = new BeltaroZip();


			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.CadastroEventoNfeDataSource",
				DataSourceObject = "GetLnfNotaFiscalItemSaida",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = ServiceBusUrl,
				HasMedia = messageAttributes
			}));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());


		}
		/// <summary>
		/// Método que retorna dados para exemplos de uso do componente
		/// </summary>
		/// <param name="Details">Campos adicionais que devem ser incluídos os dados de exemplo</param>
		/// <returns></returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("GetSampleLnfNotaFiscalItemSaida")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemSaida> GetSampleLnfNotaFiscalItemSaida(string details)
		{
			List<LnfNotaFiscalItemSaida> result = repository.Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return result.AsQueryable();
		}
		#endregion LnfNotaFiscalItemSaida

		#region SaveChanges
		///<summary>
		/// Save the data changes to the database using the SaveBundle from Breeze client.
		///</summary>
		///<param name="bundle">
		/// This is a type that MVC will bind automatically from the POST method body. The the SaveBundle
		/// contains the changes as well as extra type and source information needed to create the instance and persist the changes.
		/// The general form of the bundle is described at: http://www.breezejs.com/sites/all/apidocs/classes/SaveHandler.html
		/// However this server side companion library hides almost all of that "information", allowing the web api developer to keep 
		/// focused on just serving up the data.
		///</param>
		///<returns>
		/// An object, in this case an anonymous type, containing a list of "Entities" that were saved and a list of "KeyMappings", perhaps empty 
		/// when no new entities were saved or the source type contains no database generated keys. The general form of the bundle is described at: 
		/// http://www.breezejs.com/sites/all/apidocs/classes/SaveResult.html
		/// </returns>
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			var result = ((Breeze.ContextProvider.ContextProvider)repository).SaveChanges(saveBundle);

			repository.Context.Dispose();

			return result;
		}
		#endregion
	}
}
