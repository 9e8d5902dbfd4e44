/*
 * Exposes Web API routes over two entity types, LjvLancamentoTipo and LjvLoteBancoLoja, on top of
 * one repository that is created lazily and kept for the life of the controller instance. For each
 * entity there are plain queries, queries filtered by a JSON entity-search string, an Excel
 * export, a zipped report definition, a 100-row sample, and a two-step flow where a search is
 * cached under a Guid and then queried by that id. The two export paths read positional string
 * arrays, then rewrite the entity metadata's visibility, captions and column order from a property
 * list before building the output. SaveChanges disposes the repository's context after saving,
 * while the cached field keeps pointing at the same repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroOperacionalLojaCargaLancamentoTipo")]
	[BreezeController]
	public class BeltaroOperacionalLojaCargaLancamentoTipoController : ApiController
	{
		/// <summary>
		/// Backing field for the repository property; it stays null until the first route that
		/// touches repository runs.
		/// </summary>
		private DataServiceRepository<LancamentoTipoDomainService> _repository = null;

		/// <summary>
		/// Ceiling on cells (rows times visible columns) for the in-memory Excel path. For example,
		/// 100,000 rows with 23 visible columns gives exactly 2,300,000, which is not below the
		/// limit, so the paginated exporter is used; 99,999 rows gives 2,299,977 and stays in
		/// memory.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Lazy getter, so routes that never touch repository, such as GetDomainValues or
		/// GetSecurityInfo, never build it.
		/// </summary>
		private DataServiceRepository<LancamentoTipoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// Both entity types served by this controller are registered here; a new
					// entity route would need its type added to this array.
					_repository = new DataServiceRepository<LancamentoTipoDomainService>(
						new Type[] 
						{ 
							typeof(LjvLancamentoTipo),
							typeof(LjvLoteBancoLoja),
						});
					// Set once, when the repository is first created, so every later call through
					// this instance sees the same setting.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// The first two names come from reflection on compiled types, but ModelAssemblyName
			// goes through repository and so creates it on first use.
			return new
			{
				ServiceAssemblyName = typeof(BeltaroOperacionalLojaCargaLancamentoTipoController).Assembly.FullName,
				ContextAssemblyName = typeof(LancamentoTipoDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// This route and the three after it pass the erp flag straight to the context, and erp
		/// defaults to false when the query string omits it.
		/// </summary>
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
			// The entity name is appended to the fixed namespace prefix, so "LjvLancamentoTipo"
			// looks up "Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo".
			var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo." + entityName, false, true);
			// With allComposition true the whole returned list is passed back; otherwise only
			// entries whose ClassName equals entityName exactly (case-sensitive) are kept.
			return allComposition ? metaDataObject : metaDataObject.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed values: the namespace, the route prefix, and the route prefix followed by the
			// literal segment "/ActionName".
			return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaLancamentoTipo", "BeltaroOperacionalLojaCargaLancamentoTipo/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so any client calling this route gets an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}  

        #region AdditionalFeatures
        
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Bundles the report template with the two assemblies from ~/bin and returns the zip
			// as Base64, which lets the binary travel as a plain string.
			BeltaroZip compressedFile = new BeltaroZip();
			compressedFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(compressedFile.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same packaging as GetTemplateReport, without the template file.
			BeltaroZip compressedFile = new BeltaroZip();
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(compressedFile.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Static helper; this route and GetDomainValues do not use the repository.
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
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

        #endregion

		#region LjvLancamentoTipo

		[Route("GetLjvLancamentoTipo")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipo()
		{
			// Returned as an unexecuted IQueryable, so extra query operators are composed onto it
			// before any data is read.
			return repository.Context.GetLjvLancamentoTipo();
		}

		[Route("GetLjvLancamentoTipoNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoNoAssociations()
		{
			return repository.Context.GetLjvLancamentoTipoNoAssociations();
		}

		[Route("GetLjvLancamentoTipoByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearch(string jEntitySearch)
		{
			// The raw JSON is parsed against LjvLancamentoTipo, and both the parsed search and the
			// original string are passed on to the context.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLancamentoTipoByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLancamentoTipoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLancamentoTipoToExcel")]
		[HttpPost]
		public string GetLjvLancamentoTipoToExcel(string[] parameters)
		{
			// Positional contract: 0 is the search JSON, 1 the translated expression and 2 the
			// property list; an array with fewer than three items throws IndexOutOfRangeException.
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var propertiesToExport = parameters[2];
			// Despite the variable's name, its keys are the properties to keep visible and its
			// values are optional captions, as the loop below shows.
			var propertiesIgnored = propertiesToExport.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch, false, false, false);
			// The string OrderBy from the dynamic LINQ extension sorts by the key ascending, which
			// gives the exported rows a fixed order.
			var queryForExcel = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLancamentoTipo asc");
			// Only the first metadata entry is used below; its Properties drive which columns
			// appear.
			var lstEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo", false, false);
			// With an empty property list the metadata keeps the visibility, captions and order it
			// was loaded with.
			if (propertiesIgnored.Count > 0)
			{
				foreach (var prop in lstEntityReferenceInfo[0].Properties)
				{
					// A property is shown only if it is listed; every unlisted property is hidden.
					prop.IsBrowsable = propertiesIgnored.ContainsKey(prop.Name);
					// A listed property with an empty caption value keeps its existing caption.
					if (prop.IsBrowsable && !propertiesIgnored[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesIgnored[prop.Name];
					// Column order is the property's position in the key sequence. For keys
					// [Codigo, Descricao], Descricao gets order 1 and any hidden property gets -1.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesIgnored.Keys.ToArray(), prop.Name) : -1;
				}
			}
			// Count() runs the query once to size the export before the choice between the
			// in-memory workbook, returned as Base64, and the paginated exporter, which returns
			// its own string.
			if ((queryForExcel.Count() * lstEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = queryForExcel,
							Metadata = lstEntityReferenceInfo.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
				return ExcelExportPagination<LjvLancamentoTipo>.CreateExcelDocumentFileMapPath("LjvLancamentoTipo",
					new ExcelExportPagination<LjvLancamentoTipo>.EntitiesToExport[]
					{
						new ExcelExportPagination<LjvLancamentoTipo>.EntitiesToExport()
						{
							Entities = queryForExcel,
							Metadata = lstEntityReferenceInfo.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});   
		}

		[Route("GetLjvLancamentoTipoToReportXml")]
		[HttpPost]
		public string GetLjvLancamentoTipoToReportXml(string[] parameters)
		{
			// Positional contract: 0 report name, 1 search JSON, 2 translated expression, 3
			// property list, 4 service bus URL, 5 media flag; fewer than six items throws
			// IndexOutOfRangeException.
			var nameReport = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var propertiesToReport = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case, returns false for null, and
			// throws FormatException for other text.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var propertiesIgnored = propertiesToReport.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch, false, false, false);
			var queryForExcel = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Unlike the Excel export, this call passes true as the second argument.
			var lstEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo", true, false);
			if (propertiesIgnored.Count > 0)
			{
				// Same visibility, caption and order rewrite as the Excel export, so the report
				// columns follow the requested list.
				foreach (var prop in lstEntityReferenceInfo[0].Properties)
				{
					prop.IsBrowsable = propertiesIgnored.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesIgnored[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesIgnored[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesIgnored.Keys.ToArray(), prop.Name) : -1;
				}
			}
			BeltaroZip compressedFile = new BeltaroZip();
			// The entry is named after the report with a .trdx extension, and its definition names
			// the data source assembly, type and member as strings, so these must match what is in
			// the Reports assembly zipped next to it.
			compressedFile.AddStringContent(nameReport + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport()
				{
					ReportName = nameReport,
					Metadata = lstEntityReferenceInfo.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LancamentoTipoDataSource",
					DataSourceObject = "GetLjvLancamentoTipo",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			// The two assemblies are added after the report entry, so one zip carries the
			// definition and the code it refers to.
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(compressedFile.GetZipBytes());
		}

		[Route("GetSampleLjvLancamentoTipo")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetSampleLjvLancamentoTipo(string details)
		{
			// A null search with an empty JSON string, limited to 100 rows and materialised by
			// ToList, so the query runs here and later operators work on the in-memory list.
			var query = repository.Context.GetLjvLancamentoTipoByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return query.AsQueryable();
		}

		[Route("AddLjvLancamentoTipoEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLancamentoTipoEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is read; an empty array throws
			// IndexOutOfRangeException.
			var ES = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLancamentoTipo), jEntitySearch[0], false, false, false);
			// The Guid returned here is what GetLjvLancamentoTipoByEntitySearchIdNoAssociations
			// expects, so clients call this route first.
			return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(ES, jEntitySearch[0]);
		}

		[Route("GetLjvLancamentoTipoByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Looks up the cached search by id; AsQueryable keeps the return type the same as the
			// other query routes.
			return repository.Context.GetLjvLancamentoTipoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
 
		#endregion LjvLancamentoTipo

		#region LjvLoteBancoLoja

		[Route("GetLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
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
			// Same parse-and-forward pattern as the LjvLancamentoTipo search, typed for
			// LjvLoteBancoLoja.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaToExcel")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			var jEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
			var propertiesToExport = parameters[2];
			var propertiesIgnored = propertiesToExport.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			// Sorted by IdLoteBancoLoja ascending; apart from this key and the entity type, this
			// export follows the LjvLancamentoTipo one step for step.
			var queryForExcel = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
			var lstEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLoteBancoLoja", false, false);
			if (propertiesIgnored.Count > 0)
			{
				foreach (var prop in lstEntityReferenceInfo[0].Properties)
				{
					prop.IsBrowsable = propertiesIgnored.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesIgnored[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesIgnored[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesIgnored.Keys.ToArray(), prop.Name) : -1;
				}
			}
			// Same cell-count limit as the other export, so LjvLoteBancoLoja exports of 2,300,000
			// or more cells take the paginated path.
			if ((queryForExcel.Count() * lstEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[]
					{
						new ExcelExport.EntitiesToExport()
						{
							Entities = queryForExcel,
							Metadata = lstEntityReferenceInfo.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
				return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
					new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
					{
						new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
						{
							Entities = queryForExcel,
							Metadata = lstEntityReferenceInfo.First(),
							JExpressionTranslated = jExpressionTranslated
						}
					});   
		}

		[Route("GetLjvLoteBancoLojaToReportXml")]
		[HttpPost]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			var nameReport = parameters[0];
			var jEntitySearch = parameters[1];
			var jExpressionTranslated = parameters[2];
			var propertiesToReport = parameters[3];
			var serviceBusUrl = parameters[4];
			// Same six-item positional contract and boolean parsing as
			// GetLjvLancamentoTipoToReportXml.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var propertiesIgnored = propertiesToReport.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			var queryForExcel = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			var lstEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLoteBancoLoja", true, false);
			if (propertiesIgnored.Count > 0)
			{
				foreach (var prop in lstEntityReferenceInfo[0].Properties)
				{
					prop.IsBrowsable = propertiesIgnored.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !propertiesIgnored[prop.Name].IsNullOrEmpty())
						prop.Caption = propertiesIgnored[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(propertiesIgnored.Keys.ToArray(), prop.Name) : -1;
				}
			}
			BeltaroZip compressedFile = new BeltaroZip();
			// Points at the same LancamentoTipoDataSource type as the other report but names
			// GetLjvLoteBancoLoja as its member.
			compressedFile.AddStringContent(nameReport + ".trdx", ReportExport.CreateXmlReport(
				new ReportExport.EntitiesToExport()
				{
					ReportName = nameReport,
					Metadata = lstEntityReferenceInfo.First(),
					DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LancamentoTipoDataSource",
					DataSourceObject = "GetLjvLoteBancoLoja",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jEntitySearch,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
				}));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			compressedFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(compressedFile.GetZipBytes());
		}

		[Route("GetSampleLjvLoteBancoLoja")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			// Same 100-row materialised sample as GetSampleLjvLancamentoTipo, for
			// LjvLoteBancoLoja.
			var query = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return query.AsQueryable();
		}

		[Route("AddLjvLoteBancoLojaEntitySearchId")]
		[HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			var ES = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);
			// Stores the parsed LjvLoteBancoLoja search and returns the Guid used by the id-based
			// query below.
			return Beltaro.Business.Tools.UserServiceHelper.AddEntySearchToCache(ES, jEntitySearch[0]);
		}

		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
		[HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Expects a Guid produced by AddLjvLoteBancoLojaEntitySearchId.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		} 

		#endregion LjvLoteBancoLoja

		#region GetRelations

		#endregion GetRelations 

		#region SaveChanges

		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle) {
            // Hands the Breeze save bundle to the repository, which can save either registered
            // entity type.
            var ret = repository.SaveChanges(saveBundle);
            // Disposed after the save but before returning, while _repository still holds the same
            // repository, so nothing in this instance should use repository after this point.
            repository.Context.Dispose();
            return ret;
		}

		#endregion
	}
}
