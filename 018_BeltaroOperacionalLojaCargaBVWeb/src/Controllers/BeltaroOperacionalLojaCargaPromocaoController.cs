/*
 * Exposes a Breeze-enabled ASP.NET Web API controller over a promotion domain service. Every
 * endpoint reaches data and metadata through the lazily built repository property, and its Context
 * does the actual querying. The first group returns assembly names, client-side domain and factory
 * scripts, metadata, domain values, and report assemblies packed as base64 zip text. Each entity
 * region then repeats one shape: full and association-free queries, JSON entity-search queries, an
 * Excel export, a report-definition export, a 100-row sample and a cached search. A cached search
 * is used in two calls: register it with AddXEntitySearchId, then pass the returned Guid to
 * GetXByEntitySearchIdNoAssociations.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.Http;
	using System.Runtime.CompilerServices;
	using Breeze.WebApi2;
	using Newtonsoft.Json;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.DataService;
	using Beltaro.Business.Tools;
	using Beltaro.LinqExtensions.Dynamic;

	using Beltaro.Operacional.Loja.Carga.BV;
	using Beltaro.Operacional.Loja.Carga.BV.Domains;
	using Beltaro.Operacional.Loja.Carga.BV.Promocao;
	
	[BreezeController]
	[RoutePrefix("BeltaroOperacionalLojaCargaPromocao")]
	public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
	{        
        /// <summary>
        /// Cell limit for building the Excel file in memory: the export multiplies the row count by
        /// the visible column count. For example, 50,000 rows × 46 columns = 2,300,000 is not below
        /// the limit, so that export takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Stays null until the repository property is first read.
		/// </summary>
		DataServiceRepository<PromocaoDomainService> _repository = null;
		/// <summary>
		/// Builds the repository on first access and reuses it for the rest of this controller
		/// instance. Web API creates a controller per request by default, so the repository usually
		/// lives for one request.
		/// </summary>
		DataServiceRepository<PromocaoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// The repository is constructed with the full list of entity classes its
					// context works with, including types that no endpoint in this class returns.
					_repository = new DataServiceRepository<PromocaoDomainService>(new Type[]{ 
						typeof(DocMultimidiaPromocao),
						typeof(LjvLoteBancoLoja),
						typeof(PrmPromocao),
						typeof(PrmPromocaoArtigoBrinde),
						typeof(PrmPromocaoBrindeTerceiro),
						typeof(PrmPromocaoEscalaValores),
						typeof(PrmPromocaoFiltroCep),
						typeof(PrmPromocaoFiltroLoja),
						typeof(PrmPromocaoFiltroOperacaoVenda),
						typeof(PrmPromocaoFiltroProduto),
						typeof(PrmPromocaoFiltroTipoPgto),
						typeof(PrmPromocaoGrupo),
						typeof(PrmPromocaoHierarquia),
						typeof(PrmPromocaoHorario),
						typeof(PrmPromocaoTag),
						typeof(PrmPromocaoTipoOferta),
						typeof(PrmPromocaoView),
					});
					// IsSecure is set immediately after construction, so every later use of
					// Context in this controller sees it already enabled.
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		#region "Métodos comuns do BevDataService Base"

		/// <summary>
		/// Lista com os assemblies da aplicação, assemblies do serviço de dados e assembly que contém o modelo
		/// </summary>
		[Route("AssemblyInfo")]        
        [HttpGet]
		public object AssemblyInfo()
		{
			// Serialized as an object with three fields: the full names of this controller's
			// assembly, the domain service's assembly, and the model assembly reported by the
			// context.
			return new
			{
				ClientAssemblyName = typeof(BeltaroOperacionalLojaCargaPromocaoController).Assembly.FullName,
				ServerAssemblyName = typeof(PromocaoDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName(),
			};
		}

		/// <summary>
		/// Obtenção dos algoritmos de domínio (regras de negócio de validação)
		/// de todas as entidades de um projeto de entidades de domínio
		/// (caso seja requisitado, também obtém os algoritmos de domínio 
		/// contidos no serviço de domínio)
		/// </summary>
		/// <param name="erp"></param>
		[Route("GetClientDomains")]        
        [HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// Passes the erp flag through unchanged, and it defaults to false when the query
			// string omits it.
			return repository.Context.GetClientDomains(erp);
		}
		
		/// <summary>
		/// Esses são os serviços de um projeto
		/// </summary>
		/// <param name="erp"></param>
		[Route("GetClientService")]        
        [HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}
		
		/// <summary>
		/// Obtenção de algoritmos de fábrica e validações customizadas
		/// (incluindo chamada de procedimento)
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="erp"></param>
		[Route("GetClientFactory")]        
        [HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		/// <summary>
		/// Obtenção dos algoritmos de domínio, definido ao fundo do algoritmo de fábrica
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="erp"></param>
		[Route("GetClientFactoryCustomEvents")]        
        [HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		/// <summary>
		/// Obtenção de um metadado de entidade e as referências com composição
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="allComposition"></param>
		[Route("GetMetaData")]        
        [HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Metadata is looked up by the fully qualified name, built by prefixing the promotion
			// namespace. With the default empty entityName, the name ends in a bare dot.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao." + entityName, false, true);
            // With allComposition, the whole list is returned, including composed references.
            // Otherwise only entries whose ClassName equals the short entityName are kept, e.g.
            // "PrmPromocao" keeps just that class's entry.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
		}
		
		/// <summary>
		/// Assembly/Service/Acao 
		/// de todas as roles existentes para serem exportadas
		/// </summary>
		[Route("GetSecurityInfo")]        
        [HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed values that do not depend on the request: the assembly, the service name, and
			// the service joined to the literal text ActionName with a slash.
			return new String[] { 
				"Beltaro.Operacional.Loja.Carga.BV",
				"BeltaroOperacionalLojaCargaPromocao",
				"BeltaroOperacionalLojaCargaPromocao" + "/" +
				"ActionName"
			};
		}
		
		/// <summary>
		/// Obtém as entidades espeficicadas
		/// </summary>
		[Route("GetEntities")]        
        [HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so every call to this route ends in an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Obtém o modelo do relatório em forma de array de bytes comprimidos
		/// </summary>
		/// <param name="reportPath"></param>
		[Route("GetTemplateReport")]        
        [HttpGet]        
		public string GetTemplateReport(string reportPath)
		{
			// Zips the requested report template with the two report assemblies and returns the
			// bytes as base64, so the package travels as a single JSON string.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			// MapPath resolves the bin folder through HttpContext.Current, so this only works on a
			// thread that has the current request context.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		/// <summary>
		/// Obtém o assembly do datasource do relatório em forma de array de bytes comprimidos 
		/// </summary>
		[Route("GetReportDataSource")]        
        [HttpGet]        
		public string GetReportDataSource()
		{
			// Same package as GetTemplateReport without a template file: only the two assemblies,
			// base64-encoded.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		/// <summary>
		/// Recupera as informações de um determinado domínio
		/// </summary>
		/// <param name="domainNames"></param>
		[Route("GetDomainsInfo")]        
        [HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
		    // Delegates directly to DomainHelper with the name string exactly as received.
		    return DomainHelper.GetDomainsInfo(domainNames);
		}
				
		/// <summary>
		/// Recupera os valores de um determinado domínio
		/// </summary>
		/// <param name="domainName"></param>
		[Route("GetDomainValues")]        
        [HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
		    // Delegates to DomainHelper; the dictionary it returns is sent back as a JSON object.
		    return DomainHelper.GetDomainValues(domainName);
		}
				

		/// <summary>
		/// Recupera os dados de propriedades de um determinado BmMetaData.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="parentDataPath"></param>
		[Route("GetBmEntityProperties")]        
        [HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
		    // Forwards both arguments to the context unchanged.
		    return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		
		#endregion
		
        #region "PrmPromocao"

		/// <summary>
		/// Obtém todas as entidades da classe [PrmPromocao].
		/// </summary>
		[Route("GetPrmPromocao")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetPrmPromocao()
		{
            // Returns an IQueryable, so the Breeze controller attribute can apply the request's
            // query options before the results are materialized.
            return repository.Context.GetPrmPromocao();
		}

		/// <summary>
		/// Obtém todas as entidades da classe [PrmPromocao] SEM as associações de composição.
		/// Inclusive enums e relações com tipos simples (Like String, Integer, DateTime,...)
		/// </summary>
		[Route("GetPrmPromocaoNoAssociations")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetPrmPromocaoNoAssociations()
		{
            // Same as GetPrmPromocao, but the context method returns the entities without their
            // composition associations.
            return repository.Context.GetPrmPromocaoNoAssociations();
		}

		/// <summary>
		/// Converts the JSON entity search into the search expression for PrmPromocao. Both the
		/// parsed expression and the raw JSON are passed to the context.
		/// </summary>
		[Route("GetPrmPromocaoByEntitySearch")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearch(string jEntitySearch)
		{
			var paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocao), jEntitySearch);
			return repository.Context.GetPrmPromocaoByEntitySearch(paramEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Same parsing as the previous endpoint; the context returns the matches without
		/// composition associations.
		/// </summary>
		[Route("GetPrmPromocaoByEntitySearchNoAssociations")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			var paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocao), jEntitySearch);
			return repository.Context.GetPrmPromocaoByEntitySearchNoAssociations(paramEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Gera um arquivo excel com os dados provenientes do parêmetro "expressão de consulta JQuery"
		/// </summary>
		/// <param name="parameters"></param>
		[Route("GetPrmPromocaoToExcel")]        
        [HttpPost]        
		public string GetPrmPromocaoToExcel(string[] parameters)
		{
		    // Positional body: 0 is the JSON query, 1 its translated text for the sheet, and 2 the
		    // alias list. An array shorter than three elements throws before anything is queried.
		    var jExpression = parameters[0];
		    var jExpressionTranslated = parameters[1];
		    var aliasProperties = parameters[2];

            // Maps property names to optional captions. When the result is empty, the metadata
            // below is left exactly as the context returned it.
            var ppCollection = aliasProperties.ConvertToDictionary();

			string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocao), jExpression);
			// Sorted by IdPromocao ascending through a dynamic LINQ string. The query runs later,
			// when Count and the exporter enumerate it.
			var entitiesToExport = repository.Context.GetPrmPromocaoByEntitySearchNoAssociations(paramEntitySearch, jExpression).OrderBy("IdPromocao asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao");
            if (ppCollection.Count > 0)
            {
				// Each property becomes visible only if its name is an alias key. Its caption is
				// replaced only when the alias is non-empty, and its order is the key's position.
				// For example, keys Nome (empty) and IdPromocao ("Código") give Nome order 0 with
				// its caption kept, IdPromocao order 1 captioned Código, and every other property
				// hidden with order -1.
				foreach (var property in metadata[0].Properties)
                {
					property.IsBrowsable = ppCollection.ContainsKey(property.Name);
					if (property.IsBrowsable && !ppCollection[property.Name].IsNullOrEmpty())
					    property.Caption = ppCollection[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(ppCollection.Keys.ToArray(), property.Name) : -1;
                }
            }

			// Count() runs a count query against the filtered search. Below the cell limit the
			// workbook bytes are built here and base64-encoded; otherwise the string produced by
			// the paginated exporter is returned, and its content is not base64 of bytes built in
			// this method.
			if (entitiesToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { 
                                     new ExcelExport.EntitiesToExport() {
						                Entities = entitiesToExport,
						                Metadata = metadata.First(),
                                        JExpressionTranslated = jExpressionTranslated
                                        }}));
			else
			    return ExcelExportPagination<PrmPromocao>.CreateExcelDocumentFileMapPath("PrmPromocao", 
				                                   new ExcelExportPagination<PrmPromocao>.EntitiesToExport[] { 
                                     new ExcelExportPagination<PrmPromocao>.EntitiesToExport() {
						                Entities = entitiesToExport,
						                Metadata = metadata.First(),
                                        JExpressionTranslated = jExpressionTranslated
                                        }});
        }




		[Route("GetPrmPromocaoToReportXml")]        
        [HttpPost]        
		public string GetPrmPromocaoToReportXml(string[] parameters)
		{
		    // Six positional parameters. The last one goes through Convert.ToBoolean, which
		    // accepts true or false in any letter case, gives false for null, and throws
		    // FormatException for any other text.
		    var reportName = parameters[0];
		    var jExpression = parameters[1];
		    var jExpressionTranslated = parameters[2];
		    var aliasProperties = parameters[3];
		    var serviceBusUrl = parameters[4];
		    var hasMedia = Convert.ToBoolean(parameters[5]);

		    var ppCollection = aliasProperties.ConvertToDictionary();
			
			string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocao), jExpression);
			// Unlike the Excel export, no ordering is applied here.
			var entitiesToExport = repository.Context.GetPrmPromocaoByEntitySearchNoAssociations(paramEntitySearch, jExpression);
			// Metadata is requested with a second argument of true, which the Excel export does
			// not pass. The alias loop below mutates this fresh result in the same way.
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao", true);
            if (ppCollection.Count > 0)
            {
				foreach (var property in metadata[0].Properties)
                {
					property.IsBrowsable = ppCollection.ContainsKey(property.Name);
					if (property.IsBrowsable && !ppCollection[property.Name].IsNullOrEmpty())
					    property.Caption = ppCollection[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(ppCollection.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// The zip holds one entry named after the report with a .trdx extension, containing
			// the generated XML, plus the two report assemblies. The data source fields name the
			// class and member the report definition refers to, together with the query, the
			// service bus URL and the media flag.
			var zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", 
			    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				    ReportName = reportName,
		            Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                    DataSourceObject = "GetPrmPromocao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
				}));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		



		[Route("GetSamplePrmPromocao")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetSamplePrmPromocao(string details)
		{
			// Calls the search with a null expression and empty JSON, keeps the first 100 rows and
			// materializes them. Breeze query options then apply in memory to at most those 100
			// entities.
			var entities = repository.Context.GetPrmPromocaoByEntitySearchNoAssociations(null, "").Take(100).ToList(); 
			return entities.AsQueryable();
		}
		
		/// <summary>
		/// Step one of a cached search: only the first array element is read. After parsing it for
		/// PrmPromocao, it is stored through UserServiceHelper, which returns the Guid that the
		/// ById endpoint expects.
		/// </summary>
		[Route("AddPrmPromocaoEntitySearchId")]        
        [HttpPost]        
		public Guid AddPrmPromocaoEntitySearchId(string[] jEntitySearch)
		{
			string jEntitySearchParam = jEntitySearch[0];
            string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocao), jEntitySearchParam);
			return UserServiceHelper.AddEntySearchToCache(paramEntitySearch, jEntitySearchParam);
		}
		
		[Route("GetPrmPromocaoByEntitySearchIdNoAssociations")]        
        [HttpGet]        
		public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            // Step two: the context resolves the Guid registered by AddPrmPromocaoEntitySearchId.
            // The result is wrapped with AsQueryable so Breeze can still apply query options.
            return repository.Context.GetPrmPromocaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion

        #region "DocMultimidiaPromocao"

		/// <summary>
		/// Obtém todas as entidades da classe [DocMultimidiaPromocao].
		/// </summary>
		[Route("GetDocMultimidiaPromocao")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocao()
		{
            // Same IQueryable contract as GetPrmPromocao, for DocMultimidiaPromocao.
            return repository.Context.GetDocMultimidiaPromocao();
		}

		/// <summary>
		/// Obtém todas as entidades da classe [DocMultimidiaPromocao] SEM as associações de composição.
		/// Inclusive enums e relações com tipos simples (Like String, Integer, DateTime,...)
		/// </summary>
		[Route("GetDocMultimidiaPromocaoNoAssociations")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoNoAssociations()
		{
            return repository.Context.GetDocMultimidiaPromocaoNoAssociations();
		}

		[Route("GetDocMultimidiaPromocaoByEntitySearch")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearch(string jEntitySearch)
		{
			// The JSON is parsed against the DocMultimidiaPromocao type, so property names in the
			// search must belong to that class.
			var paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaPromocao), jEntitySearch);
			return repository.Context.GetDocMultimidiaPromocaoByEntitySearch(paramEntitySearch, jEntitySearch);
		}

		[Route("GetDocMultimidiaPromocaoByEntitySearchNoAssociations")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearchNoAssociations(string jEntitySearch)
		{
			var paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaPromocao), jEntitySearch);
			return repository.Context.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(paramEntitySearch, jEntitySearch);
		}

		/// <summary>
		/// Gera um arquivo excel com os dados provenientes do parêmetro "expressão de consulta JQuery"
		/// </summary>
		/// <param name="parameters"></param>
		[Route("GetDocMultimidiaPromocaoToExcel")]        
        [HttpPost]        
		public string GetDocMultimidiaPromocaoToExcel(string[] parameters)
		{
		    // Same three-element layout as the PrmPromocao Excel export.
		    var jExpression = parameters[0];
		    var jExpressionTranslated = parameters[1];
		    var aliasProperties = parameters[2];

            var ppCollection = aliasProperties.ConvertToDictionary();

			string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaPromocao), jExpression);
			// Rows are ordered by IdChave ascending before counting and export.
			var entitiesToExport = repository.Context.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(paramEntitySearch, jExpression).OrderBy("IdChave asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao");
            if (ppCollection.Count > 0)
            {
				// Same alias rules as the PrmPromocao export: keys decide visibility and order,
				// and non-empty values replace captions.
				foreach (var property in metadata[0].Properties)
                {
					property.IsBrowsable = ppCollection.ContainsKey(property.Name);
					if (property.IsBrowsable && !ppCollection[property.Name].IsNullOrEmpty())
					    property.Caption = ppCollection[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(ppCollection.Keys.ToArray(), property.Name) : -1;
                }
            }

			// The same cell-limit choice applies: rows × visible columns below 2,300,000 builds
			// the file here, otherwise the paginated exporter under the DocMultimidiaPromocao name
			// is used.
			if (entitiesToExport.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { 
                                     new ExcelExport.EntitiesToExport() {
						                Entities = entitiesToExport,
						                Metadata = metadata.First(),
                                        JExpressionTranslated = jExpressionTranslated
                                        }}));
			else
			    return ExcelExportPagination<DocMultimidiaPromocao>.CreateExcelDocumentFileMapPath("DocMultimidiaPromocao", 
				                                   new ExcelExportPagination<DocMultimidiaPromocao>.EntitiesToExport[] { 
                                     new ExcelExportPagination<DocMultimidiaPromocao>.EntitiesToExport() {
						                Entities = entitiesToExport,
						                Metadata = metadata.First(),
                                        JExpressionTranslated = jExpressionTranslated
                                        }});
        }




		[Route("GetDocMultimidiaPromocaoToReportXml")]        
        [HttpPost]        
		public string GetDocMultimidiaPromocaoToReportXml(string[] parameters)
		{
		    // Six positional parameters, with the same boolean parsing of the last one as the
		    // PrmPromocao report.
		    var reportName = parameters[0];
		    var jExpression = parameters[1];
		    var jExpressionTranslated = parameters[2];
		    var aliasProperties = parameters[3];
		    var serviceBusUrl = parameters[4];
		    var hasMedia = Convert.ToBoolean(parameters[5]);

		    var ppCollection = aliasProperties.ConvertToDictionary();
			
			string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaPromocao), jExpression);
			var entitiesToExport = repository.Context.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(paramEntitySearch, jExpression);
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao", true);
            if (ppCollection.Count > 0)
            {
				foreach (var property in metadata[0].Properties)
                {
					property.IsBrowsable = ppCollection.ContainsKey(property.Name);
					if (property.IsBrowsable && !ppCollection[property.Name].IsNullOrEmpty())
					    property.Caption = ppCollection[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(ppCollection.Keys.ToArray(), property.Name) : -1;
                }
            }
			
			// Packs the report XML, with the data source member set to GetDocMultimidiaPromocao on
			// the same PromocaoDataSource class, together with the two assemblies, then
			// base64-encodes the zip.
			var zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", 
			    ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				    ReportName = reportName,
		            Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                    DataSourceObject = "GetDocMultimidiaPromocao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
				}));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		



		[Route("GetSampleDocMultimidiaPromocao")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetSampleDocMultimidiaPromocao(string details)
		{
			// Materializes at most 100 DocMultimidiaPromocao rows from an unfiltered,
			// association-free search.
			var entities = repository.Context.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(null, "").Take(100).ToList(); 
			return entities.AsQueryable();
		}
		
		[Route("AddDocMultimidiaPromocaoEntitySearchId")]        
        [HttpPost]        
		public Guid AddDocMultimidiaPromocaoEntitySearchId(string[] jEntitySearch)
		{
			// Registers the parsed DocMultimidiaPromocao search in the cache and returns its Guid
			// for the ById endpoint below.
			string jEntitySearchParam = jEntitySearch[0];
            string paramEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DocMultimidiaPromocao), jEntitySearchParam);
			return UserServiceHelper.AddEntySearchToCache(paramEntitySearch, jEntitySearchParam);
		}
		
		[Route("GetDocMultimidiaPromocaoByEntitySearchIdNoAssociations")]        
        [HttpGet]        
		public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
            // Resolves a Guid produced by AddDocMultimidiaPromocaoEntitySearchId; a Guid
            // registered for another entity type is still parsed against that type's search.
            return repository.Context.GetDocMultimidiaPromocaoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}

        #endregion

        #region "PrmPromocaoArtigoBrinde"

		/// <summary>
		/// Obtém todas as entidades da classe [PrmPromocaoArtigoBrinde].
		/// </summary>
		[Route("GetPrmPromocaoArtigoBrinde")]        
        [HttpGet]        
		public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrinde()
		{
            // Returns the full PrmPromocaoArtigoBrinde query as an IQueryable for Breeze query
            // options.
            return repository.Context.GetPrmPromocaoArtigoBrinde();
		}

		/// <summary>
		/// Obtém todas as entidades da classe [PrmPromocaoArtigoBrinde] SEM as associações de composição.
		/// Inclusive enums e relações com tipos simples (Like String, Integer, DateTime,...)
		/// </summary>
		[Route("GetPrmPromocaoArtigoBrindeNoAssociations")]        
        [HttpGet]        
		public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeNoAssociations()
		{
            // Association-free variant of the previous endpoint, exposed under its own route.
            return repository.Context.GetPrmPromocaoArtigoBrindeNoAssociations();
		}


        #endregion

	}
}
