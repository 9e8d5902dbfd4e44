/*
 * Exposes a Breeze Web API over the CorBasica domain service for two entity sets, CatCorBasica and
 * LjvLoteBancoLoja, plus metadata, report and save endpoints. Data, metadata and save calls go
 * through one lazily built repository whose Context runs the queries, metadata lookups and saves.
 * Each entity set offers the same kinds of call: full or association-free queries, queries driven
 * by a JSON entity search, Excel export, report packaging, a 100-row sample and a search cached
 * under a Guid. The Excel and report endpoints take a positional string array and filter and
 * relabel the metadata columns from a JSON property map. The report endpoint returns a Base64 zip,
 * and the Excel endpoint returns Base64 bytes or the paginated exporter's string. SaveChanges
 * disposes the Context after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Reflection;
using System.Collections.Concurrent;
using System.IO;

using Beltaro.DataService;
using Beltaro.Data; 
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.CorBasica;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route below is relative to this prefix, e.g. GET
	/// BeltaroOperacionalLojaCargaCorBasica/GetCatCorBasica.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCargaCorBasica")]
	[BreezeController]
	public class BeltaroOperacionalLojaCargaCorBasicaController : ApiController
	{
		#region Construtor
		public BeltaroOperacionalLojaCargaCorBasicaController()
		{
		}
		#endregion

        /// <summary>
        /// Cell limit, rows times browsable columns, below which the Excel endpoints build the
        /// workbook in memory. At or above it, they switch to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

		#region Repositório de Dados
		/// <summary>
		/// Backing field for repository. It stays null until the first access.
		/// </summary>
		private DataServiceRepository<CorBasicaDomainService> _repository = null;

		/// <summary>
		/// Built on first access and then reused for the rest of this controller instance. The type
		/// array registers the two entity classes this service exposes.
		/// </summary>
		private DataServiceRepository<CorBasicaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
                    _repository = new DataServiceRepository<CorBasicaDomainService>(new Type[] { typeof(CatCorBasica), typeof(LjvLoteBancoLoja) });
                    // IsSecure is set once, at creation, before any query runs through the
                    // Context.
                    _repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		#endregion



        #region Chamadas de Obtenção de Dados

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			var assemblyDomainServiceHost = typeof(BeltaroOperacionalLojaCargaCorBasicaController).Assembly.FullName;
			var assemblyCurrent = typeof(CorBasicaDomainService).Assembly.FullName;
			// Reading the model assembly name goes through repository, so this call also creates
			// the repository if it does not exist yet.
			var assemblyModel = repository.Context.GetModelAssemblyName();
			return new { assemblyDomainServiceHost, assemblyCurrent, assemblyModel };
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			return repository.Context.GetClientDomains(erp);
		}

		[Route("GetClientService")]
		[HttpGet]
        public string[] GetClientService(bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		[Route("GetClientFactory")]
		[HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}
        
        [Route("GetClientFactoryCustomEvents")]
		[HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the CorBasica namespace, so 'CatCorBasica' looks up
			// 'Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica'.
			var meta = repository.Context.GetMetaDataObject(string.Format("Beltaro.Operacional.Loja.Carga.BV.CorBasica.{0}", entityName), false, true);

			// With allComposition false, only entries whose ClassName equals entityName are kept.
			// Otherwise the whole list from the Context is returned.
			return allComposition ? meta : meta.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			var groupName = "Beltaro.Operacional.Loja.Carga.BV";
			var methodName = "BeltaroOperacionalLojaCargaCorBasica";
			// Yields 'BeltaroOperacionalLojaCargaCorBasica/ActionName'. The result is always these
			// three fixed strings, in this order.
			var methodNameAction = string.Format("{0}/ActionName", methodName);
			return new string[] {  groupName, methodName, methodNameAction };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service has no local entity list, so every call ends in this exception.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
        public string GetTemplateReport(string reportPath)
		{
			var zip = new BeltaroZip();

			// The template path is checked before it is added. An invalid path throws here, so
			// nothing is returned.
			zip.AddFile(ResolveTemplateReportPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			// The template and both assemblies reach the client as one Base64-encoded zip string.
			return Convert.ToBase64String(zip.GetZipBytes());
		}		

		private static string ResolveTemplateReportPath(string reportPath)
		{
			// GetFullPath normalizes the application root. The separator is appended so the prefix
			// test below matches only paths inside that folder, not a sibling such as 'app2' when
			// the root is 'app'.
			var basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				basePath += Path.DirectorySeparatorChar;

			// GetFullPath collapses '..' segments, so 'Reports/../../x.trdx' resolves to a
			// location above the root and fails the prefix test.
			var fullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));

			// Both checks must pass: the path stays under the root (compared case-insensitively)
			// and its extension is .trdx. For example, 'Reports/Cor.trdx' passes, while
			// 'Reports/Cor.xml' throws ArgumentException.
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(Path.GetExtension(fullPath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

			return fullPath;
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			var zip = new BeltaroZip();

			// Same packaging as GetTemplateReport but without a template: only the two assemblies
			// are zipped.
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
        public string[] GetDomainsInfo(string domainNames)
		{
            // Answered by DomainHelper directly, without creating the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
		{
            return DomainHelper.GetDomainValues(domainName);
		}

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion


        #region Chamadas de CatCorBasica

		[Route("GetCatCorBasica")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetCatCorBasica()
        {
			// The Context query is returned unexecuted, so Breeze can apply the client's query
			// options before it runs.
			return repository.Context.GetCatCorBasica();
        }
        [Route("GetCatCorBasicaNoAssociations")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetCatCorBasicaNoAssociations()
        {
			return repository.Context.GetCatCorBasicaNoAssociations();
        }
		[Route("GetCatCorBasicaByEntitySearch")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearch(string jEntitySearch)
        {
			// The JSON search is parsed against CatCorBasica's type and also passed as raw text,
			// so the Context receives both forms.
			return repository.Context.GetCatCorBasicaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatCorBasica), jEntitySearch), jEntitySearch);
        }
		[Route("GetCatCorBasicaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearchNoAssociations(string jEntitySearch)
        {
			return repository.Context.GetCatCorBasicaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatCorBasica), jEntitySearch), jEntitySearch);
        }
		
		[Route("GetCatCorBasicaToExcel")]
        [HttpPost]
        public string GetCatCorBasicaToExcel(string[] parameters)
        {
            // Positional contract: [0] JSON query expression, [1] translated expression text for
            // the exporter, [2] JSON map of property name to caption. An array with fewer than
            // three elements throws IndexOutOfRangeException.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertiesExport = parameters[2];

            var propertiesExport = jPropertiesExport.ConvertToDictionary();
            
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatCorBasica), jQueryExpression);
			// Sorted by IdCorAtributo ascending so the exported rows come out in a fixed order.
			var queryEntities = repository.Context.GetCatCorBasicaByEntitySearchNoAssociations(entitySearch, jQueryExpression).OrderBy("IdCorAtributo asc");
			var metadadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica", false);
			// An empty map leaves the metadata's own browsable flags, captions and order
			// untouched.
			if (propertiesExport.Count > 0)
            {
                foreach (var property in metadadata[0].Properties)
                {
                    // A property is shown only if the map names it, and a non-empty value replaces
                    // its caption. Its order is the key's position in the map's key sequence. For
                    // example, keys [B, A] give B order 0 and A order 1, while every unlisted
                    // property is hidden with order -1.
                    property.IsBrowsable = propertiesExport.ContainsKey(property.Name);

                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty(propertiesExport[property.Name]))
                        property.Caption = propertiesExport[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesExport.Keys.ToArray(), property.Name) : -1;
                }
            }

			// Count() runs the query once to size the export. For example, 50,000 rows × 40
			// browsable columns = 2,000,000 cells, which is under 2,300,000, so the workbook is
			// built in memory. 60,000 × 40 = 2,400,000 takes the paginated branch.
			if (queryEntities.Count() * metadadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				// The in-memory workbook bytes are returned Base64-encoded.
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport() 
						{ 
							Entities = queryEntities, 
							Metadata = metadadata.First(),
							JExpressionTranslated = jExpressionTranslated
						} 
					}));
			}
			else
			{
				// Large results go to the paginated exporter, named after the entity. Its returned
				// string is passed back as is, not Base64-encoded here.
				return ExcelExportPagination<CatCorBasica>.CreateExcelDocumentFileMapPath("CatCorBasica", new ExcelExportPagination<CatCorBasica>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<CatCorBasica>.EntitiesToExport() 
						{ 
							Entities = queryEntities, 
							Metadata = metadadata.First(),
							JExpressionTranslated = jExpressionTranslated
						} 
                    });
			}
        }

		[Route("GetCatCorBasicaToReportXml")]
        [HttpPost]
        public string GetCatCorBasicaToReportXml(string[] parameters)
        {
            // Positional contract: [0] report name, [1] JSON query, [2] translated expression, [3]
            // JSON property map, [4] service bus URL, [5] media flag text. Convert.ToBoolean
            // throws FormatException unless that flag reads 'true' or 'false' (any case).
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertiesExport = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesExport = jPropertiesExport.ConvertToDictionary();

            
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatCorBasica), jQueryExpression);
			var queryEntities = repository.Context.GetCatCorBasicaByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			var metadadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CorBasica.CatCorBasica", true);

            // Same column filtering as the Excel export, so the report uses the client's chosen
            // columns, captions and order.
            if (propertiesExport.Count > 0)
            {
                foreach (var property in metadadata[0].Properties)
                {
                    property.IsBrowsable = propertiesExport.ContainsKey(property.Name);

                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty(propertiesExport[property.Name]))
                        property.Caption = propertiesExport[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesExport.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            
						
            // The report definition is generated as XML and stored in the zip as
            // '<reportName>.trdx'. It carries the query text rather than rows, and names
            // GetCatCorBasica on CorBasicaDataSource in the Reports assembly as its data source.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
            { 
                ReportName = reportName,
				Metadata = metadadata.First(),
				JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CorBasicaDataSource",
				DataSourceObject = "GetCatCorBasica",
				ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The assemblies are zipped next to the definition, including the Reports assembly
            // that holds the data source it names.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleCatCorBasica")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetSampleCatCorBasica(string details)
        {
            // A null search with empty query text returns the unfiltered set. Take(100) caps it,
            // and ToList runs the query here, so at most 100 rows come back.
            var list = repository.Context.GetCatCorBasicaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
		#endregion Chamadas de CatCorBasica

		#region Chamadas de CatCorBasica (Grade - EntitySearchId)
		
		[Route("AddCatCorBasicaEntitySearchId")]
		[HttpPost]
		public Guid AddCatCorBasicaEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is read. It is parsed against CatCorBasica and cached
			// together with its raw text.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatCorBasica), jEntitySearch[0]);
			// The returned Guid is the key GetCatCorBasicaByEntitySearchIdNoAssociations expects,
			// so this POST must come before that GET.
			return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);                    
		}
					 
		[Route("GetCatCorBasicaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<CatCorBasica> GetCatCorBasicaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Runs the search cached under entitySearchId and wraps the result as a queryable.
			return repository.Context.GetCatCorBasicaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}       

		#endregion Chamadas de CatCorBasica (Grade)
        

        #region Chamadas de LjvLoteBancoLoja

        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
			// Returned unexecuted, like GetCatCorBasica, so Breeze query options still apply.
			return repository.Context.GetLjvLoteBancoLoja();
        }
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }
		[Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
			// Same parsing as the CatCorBasica search, but against LjvLoteBancoLoja's type.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }
		
		[Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            // Same positional contract as GetCatCorBasicaToExcel: query, translated expression,
            // then the property map.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jPropertiesExport = parameters[2];

            var propertiesExport = jPropertiesExport.ConvertToDictionary();
            
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);
			// Sorted by IdLoteBancoLoja ascending to fix the row order of the export.
			var queryEntities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryExpression).OrderBy("IdLoteBancoLoja asc");
			var metadadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja", false);
			if (propertiesExport.Count > 0)
            {
                foreach (var property in metadadata[0].Properties)
                {
                    // Map-driven visibility, caption and order rules match the CatCorBasica
                    // export: unlisted properties are hidden with order -1.
                    property.IsBrowsable = propertiesExport.ContainsKey(property.Name);

                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty(propertiesExport[property.Name]))
                        property.Caption = propertiesExport[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesExport.Keys.ToArray(), property.Name) : -1;
                }
            }

			// Same 2,300,000-cell split. For example, 10,000 rows × 25 columns = 250,000 cells,
			// which stays in memory.
			if (queryEntities.Count() * metadadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport() 
						{ 
							Entities = queryEntities, 
							Metadata = metadadata.First(),
							JExpressionTranslated = jExpressionTranslated
						} 
					}));
			}
			else
			{
				// The paginated branch returns the exporter's string unchanged, under the
				// LjvLoteBancoLoja name.
				return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() 
						{ 
							Entities = queryEntities, 
							Metadata = metadadata.First(),
							JExpressionTranslated = jExpressionTranslated
						} 
                    });
			}
        }

		[Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jPropertiesExport = parameters[3];
            var serviceBusUrl = parameters[4];
            // Index 5 must be boolean text; anything else makes Convert.ToBoolean throw before any
            // work is done.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesExport = jPropertiesExport.ConvertToDictionary();

            
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpression);
			var queryEntities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryExpression);
			var metadadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja", true);

            if (propertiesExport.Count > 0)
            {
                foreach (var property in metadadata[0].Properties)
                {
                    // Filters columns exactly as in the Excel export, before the report XML is
                    // generated from the metadata.
                    property.IsBrowsable = propertiesExport.ContainsKey(property.Name);

                    if (property.IsBrowsable && !ObjectExtension.IsNullOrEmpty(propertiesExport[property.Name]))
                        property.Caption = propertiesExport[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(propertiesExport.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            
						
            // Produces '<reportName>.trdx' pointing at GetLjvLoteBancoLoja on the same
            // CorBasicaDataSource class.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() 
            { 
                ReportName = reportName,
				Metadata = metadadata.First(),
				JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
				DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.CorBasicaDataSource",
				DataSourceObject = "GetLjvLoteBancoLoja",
				ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            
            // The definition and both assemblies come back as one Base64 zip string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            // Unfiltered query capped at 100 rows and run here via ToList.
            var list = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
		#endregion Chamadas de LjvLoteBancoLoja

		#region Chamadas de LjvLoteBancoLoja (Grade - EntitySearchId)
		
		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			// Only jEntitySearch[0] is used; it is parsed against LjvLoteBancoLoja before being
			// cached.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]);
			// The Guid returned here is what GetLjvLoteBancoLojaByEntitySearchIdNoAssociations
			// expects later.
			return UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);                    
		}
					 
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Resolves the cached search by its Guid and returns the matching rows as a queryable.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		
		#endregion Chamadas de LjvLoteBancoLoja (Grade)
        

        #region Chamadas de Actions

        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The whole Breeze save bundle goes to the repository in a single call, and the
            // resulting SaveResult is returned.
            SaveResult result = repository.SaveChanges(saveBundle);
            // The Context is disposed right after the save, so this controller instance must not
            // use repository again once SaveChanges has run.
            repository.Context.Dispose();
            return result;
        }


        #endregion

    }
}
