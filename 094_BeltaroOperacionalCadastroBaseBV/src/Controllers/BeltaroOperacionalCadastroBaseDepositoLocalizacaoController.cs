/*
 * Serves StkLocalizacao records over Breeze Web API. It offers metadata and client-script queries,
 * lookups of deposits and parent locations, filtered queries, Excel and report exports, and saving
 * changes. Data calls go through one lazily built repository whose context is marked secure, and
 * that repository is shared by every action run on the same controller instance. Filtered actions
 * parse a JSON entity-search string with EntitySearch.ParseFromJEntitySearch. The main entity
 * queries receive both the parsed search and the raw string. Report actions return base64 zip
 * archives that bundle files from the site's bin folder, and SaveChanges disposes the context once
 * the save finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
 
using System.Linq;

using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.DataService;

using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route is prefixed with BeltaroOperacionalCadastroBaseDepositoLocalizacao and passes
	/// the class-level basic-auth filter. The per-action authorize attribute is only on the data,
	/// export and save actions. Metadata, domain and report-template routes rely on the class
	/// filter alone.
	/// </summary>
	[BreezeController, RoutePrefix("BeltaroOperacionalCadastroBaseDepositoLocalizacao"), ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalCadastroBaseDepositoLocalizacaoController : System.Web.Http.ApiController
	{
		
		// Globais
		private const string namespace_domain = "Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao";
		/// <summary>
		/// Limits the in-memory Excel export, measured as row count times visible column count. For
		/// example, 10,000 rows × 20 columns = 200,000, which is below the limit, so the file is
		/// built in memory.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Stays null until the repository property is first read, so actions that never touch data
		/// do not create it.
		/// </summary>
		private DataServiceRepository<DepositoLocalizacaoDomainService> _repository = null;
		private DataServiceRepository<DepositoLocalizacaoDomainService> repository 
		{
			get
			{
				if( _repository == null ){
					// StkLocalizacao is the only entity type registered with this repository.
					_repository = new DataServiceRepository<DepositoLocalizacaoDomainService>(new Type[] { typeof( StkLocalizacao ) }); 
					// Set once, at creation, so every action sees a context that is already marked
					// secure.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		
		
		[Route("AssemblyInfo"), HttpGet]
		public object AssemblyInfo()
		{
			// Reading repository here creates the repository if it does not exist yet.
			return new { 
				Version = typeof(BeltaroOperacionalCadastroBaseDepositoLocalizacaoController).Assembly.FullName,
				Version_Model = typeof(DepositoLocalizacaoDomainService).Assembly.FullName,
				Version_ErpContext = repository.Context.GetModelAssemblyName(),
			};
		}


		/// <summary>
		/// This action and the three below forward their arguments unchanged to the context. The
		/// erp flag defaults to false.
		/// </summary>
		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to namespace_domain, so the default empty name produces
			// a key ending in a dot.
			var result = repository.Context.GetMetaDataObject(namespace_domain + "." + entityName, false, true);

			// Without allComposition, only entries whose ClassName exactly equals entityName are
			// kept. With the default empty name, only entries with an empty ClassName survive the
			// filter.
			if (allComposition)
				return result;
			else 
				return result.Where( e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			// These are the three values the authorize attribute formats into its key: module,
			// controller, and controller/action.
			return new string[] {"Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseDepositoLocalizacao", "BeltaroOperacionalCadastroBaseDepositoLocalizacao/ActionName"};
		}

		
		
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			// Always throws, whatever the request.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		





		// --- Impressão de relatórios ---

		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{		
			// The zip holds the template resolved from reportPath plus the two assemblies. It is
			// returned as base64 so it fits in a string response.
			BeltaroZip lz = new BeltaroZip();
			lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));

			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
										
			return Convert.ToBase64String( lz.GetZipBytes() );
		}

		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{	
			// Same bundle as GetTemplateReport, but without a report template.
			BeltaroZip lz = new BeltaroZip();
			
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
			
			return Convert.ToBase64String( lz.GetZipBytes() );
		}
		
		// --

		
		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Beltaro.Operacional.CadastroBase.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}		

		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Beltaro.Operacional.CadastroBase.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}

		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetAllLookUpStkDeposito"), HttpGet]
		public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
		{
			return repository.Context.GetAllLookUpStkDeposito();
		}
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetLookUpStkDepositoByEntitySearch"), HttpGet]
		public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup searches are parsed without an entity type, passing true as the second
			// argument. The StkLocalizacao searches below pass typeof(StkLocalizacao) instead.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch,true);
			return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, entitySearch);
		}
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetAllLookUpLocalizacaoSuperior"), HttpGet]
		public IQueryable<LookUpLocalizacaoSuperior> GetAllLookUpLocalizacaoSuperior()
		{
			return repository.Context.GetAllLookUpLocalizacaoSuperior();
		}
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetLookUpLocalizacaoSuperiorByEntitySearch"), HttpGet]
		public IQueryable<LookUpLocalizacaoSuperior> GetLookUpLocalizacaoSuperiorByEntitySearch(string propertyName, string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch,true);
			return repository.Context.GetLookUpLocalizacaoSuperiorByEntitySearch(propertyName, entitySearch);
		}
		

		[Route("GetBmEntityProperties"), HttpGet]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		
		
		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetStkLocalizacao"), HttpGet]
		public IQueryable<StkLocalizacao> GetStkLocalizacao()
		{
			return repository.Context.GetStkLocalizacao();
		}

		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetStkLocalizacaoNoAssociations"), HttpGet]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoNoAssociations()
		{
			return repository.Context.GetStkLocalizacaoNoAssociations();
		}

		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetStkLocalizacaoByEntitySearch"), HttpGet]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearch(string jEntitySearch)
		{
			// The parsed search and the original JSON string are both handed to the context.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkLocalizacao), jEntitySearch);
			return repository.Context.GetStkLocalizacaoByEntitySearch(entitySearch, jEntitySearch);
		}

		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, Route("GetStkLocalizacaoByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkLocalizacao), jEntitySearch);
			return repository.Context.GetStkLocalizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}
		
		[Route("GetStkLocalizacaoToExcel"), BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, HttpPost]
		public string GetStkLocalizacaoToExcel(string[] parameters) {
			// Arguments are positional: [0] search JSON, [1] translated expression, [2] column
			// definitions. An array with fewer than three elements throws
			// IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyDefinitions = parameters[2];
			
			// The definitions are split on the ',', '[', ':' and ']' separators into pairs. Each
			// key is matched against property names and each value is used as a caption.
			Dictionary<string, string> listPropertyDefinitions = jPropertyDefinitions.ConvertToDictionary(",", "[", ":", "]");
			
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkLocalizacao), jEntitySearch);
			var query = repository.Context.GetStkLocalizacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);


			// Uses a dynamic LINQ string so exported rows come out in ascending key order.
			var queryOrderby = query.OrderBy( "IdStkLocalizacao asc" );		

			var metaData = repository.Context.GetMetaDataObject( namespace_domain + ".StkLocalizacao");

			// With an empty definition list, the metadata is left as returned, so its own
			// IsBrowsable flags choose the columns.
			if( listPropertyDefinitions.Count > 0)
			{
				foreach (PropertyDefinitions property in metaData[0].Properties)
				{	
					// Any property missing from the list is hidden.
					property.IsBrowsable = listPropertyDefinitions.ContainsKey(property.Name); 
					// A listed property with an empty caption keeps the caption from the metadata.
					if(property.IsBrowsable && !listPropertyDefinitions[property.Name].IsNullOrEmpty() )
						property.Caption = listPropertyDefinitions[property.Name];

					// A visible column's order is its position among the dictionary keys, and
					// hidden columns get -1. For example, keys [Codigo, Descricao] give Codigo 0
					// and Descricao 1.
					property.Order = property.IsBrowsable ? Array.IndexOf(listPropertyDefinitions.Keys.ToArray(), property.Name) : -1;
				}
			}
			
			// The Count() call runs the query once just for this size check, and the exporter then
			// enumerates it again. For example, 50,000 rows × 50 visible columns = 2,500,000,
			// which is not below 2,300,000. That case takes the paginated branch, whose string
			// result is returned as is rather than base64-encoded here.
			return (
					(queryOrderby.Count() * metaData[0].Properties.Count( p => p.IsBrowsable ) < maxObjectExcelReturned) ?
					Convert.ToBase64String(
						ExcelExport.CreateExcelDocumentFile(
							new ExcelExport.EntitiesToExport[] { 
								new ExcelExport.EntitiesToExport(){Entities = queryOrderby, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated} 
							}
						)
					)
					:
					ExcelExportPagination<StkLocalizacao>.CreateExcelDocumentFileMapPath(
						"StkLocalizacao",
						new ExcelExportPagination<StkLocalizacao>.EntitiesToExport[] { 
							new ExcelExportPagination<StkLocalizacao>.EntitiesToExport(){Entities = queryOrderby, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated} 
						}
					)
			);
		}

		[Route("GetStkLocalizacaoToReportXml"), BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, HttpPost]
		public string GetStkLocalizacaoToReportXml(string[] parameters) {
			// Six positional arguments are expected, ending with the service bus URL and the media
			// flag.
			var reportName = parameters[0];
			var jExpressionQuery = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyDefinitions = parameters[3];
			var serviceBusUrl = parameters[4];			
			// Convert.ToBoolean accepts "True" or "False" in any case and treats null as false.
			// Any other text throws FormatException.
			var hasMedia = Convert.ToBoolean(parameters[5]);	

			
			Dictionary<string, string> listPropertyDefinitions = jPropertyDefinitions.ConvertToDictionary(",", "[", ":", "]");
						
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkLocalizacao), jExpressionQuery);
			var query = repository.Context.GetStkLocalizacaoByEntitySearchNoAssociations(entitySearch, jExpressionQuery);

			
			// Unlike the Excel export, this passes true as the second argument when reading the
			// metadata.
			var metaData = repository.Context.GetMetaDataObject( namespace_domain + ".StkLocalizacao", true);

			
			if( listPropertyDefinitions.Count > 0)
			{
				foreach (PropertyDefinitions property in metaData[0].Properties)
				{	
					property.IsBrowsable = listPropertyDefinitions.ContainsKey(property.Name); 
					if(property.IsBrowsable && !listPropertyDefinitions[property.Name].IsNullOrEmpty() )
						property.Caption = listPropertyDefinitions[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(listPropertyDefinitions.Keys.ToArray(), property.Name) : -1;
				}
			}			

			BeltaroZip lz = new BeltaroZip();
			
			// The generated definition is stored as reportName.trdx. It names
			// DepositoLocalizacaoDataSource.GetStkLocalizacao in the Reports assembly as its data
			// source and carries the query JSON, translated expression and service bus URL.
			lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport() {
						ReportName = reportName,
						Metadata = metaData.First(),
						DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
						DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports" + ".DepositoLocalizacaoDataSource",
						DataSourceObject = "GetStkLocalizacao",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jExpressionQuery,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia,
					}
			));
			
			// The report and model assemblies are added next to the definition, as in the template
			// routes.
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
			lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
			
			return Convert.ToBase64String( lz.GetZipBytes() );
		}

		
		[Route("GetSampleStkLocalizacao"), BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize, HttpGet]
		public IQueryable<StkLocalizacao> GetSampleStkLocalizacao(string details)
		{			
			// With a null search and an empty JSON string, this takes the first 100 rows
			// unfiltered. ToList materialises them, so the returned queryable runs in memory.
			var list = repository.Context.GetStkLocalizacaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return list.AsQueryable();
		}

		// --

		[BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorize]
		[Route("SaveChanges"), HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle is applied, and the result is captured before the context is
			// disposed.
			var result = repository.SaveChanges(saveBundle);
			// Because the repository field is not reset, the disposed context stays cached on this
			// controller instance.
			repository.Context.Dispose();

			return result;
		}

	}

}
