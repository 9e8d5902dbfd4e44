/*
 * Serves the EstoqueView domain to Breeze clients over attribute routes. It covers assembly and
 * client metadata, domain value lists, report packages, lookups, searches, Excel and report
 * exports for LjEtlProcessoCalculaEstoque, and saves. Every data action goes through one lazily
 * created repository whose context is flagged secure. Most data actions also carry the service's
 * authorize attribute, which checks a key built from the action name. The export actions rewrite
 * the entity metadata in place from a client column list before handing it to the exporters.
 */
using Beltaro.LinqExtensions.Dynamic;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.Calculo.BV.Domains;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Transactions;
using System.Web.Http;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroOperacionalEstoqueCalculoEstoqueView")]
	[BreezeController]
	public class BeltaroOperacionalEstoqueCalculoEstoqueViewController : ApiController
	{
		public BeltaroOperacionalEstoqueCalculoEstoqueViewController()
		{
		}

		#region Declarações
	
		/// <summary>
		/// This is the limit on rows times visible columns. Below it the Excel file is built in one
		/// call; at or above it the paginated exporter is used. Example: 100,000 rows × 23 visible
		/// columns = 2,300,000 is not below the limit, so that export goes to pagination.
		/// </summary>
		const int maxObjectExcelReturned = 2300000;
		DataServiceRepository<EstoqueViewDomainService> _repository = null;
		/// <summary>
		/// Built on first access. Web API creates a controller instance per request by default, so
		/// each request gets its own repository. The repository is given the one entity type of
		/// this service, and IsSecure is set before any query can run.
		/// </summary>
		private DataServiceRepository<EstoqueViewDomainService> repository
		{
			get
			{
				if(_repository == null)
				{
					_repository = new DataServiceRepository<EstoqueViewDomainService>(new Type[]{typeof (LjEtlProcessoCalculaEstoque) });
					this._repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}
		
		#endregion
		
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reading repository here creates the repository if this is its first use in the
			// request, because the model assembly name comes from its context.
			return new {serviceAssembly = typeof(BeltaroOperacionalEstoqueCalculoEstoqueViewController).Assembly.FullName, domainAssembly = typeof(EstoqueViewDomainService).Assembly.FullName, modelAssembly = this.repository.Context.GetModelAssemblyName()};
		}

		/// <summary>
		/// This action and the next three pass the erp flag and any entity name unchanged to the
		/// context and add no logic of their own.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var clientDomains = this.repository.Context.GetClientDomains(erp);

			return clientDomains;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var clientService = this.repository.Context.GetClientService(erp);
			return clientService;
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var clientFactory = this.repository.Context.GetClientFactory(entityName, erp);

			return clientFactory;
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var clientFactory = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return clientFactory;
		}
		
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// entityName is appended to the EstoqueView namespace. With the default empty name,
			// the context receives the namespace followed by a bare dot.
			var ret = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView." + entityName, false, true);

			// When allComposition is false, only entries whose ClassName equals entityName are
			// kept. With an empty entityName, that keeps only entries whose ClassName is empty.
			return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// These are the same domain and service names that the authorize attribute joins with
			// '#'. controllerPath holds the literal text ActionName where the attribute puts the
			// real action name.
			var domainName = "Beltaro.Operacional.Estoque.Calculo.BV";
			var serviceName = "BeltaroOperacionalEstoqueCalculoEstoqueView";
			var controllerPath = "BeltaroOperacionalEstoqueCalculoEstoqueView/ActionName";
			
			return new string[]{domainName, serviceName, controllerPath};
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities() //Somente para service do tipo 'LocalServices' - Não vai ser implementado pois talvez não ouve necessidade de utilizar
		{
			// Always throws, so any call to this route ends in an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Zips the template path resolved by ReportExport together with the reports assembly
			// and the domain assembly from the site's bin folder, and returns the zip as Base64.
			// MapPath goes through HttpContext.Current, so this needs a live ASP.NET request.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV.Reports" + ".dll"));

			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV" + ".dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Builds the same zip as GetTemplateReport without the template, holding only the two
			// assemblies.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV.Reports" + ".dll"));

			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV" + ".dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		#region GetAllLookUpLjvLoja - Views

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.repository.Context.GetAllLookUpLjvLoja();
		}

			
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			//Chamada deve ser utilizada nos controllers de Domains que utilizam o campo referente a entitysearch
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			// This uses the two-argument parse overload with true, not the typed five-argument
			// form used for LjEtlProcessoCalculaEstoque. propertyName goes to the context next to
			// the parsed search.
			return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entitySearch);
		}
		#endregion

		#region GetAllLookUpTbcFilial - Views

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetAllLookUpTbcFilial")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return this.repository.Context.GetAllLookUpTbcFilial();
		}

			
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			//Chamada deve ser utilizada nos controllers de Domains que utilizam o campo referente a entitysearch
			var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return this.repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, entitySearch);
		}
		#endregion

		#region Retorno entidades Propriedades

		[Route("GetBmEntityProperties")]
		[HttpGet]
		//Retorna as propriedades de entidades do banco de dados para utilização no webgrid
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#endregion

		#region GetLjEtlProcessoCalculaEstoque
		
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoque")]
		[HttpGet]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoque()
		{
			return this.repository.Context.GetLjEtlProcessoCalculaEstoque();
		}

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueNoAssociations")]
		[HttpGet]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueNoAssociations()
		{
			return this.repository.Context.GetLjEtlProcessoCalculaEstoqueNoAssociations();
		}

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueByEntitySearch")]
		[HttpGet]
		//Chamada deve ser utilizada nos controllers de Domains que utilizam referência a outras entidades através de propriedades ICollection<T>, fazendo referência ao pai das propriedades que sejam do tipo navegação.
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearch(string jEntitySearch)
		{		
			// The JSON is parsed against the LjEtlProcessoCalculaEstoque type with all three flags
			// false. The raw JSON is also passed to the context beside the parsed search.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearch(entitySearch, jEntitySearch);
		}
		
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations")]
		[HttpGet]
		//Chamada deve ser utilizada nos controllers de Domains que utilizam referência a outras entidades através de propriedades ICollection<T>, fazendo referência ao pai das propriedades que sejam do tipo navegação.
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(string jEntitySearch)
		{		
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitySearch, false, false, false);
			return this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueToExcel")]
		[HttpPost]
		public string GetLjEtlProcessoCalculaEstoqueToExcel(string[] parameters)
		{
			// The array must hold at least three entries in this order: search JSON, translated
			// expression and column list. A shorter array throws IndexOutOfRangeException.
			string jEntitysearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jColumns = parameters[2];

			// ConvertToDictionary splits the column text using ',', '[', ':' and ']' as
			// delimiters. The code below reads the keys as property names and the values as
			// optional captions.
			var columns = jColumns.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitysearch, false, false, false);
			var entities = this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(entitySearch, jEntitysearch);
			// Rows are ordered ascending by IdEtlProcessoCalculaEstoque so the export has a fixed
			// row order whatever order the search yields.
			entities = entities.OrderBy("IdEtlProcessoCalculaEstoque asc");

			var metadatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView." + "LjEtlProcessoCalculaEstoque", false, false);
			// With an empty column list, the metadata keeps its own IsBrowsable, Caption and Order
			// values. Otherwise every property is reset: it is visible only if listed, and its
			// caption is replaced only when the list gives a non-empty one.
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions property in metadatas[0].Properties)
				{
					property.IsBrowsable = columns.ContainsKey(property.Name);

					if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
						property.Caption = columns[property.Name];

					// Order is the property's position among the listed keys. Example: if the keys
					// are Status then Id, Status gets Order 0 and Id gets Order 1, while an
					// unlisted property gets IsBrowsable false and Order -1.
					property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray<string>(), property.Name) : -1;
				}
			}

			string base64;
			// Count() runs the filtered query to size the export. Example: 50,000 rows × 10
			// visible columns = 500,000, which is under the limit, so the in-memory export is
			// used. The paginated branch returns its string as is, while this branch
			// Base64-encodes the bytes.
			if ((entities.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned))
				base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{new ExcelExport.EntitiesToExport{Entities = entities, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated}}));
			else
				base64 = ExcelExportPagination<LjEtlProcessoCalculaEstoque>.CreateExcelDocumentFileMapPath(nameof(LjEtlProcessoCalculaEstoque), new ExcelExportPagination<LjEtlProcessoCalculaEstoque>.EntitiesToExport[]{new ExcelExportPagination<LjEtlProcessoCalculaEstoque>.EntitiesToExport{Entities = entities, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated}});

			return base64;
		}

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueToReportXml")]
		[HttpPost]		
		public string GetLjEtlProcessoCalculaEstoqueToReportXml(string[] parameters)
		{		
			// The array must hold six entries in order: report name, search JSON, translated
			// expression, column list, service bus URL and media flag. The last entry must read
			// "True" or "False" in any case, or Convert.ToBoolean throws FormatException.
			string reportName = parameters[0];
			string jEntitysearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string media = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// The fourth entry, media, is split into the column dictionary with the same
			// delimiters as the Excel export.
			var columns = media.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitysearch, false, false, false);
			// Unlike the Excel export, no ordering is applied. entities is not passed to
			// CreateXmlReport; the report definition gets the search JSON, the data-source type
			// and the method name GetLjEtlProcessoCalculaEstoque.
			var entities = this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(entitySearch, jEntitysearch);
			
			// Metadata is read here with true as the second argument, whereas the Excel export
			// passes false. Only the first element is used in both.
			var metadatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView." + "LjEtlProcessoCalculaEstoque", true, false);
			if (columns.Count > 0)
			{
				foreach (PropertyDefinitions property in metadatas[0].Properties)
				{
					property.IsBrowsable = columns.ContainsKey(property.Name);

					if (property.IsBrowsable && !columns[property.Name].IsNullOrEmpty())
						property.Caption = columns[property.Name];

					property.Order = property.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray<string>(), property.Name) : -1;
				}
			}
			var beltaroZip = new BeltaroZip();
			// The report XML is stored in the zip as reportName.trdx, next to the same two
			// assemblies that GetReportDataSource ships.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ReportName = reportName, Metadata= metadatas.First(), DataSourceAssembly = "Beltaro.Operacional.Estoque.Calculo.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Estoque.Calculo.BV.Reports.EstoqueViewDataSource", DataSourceObject = "GetLjEtlProcessoCalculaEstoque", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitysearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV.Reports" + ".dll"));

			beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.Calculo.BV" + ".dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}
		
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetSampleLjEtlProcessoCalculaEstoque")]
		[HttpGet]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetSampleLjEtlProcessoCalculaEstoque(string details)
		{
			// Runs an unfiltered search with a null search and empty JSON, and materializes at
			// most 100 rows in whatever order the query yields. AsQueryable then wraps an
			// in-memory list rather than a database query.
			List<LjEtlProcessoCalculaEstoque> samples = this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
			
			return samples.AsQueryable();
		}
		
		[Route("AddLjEtlProcessoCalculaEstoqueEntitySearchId")]
		[HttpPost]
		//Chamada deve ser utilizada nos controllers de Domains que utilizam referência a outras entidades através de propriedades ICollection<T>, fazendo referência ao pai das propriedades que sejam do tipo navegação.
		public Guid AddLjEtlProcessoCalculaEstoqueEntitySearchId(string[] jEntitySearch)
		{		
			// Only the first array entry is read. The parsed search and its JSON are stored
			// through UserServiceHelper, and the Guid returned is what the caller gets back.
			return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitySearch[0], false, false, false), jEntitySearch[0]);
		}

		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("GetLjEtlProcessoCalculaEstoqueByEntitySearchIdNoAssociations")]
		[HttpGet]
		//Chamada deve ser utilizada nos controllers de Domains que utilizam referência a outras entidades através de propriedades ICollection<T>, fazendo referência ao pai das propriedades que sejam do tipo navegação.
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Takes an id rather than search JSON, matching the Guid that
			// AddLjEtlProcessoCalculaEstoqueEntitySearchId returns.
			return this.repository.Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		
		#endregion

		#region SaveChanges
		
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		//Salvando alterações
		public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
		{
			// The Breeze save bundle is applied through the repository, and its context is
			// disposed as soon as the save returns. The lazy getter only checks _repository for
			// null and does not rebuild the context, so nothing after this point may use
			// repository.Context.
			var saveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();

			return saveResult;
		}

		#endregion
	}
}
