/*
 * Exposes TcsSistemaIntegracao lookup data over Web API routes under one prefix: metadata and
 * client-helper endpoints, authorized query endpoints, Excel and report exports, and a Breeze save
 * endpoint. Most actions go through the lazily built repository, whose Context answers queries and
 * metadata; SaveChanges calls the repository itself. The export actions first parse a JSON entity
 * search into the service's search string and run the no-associations query. They then hide,
 * rename and reorder columns in the entity metadata to match the caller's selection, and return
 * the generated file as a Base64 string. Report-related actions also bundle the report and
 * business assemblies from the site's bin folder into the returned zip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Net.Http;
using System.Web;

using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
	using Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao;
	
	[RoutePrefix("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao")]
	[Breeze.WebApi2.BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoController : ApiController
	{
        /// <summary>
        /// Cell ceiling (rows times browsable columns) for the single-shot Excel export; at or
        /// above it the paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

		#region Controle de chamadas

		/// <summary>
		/// Stays null until the repository property is first read.
		/// </summary>
		private DataServiceRepository<LookUpTcsSistemaIntegracaoDomainService> _repository = null;
		private DataServiceRepository<LookUpTcsSistemaIntegracaoDomainService> repository
		{ 
			get 
			{ 
				if (_repository == null)
				{
                    // Built on first access and bound to the TcsSistemaIntegracao entity type;
                    // later reads on the same controller instance reuse it.
                    _repository = new DataServiceRepository<LookUpTcsSistemaIntegracaoDomainService>(typeof(TcsSistemaIntegracao));
                    
                    // Set before the getter first returns, so every use through this property sees
                    // a context with IsSecure switched on.
                    _repository.Context.IsSecure = true;
				}
				return _repository; 

			}
		}

		#endregion

		#region Métodos de invocação do serviço

		#region Default methods

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reports the full assembly names of this controller and of the domain service, plus
			// the model assembly name as given by the context.
			return new 
			{ 
				ControllerAssemblyInfo = typeof(BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoController).Assembly.FullName,
				ClientServiceInfo = typeof(LookUpTcsSistemaIntegracaoDomainService).Assembly.FullName,
				ModelAssemblyInfo = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] strTemp = repository.Context.GetClientDomains(erp);

			return strTemp;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] strTemp = repository.Context.GetClientService(erp);

			return strTemp;
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] strTemp = repository.Context.GetClientFactory(entityName, erp);

			return strTemp;
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] strTemp = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return strTemp;
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The full type name is the domain service's namespace plus the requested entity name.
			List<BeltaroEntityReferenceInfo> entityReferenceList = repository.Context.GetMetaDataObject(typeof(LookUpTcsSistemaIntegracaoDomainService).Namespace + "." + entityName, false, true);

			// With allComposition false only entries whose ClassName equals entityName are kept;
			// with true, every returned reference, including related ones, is passed back.
			return allComposition ? entityReferenceList : entityReferenceList.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Module name, controller route and action pattern, matching the pieces the authorize
			// attribute joins into its permission key.
			return new string[] { "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao", "BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service has no local services, so the call always throws.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// ReportExport resolves the template's full path; the template travels with the two
			// assemblies it needs.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		#endregion

		/// <summary>
		/// Each query action below runs the authorize attribute, which checks the permission for
		/// this controller and the current action name.
		/// </summary>
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("GetTcsSistemaIntegracao")]
		[HttpGet]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracao()
		{
			// Returned unexecuted, so query options can still be composed onto it before it runs.
			return repository.Context.GetTcsSistemaIntegracao();
		}

		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("GetTcsSistemaIntegracaoNoAssociations")]
		[HttpGet]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoNoAssociations()
		{
			return repository.Context.GetTcsSistemaIntegracaoNoAssociations();
		}

		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("GetTcsSistemaIntegracaoByEntitySearch")]
		[HttpGet]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearch(string jEntitySearch)
		{
			// The parsed search string and the raw JSON are both handed to the context.
			string strTEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsSistemaIntegracao), jEntitySearch);
			return repository.Context.GetTcsSistemaIntegracaoByEntitySearch(strTEntitySearch, jEntitySearch);
		}

		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("GetTcsSistemaIntegracaoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			string strTEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsSistemaIntegracao), jEntitySearch);
			return repository.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(strTEntitySearch, jEntitySearch);
		}


		[Route("GetTcsSistemaIntegracaoToExcel")]
		[HttpPost]
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		public string GetTcsSistemaIntegracaoToExcel(string[] parameters)
		{
			// Expects at least three elements; a shorter array throws IndexOutOfRangeException
			// here or below.
			string jEntitySearch = parameters[0];
			string jQueryExpression = parameters[1];
			string propertiesRequired = parameters[2];
			// Keys are property names to show; a non-empty value becomes that column's caption.
			Dictionary<string, string> propertiesRequiredDictionary = propertiesRequired.ConvertToDictionary();

			// translate json entitySearch to TEntitySearch
			string strTEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsSistemaIntegracao), jEntitySearch);

			// busca
            var objecList = repository.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(strTEntitySearch, jEntitySearch).OrderBy("IdSistemaIntegracao asc");

			// busca metadados
			List<BeltaroEntityReferenceInfo> entityReferenceList = repository.Context.GetMetaDataObject(typeof(TcsSistemaIntegracao).ToString(), false, false);

			// caso haja propriedades selecionadas, altera metadados
			if (propertiesRequiredDictionary.Count > 0)
			{
				// Only the first metadata entry is rewritten, so the list must not be empty.
				foreach (PropertyDefinitions propertyDefinitions in entityReferenceList[0].Properties)
				{
					// Any property not named in the selection becomes hidden.
					propertyDefinitions.IsBrowsable = propertiesRequiredDictionary.ContainsKey(propertyDefinitions.Name);
					
                    // An empty value keeps the existing caption.
                    if(propertyDefinitions.IsBrowsable && !propertiesRequiredDictionary[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = propertiesRequiredDictionary[propertyDefinitions.Name];

					// Column order follows the selection: with keys enumerated as A then B, A gets
					// 0, B gets 1, and hidden columns get -1.
					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(propertiesRequiredDictionary.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			// Count() runs its own query before the export enumerates the rows again. Example:
			// 50,000 rows with 20 browsable columns is 1,000,000 cells, below 2,300,000, so the
			// single-shot export runs; 100,000 rows with 23 columns is exactly 2,300,000, not
			// below, so the paginated export runs.
			string excelBase64;

			// direct Excel export is limited by the number of cells (rows x visible columns)
			// because of the OOM Shared Strings problem; above the limit a paginated export is used
			if (objecList.Count() * entityReferenceList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = objecList, Metadata = entityReferenceList.First(), JExpressionTranslated = jQueryExpression }));
			else
				excelBase64 = ExcelExportPagination<TcsSistemaIntegracao>.CreateExcelDocumentFileMapPath("TcsSistemaIntegracao", new ExcelExportPagination<TcsSistemaIntegracao>.EntitiesToExport { Entities = objecList, Metadata = entityReferenceList.First(), JExpressionTranslated = jQueryExpression });

			return excelBase64;
		}

		[Route("GetTcsSistemaIntegracaoToReportXml")]
		[HttpPost]
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		public string GetTcsSistemaIntegracaoToReportXml(string[] parameters)
		{
			// Expects six elements; the sixth must parse with Convert.ToBoolean ("true" or
			// "false", any case), otherwise FormatException is thrown.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jQueryExpression = parameters[2];
			string propertiesRequired = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propertiesRequiredDictionary = propertiesRequired.ConvertToDictionary();

			// translate json entitySearch to TEntitySearch
			string strTEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsSistemaIntegracao), jEntitySearch);

			// busca
			IQueryable<TcsSistemaIntegracao> query = repository.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(strTEntitySearch, jEntitySearch);

			// busca metadados
			List<BeltaroEntityReferenceInfo> entityReferenceList = repository.Context.GetMetaDataObject(typeof(TcsSistemaIntegracao).ToString(), true, false);

			// caso haja propriedades selecionadas, altera metadados
			if (propertiesRequiredDictionary.Count > 0)
			{
				// Same column rewrite as the Excel export, applied to metadata fetched with the
				// first flag set to true.
				foreach (PropertyDefinitions propertyDefinitions in entityReferenceList[0].Properties)
				{
					propertyDefinitions.IsBrowsable = propertiesRequiredDictionary.ContainsKey(propertyDefinitions.Name);

					if (propertyDefinitions.IsBrowsable && !propertiesRequiredDictionary[propertyDefinitions.Name].IsNullOrEmpty())
						propertyDefinitions.Caption = propertiesRequiredDictionary[propertyDefinitions.Name];

					propertyDefinitions.Order = propertyDefinitions.IsBrowsable ? Array.IndexOf(propertiesRequiredDictionary.Keys.ToArray(), propertyDefinitions.Name) : -1;
				}
			}

			// The zip holds the generated report definition plus the two assemblies its data
			// source lives in.
			BeltaroZip zip = new BeltaroZip();
			// The entry is named after reportName with a .trdx extension; its data source names a
			// type in the Reports assembly added just below.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = entityReferenceList.First(),
				DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.LookUpTcsSistemaIntegracaoDataSource",
				DataSourceObject = "GetTcsSistemaIntegracao",
				JExpressionTranslated = jQueryExpression,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// Without these assemblies the DataSourceFullName type in the report could not be
			// loaded by whoever opens the zip.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}


		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("GetSampleTcsSistemaIntegracao")]
        [HttpGet]
        public IQueryable<TcsSistemaIntegracao> GetSampleTcsSistemaIntegracao(string details)
        {
            // Takes the first 100 rows in whatever order the query yields and materializes them,
            // so any later query operators run in memory over at most 100 items.
            List<TcsSistemaIntegracao> list = this.repository.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(null, "").Take(100).ToList<TcsSistemaIntegracao>();
            return list.AsQueryable<TcsSistemaIntegracao>();
        }
		#endregion

		#region Métodos SaveChanges, metodos 'Post' para o serviço reconhecer o Request como desta natureza

		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
		{
			// Breeze applies the whole save bundle through the repository and returns the saved
			// entities and key mappings.
			Breeze.ContextProvider.SaveResult saveResult = this.repository.SaveChanges(saveBundle);

			// The context is disposed only after the result has been captured, since the result is
			// still returned afterwards.
			this.repository.Context.Dispose();

			return saveResult;
		}
#endregion
	}
}
