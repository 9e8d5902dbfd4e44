/*
 * Serves a Breeze Web API for GalralioPedido records and their lookup lists, sending every data
 * call through one lazily built DataServiceRepository whose Context is a
 * ModalBuscaPedidosVinculoNFDomainService marked secure. Metadata and domain-value actions return
 * descriptive data. Query actions turn a JSON entity search into an expression the context runs.
 * The Excel and report exports reuse those same queries. Data actions carry the controller's
 * authorize attribute, whose permission key is built from the strings GetSecurityInfo returns.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web;
using Beltaro.Adm.NF.BV;using Beltaro.Adm.NF.BV.Domains;using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{	
	[System.Web.Http.RoutePrefix("BeltaroAdmNfModalBuscaPedidosVinculoNF")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfModalBuscaPedidosVinculoNFController : ApiController
	{
		/// <summary>
		/// Upper bound on cells (rows times browsable columns) for building the Excel file in
		/// memory. For example, 50,000 rows with 40 visible columns give 2,000,000 cells, which is
		/// under the limit; 50,000 rows with 50 columns give 2,500,000, which switches to the
		/// paginated exporter.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		#region Constructors
		
		public BeltaroAdmNfModalBuscaPedidosVinculoNFController() {}
		
		#endregion		
		#region Repository
		
		DataServiceRepository<ModalBuscaPedidosVinculoNFDomainService> _repository = null;
		
		DataServiceRepository<ModalBuscaPedidosVinculoNFDomainService> repository 
		{
			get 
			{ 
				if (this._repository == null)
				{
					// Registers GalralioPedido as the repository's entity type and marks the
					// context secure before any action uses it; every later read of the property
					// returns this same instance.
					this._repository = new DataServiceRepository<ModalBuscaPedidosVinculoNFDomainService>(new Type[] { typeof(GalralioPedido) });					
					this._repository.Context.IsSecure = true;
				}
				return this._repository; 
			}  
		}
 
		#endregion
 		#region Metodos Metadata
 

		[HttpGet]
		[Route("AssemblyInfo")]
        public object AssemblyInfo()
        {
            // Returns the full names of the assemblies holding this controller and the domain
            // service, plus the model assembly name supplied by the context.
            return new
            {
                WebServiceAssembly = Assembly.GetAssembly(this.GetType()).FullName,
                ContextAssembly = Assembly.GetAssembly(typeof(ModalBuscaPedidosVinculoNFDomainService)).FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }
 
		/// <summary>
		/// The erp flag is forwarded unchanged to the context, as in the three client-code actions
		/// that follow.
		/// </summary>
		[HttpGet]
		[Route("GetClientDomains")]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] code = this.repository.Context.GetClientDomains(erp);			
			return code;
		}
		
		[HttpGet()]
		[Route("GetClientService")]
		public string[] GetClientService(bool erp = false)
		{
			string[] code = this.repository.Context.GetClientService(erp);			
			return code;
		}
		
		[HttpGet()]
		[Route("GetClientFactory")]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] code = this.repository.Context.GetClientFactory(entityName, erp);			
			return code;
		}
		
		[HttpGet()]
		[Route("GetClientFactoryCustomEvents")]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{			
			string[] code = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);						
			return code;
		}
		
		[HttpGet]
		[Route("GetMetaData")]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The lookup uses the fully qualified name under the ModalBuscaPedidosVinculoNF
			// namespace, so entityName must be the bare class name, such as GalralioPedido.
			List<BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF." + entityName, false, true);

			if(allComposition)
				return metaData;
			
			// Unless allComposition is set, only entries whose ClassName equals entityName exactly
			// are kept; a name matching none yields an empty list, not an error.
			return metaData.Where(e => e.ClassName == entityName).ToList();
		}

		[HttpGet]
		[Route("GetSecurityInfo")]
		public string[] GetSecurityInfo()
        {
            // The authorize attribute joins these same module and service names as
            // module#service#service/action when it checks a call.
            return new string[3] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfModalBuscaPedidosVinculoNF", "BeltaroAdmNfModalBuscaPedidosVinculoNF/ActionName" };
        }

		[HttpGet]
		[Route("GetEntities")]
		public object[] GetEntities()
		{
			// Always throws, so every call to this route gets an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}		

		[HttpGet]
		[Route("GetTemplateReport")]
		public string GetTemplateReport(string reportPath)
		{
			// Bundles the template resolved from reportPath with the reports and main module
			// assemblies from the site's bin folder, and returns the zip as Base64;
			// GetReportDataSource below builds the same zip without the template.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
 			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
 			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		[HttpGet]
		[Route("GetReportDataSource")]
		public string GetReportDataSource()
		{
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
 			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		#endregion					
 		#region Domain Values Methods

		[HttpGet]
		[Route("GetDomainsInfo")]
		public string[] GetDomainsInfo(string domainNames)
		{
		 	return DomainHelper.GetDomainsInfo(domainNames);
		}
		
		[HttpGet]
		[Route("GetDomainValues")]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
		 	return DomainHelper.GetDomainValues(domainName);
		}

		#endregion
		#region Lookup Source: GalralioPedidoStatus		
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetAllLookUpGalralioPedidoStatus")]
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
		{
			return repository.Context.GetAllLookUpGalralioPedidoStatus();
		}
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
		{		
			// The raw JSON is parsed into an EntitySearch here and passed with propertyName to the
			// context; the other two ByEntitySearch lookups follow the same pattern.
			return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

 		#endregion
		#region Lookup Source: LojaVirtual		
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return repository.Context.GetAllLookUpLjvLoja();
		}
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{		
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

 		#endregion
		#region Lookup Source: Fornecedor		
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetAllLookUpTbcFornecedor")]
		[HttpGet]
		public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
		{
			return repository.Context.GetAllLookUpTbcFornecedor();
		}
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetLookUpTbcFornecedorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
		{		
			return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[HttpGet]
		[Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		 	// Unlike the lookups above, this action has no authorize attribute, so only the
		 	// class-level basic-authentication filter applies.
		 	return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		
 		#endregion
		#region Metodos Autoridade				
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetGalralioPedido")]
		[HttpGet]
		public IQueryable<GalralioPedido> GetGalralioPedido()
		{
			return repository.Context.GetGalralioPedido();
		}

		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetGalralioPedidoNoAssociations")]
		[HttpGet]
		public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
		{
			return repository.Context.GetGalralioPedidoNoAssociations();
		}

		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetGalralioPedidoByEntitySearch")]
		[HttpGet]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
		{
			// Converts the JSON search into an expression string for GalralioPedido; both the
			// expression and the original JSON go to the context. The NoAssociations variant below
			// does the same conversion.
			string jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
			return repository.Context.GetGalralioPedidoByEntitySearch(jExpression, jEntitySearch);
		}
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetGalralioPedidoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
		{
			string jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
			return repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(jExpression, jEntitySearch);
		}
	
		[Route("GetGalralioPedidoToExcel")]
		[HttpPost]		
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]		
		public string GetGalralioPedidoToExcel(string[] parameters)
		{
			// parameters is positional: search JSON, translated expression text, and the
			// visible-column list.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visibleColumns = parameters[2];
						
			// Keys are read below as property names and values as optional captions; a key's
			// position sets the column order.
			var browsableAndCaptions = visibleColumns.ConvertToDictionary(",", "[", ":", "]");
			string jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
			// Sorting by IdGalralioPedido ascending gives exported rows a fixed order; Count()
			// below issues its own query against this.
			var entities = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(jExpression, jEntitySearch).OrderBy("IdGalralioPedido asc");
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", false, false);

			// An empty column list leaves the metadata as loaded, so each property keeps its
			// default browsable flag, caption and order.
			if(browsableAndCaptions.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					// A property is shown only if its name is a key; a non-empty value replaces
					// its caption, while an empty one keeps the metadata caption.
					p.IsBrowsable = browsableAndCaptions.ContainsKey(p.Name);
					if(p.IsBrowsable && !browsableAndCaptions[p.Name].IsNullOrEmpty())	
						p.Caption = browsableAndCaptions[p.Name];
					// For example, keys X and IdGalralioPedido give IdGalralioPedido order 1, and
					// any unlisted property gets order -1.
					p.Order = p.IsBrowsable ? Array.IndexOf(browsableAndCaptions.Keys.ToArray(), p.Name) : -1;
				} 
			}
    		
			// Below the cell limit the workbook is built in memory and returned as Base64;
			// otherwise the paginated exporter, given the GalralioPedido name, produces the string
			// that is returned as is. metaData must have at least one entry.
			if((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] 
					{ 
						new ExcelExport.EntitiesToExport() 
						{ 
							Entities = entities, 
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated									 
						} 
					}));
			else
				return ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", new ExcelExportPagination<GalralioPedido>.EntitiesToExport[]
					{
						new ExcelExportPagination<GalralioPedido>.EntitiesToExport() 
						{ 
							Entities = entities, 
							Metadata = metaData.First(),
							JExpressionTranslated = jExpressionTranslated
						} 
					});
		}

		[Route("GetGalralioPedidoToReportXml")]
		[HttpPost]
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		public string GetGalralioPedidoToReportXml(string[] parameters)
		{
			// Six positional parameters; hasMedia goes through Convert.ToBoolean, so the text must
			// be True or False in any letter case (null gives false), or a FormatException is
			// thrown.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visibleColumns = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			var browsableAndCaptions = visibleColumns.ConvertToDictionary(",", "[", ":", "]");
			string jExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
			var entities = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(jExpression, jEntitySearch);
			List<BeltaroEntityReferenceInfo> metaData = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", true, false);
			
			if(browsableAndCaptions.Count > 0)
			{
				foreach (var p in metaData[0].Properties)
				{
					p.IsBrowsable = browsableAndCaptions.ContainsKey(p.Name);
					if(p.IsBrowsable && !browsableAndCaptions[p.Name].IsNullOrEmpty())
						p.Caption = browsableAndCaptions[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(browsableAndCaptions.Keys.ToArray(), p.Name) : -1;
				} 
			}
			
			// The zip holds the generated definition as reportName.trdx, whose data source is
			// GetGalralioPedido on ModalBuscaPedidosVinculoNFDataSource with the search and
			// service bus URL embedded, plus the same two assemblies as GetReportDataSource.
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
				{ 
					ReportName = reportName,
					Metadata = metaData.First(),
					DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
					DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ModalBuscaPedidosVinculoNFDataSource",
					DataSourceObject = "GetGalralioPedido",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
 			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("GetSampleGalralioPedido")]
		[HttpGet]
		public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
		{
			// With no expression and an empty search, the first 100 rows are loaded into a list
			// and wrapped back as a queryable, so the result lives in memory.
			List<GalralioPedido> entities = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();
				
			return entities.AsQueryable();
		}
		
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		[Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze applies the bundle through the repository cast to ContextProvider, and the
            // context is disposed before the result is returned.
            var result = ((ContextProvider)this.repository).SaveChanges(saveBundle, null);                                    
            this.repository.Context.Dispose();
            return result;
        }

		#endregion Metodos Autoridade #		
	}
}
