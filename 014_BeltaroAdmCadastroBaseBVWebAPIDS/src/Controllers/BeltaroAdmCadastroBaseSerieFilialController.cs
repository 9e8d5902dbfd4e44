/*
 * Exposes a Web API controller for two entity types, MvdDocumentoSerieFilial and TbcFilial, plus
 * four lookup sets, all routed under one prefix. Every data action goes through the lazily built
 * repository property, so the first call in a controller instance creates the repository and later
 * calls reuse it. Query actions turn a JSON search string into a filter expression with
 * EntitySearch and pass both to the context. Excel and report actions read a positional string
 * array, rewrite column visibility, captions and order in the metadata, then return Base64
 * content. SaveChanges applies a save bundle and then disposes the repository's context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.Adm.CadastroBase.BV.SerieFilial;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route below is relative to this prefix, and the class-level filter and Breeze
	/// attribute apply to every action in the class, including those without the per-action
	/// authorize attribute.
	/// </summary>
	[RoutePrefix("BeltaroAdmCadastroBaseSerieFilial")]
	[ODataBasicAuthenticationFilter]
	[BreezeController]
	public class BeltaroAdmCadastroBaseSerieFilialController : ApiController
	{
		/// <summary>
		/// Cell limit for the in-memory Excel path: the export methods compare row count times
		/// visible column count against it, so 10,000 rows with 230 visible columns gives
		/// 2,300,000, which is not below the limit and takes the paginated path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Stays null until the repository property is first read; nothing else assigns it.
		/// </summary>
		private DataServiceRepository<SerieFilialDomainService> _repository = null;

		private DataServiceRepository<SerieFilialDomainService> repository
		{
			get
			{
				// Lazy creation means the repository, and its context, exist only once an action
				// touches them; actions that never read repository create no context.
				if (_repository == null)
				{
					// The type array registers the two entity types this controller serves with
					// the repository.
					_repository = new DataServiceRepository<SerieFilialDomainService>(
						new Type[]
							{
							typeof(MvdDocumentoSerieFilial),
							typeof(TbcFilial)

							}
					);

					// Set once at creation, so every later query and save through this instance
					// runs with the secure flag on.
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// The three names let a client check which persistence, domain and model assemblies
			// the service is running.
			return new
			{
				PersistenceAssemblyName = typeof(BeltaroAdmCadastroBaseSerieFilialController).Assembly.FullName,
				DomainAssemblyName = typeof(SerieFilialDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName(),
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(Boolean erp = false)
		{
			// The erp flag is passed through unchanged; GetClientService below follows the same
			// pattern.
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(Boolean erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, Boolean erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed namespace, so "TbcFilial" requests
			// "Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial". Unless allComposition is true,
			// the result keeps only entries whose ClassName equals entityName, dropping metadata
			// for any other classes the call returned.
			var metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.SerieFilial." + entityName, false, true);
			return allComposition ? metadataList : metadataList.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed strings: the module namespace, this controller's route prefix, and an
			// action-name pattern under that prefix.
			return new string[] {
			 "Beltaro.Adm.CadastroBase.BV",
			 "BeltaroAdmCadastroBaseSerieFilial",
			 "BeltaroAdmCadastroBaseSerieFilial/ActionName"
			};
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so any client calling this route gets an error response rather than
			// an empty list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{

			// Bundles the requested report template with the two assemblies from the site's bin
			// folder into one zip, returned as Base64 so it can travel as a JSON string.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport without a template file: only the two assemblies.
			BeltaroZip zip = new BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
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

		/// <summary>
		/// Return for LookUpMvdDocumentoSerie
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetAllLookUpMvdDocumentoSerie")]
		[HttpGet]
		public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
		{
			// Returned as IQueryable, so query options from the request can still be applied by
			// Web API before results are sent.
			return repository.Context.GetAllLookUpMvdDocumentoSerie();
		}

		/// <summary>
		/// Consulta de LookUpMvdDocumentoSerie with filter
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup searches use the two-argument ParseFromJEntitySearch overload with true,
			// unlike the entity searches further down, and pass the property name alongside the
			// parsed filter.
			return repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Return for LookUpLojaFilial
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetAllLookUpLojaFilial")]
		[HttpGet]
		public IQueryable<LookUpLojaFilial> GetAllLookUpLojaFilial()
		{
			return repository.Context.GetAllLookUpLojaFilial();
		}

		/// <summary>
		/// Consulta de LookUpLojaFilial with filter
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetLookUpLojaFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLojaFilial> GetLookUpLojaFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLojaFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Return for LookUpTerminalFilial
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetAllLookUpTerminalFilial")]
		[HttpGet]
		public IQueryable<LookUpTerminalFilial> GetAllLookUpTerminalFilial()
		{
			return repository.Context.GetAllLookUpTerminalFilial();
		}

		/// <summary>
		/// Consulta de LookUpTerminalFilial with filter
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetLookUpTerminalFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTerminalFilial> GetLookUpTerminalFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTerminalFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Return for LookUpTbcFilial
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetAllLookUpTbcFilial")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return repository.Context.GetAllLookUpTbcFilial();
		}

		/// <summary>
		/// Consulta de LookUpTbcFilial with filter
		/// </summary>
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Pure pass-through; entityName and parentDataPath reach the context unchanged.
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#region Queries for TbcFilial

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetTbcFilial")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilial()
		{
			// Unlike the NoAssociations variant below, this calls the context's query that is not
			// marked as skipping associations.
			return repository.Context.GetTbcFilial();
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetTbcFilialNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
		{
			return repository.Context.GetTbcFilialNoAssociations();
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string jEntitySearch)
		{
			// The parsed filter and the original JSON are both passed, so the context receives the
			// expression plus the raw search text it came from.
			return repository.Context.GetTbcFilialByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetTbcFilialByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetTbcFilialToExcel")]
		[HttpPost]
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public string GetTbcFilialToExcel(string[] parameters)
		{
			// Parameters are positional: 0 is the search JSON, 1 the translated expression shown
			// in the export, 2 the column list; an array shorter than three throws before any
			// query runs.
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jPropertyInfo = parameters[2];

			// Splits the column list using the four delimiters into a map from property name to
			// caption; an entry with an empty caption still marks the column as wanted.
			Dictionary<string, string> PropertyInfo = jPropertyInfo.ConvertToDictionary(",", "[", ":", "]");

			string expressionFilter = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jQueryExpression, false, false, false);

			// Sorting by the key column fixes the row order in the exported sheet; the string
			// OrderBy comes from the dynamic LINQ extension.
			var objectList = repository.Context.GetTbcFilialByEntitySearchNoAssociations(expressionFilter, jQueryExpression)
				.OrderBy("IdFilialPfj asc");

			// The second argument is false here but true in the report method, so Excel and report
			// exports request metadata differently.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial", false, false);

			// When the caller names no columns, the metadata keeps its own visibility and order
			// settings.
			if (PropertyInfo.Count() > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					// Each property is shown only if it appears in the map; a non-empty caption in
					// the map replaces the metadata caption.
					property.IsBrowsable = PropertyInfo.ContainsKey(property.Name);
					if (property.IsBrowsable && !PropertyInfo[property.Name].IsNullOrEmpty()) property.Caption = PropertyInfo[property.Name];
					// Order is the property's position among the map's keys, so keys [Nome,
					// Codigo] give Nome 0 and Codigo 1, and every unnamed property gets -1.
					property.Order = property.IsBrowsable ? Array.IndexOf(PropertyInfo.Keys.ToArray(), property.Name) : -1;
				}
			}

			// Count() runs the filtered query before the export. Below the limit, the whole
			// document is built in memory and returned as Base64; otherwise the paginated exporter
			// builds it from the same query and its string result is returned directly, not
			// Base64-encoded here.
			if (objectList.Count() * metadata[0].Properties.Where(p=>p.IsBrowsable).Count() < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport()
					{
						Entities = objectList, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
					}
				}));
			else
				return ExcelExportPagination<TbcFilial>.CreateExcelDocumentFileMapPath("TbcFilial", new ExcelExportPagination<TbcFilial>.EntitiesToExport[]
				{
					new ExcelExportPagination<TbcFilial>.EntitiesToExport()
					{
						Entities = objectList, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
					}
				});
		}

		[Route("GetTbcFilialToReportXml")]
		[HttpPost]
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public string GetTbcFilialToReportXml(string[] parameters)
		{
			// Six positional parameters: report name, search JSON, translated expression, column
			// list, service bus URL and the media flag; Convert.ToBoolean on index 5 accepts
			// "true" or "false" in any case and throws FormatException on other text.
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jPropertyInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> PropertyInfo = jPropertyInfo.ConvertToDictionary(",", "[", ":", "]");

			string expressionFilter = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jQueryExpression, false, false, false);

			// The query is built with the same filter as the Excel export but is not sorted here.
			var objectList = repository.Context.GetTbcFilialByEntitySearchNoAssociations(expressionFilter, jQueryExpression);

			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial", true, false);
			if (PropertyInfo.Count() > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = PropertyInfo.ContainsKey(property.Name);
					if (property.IsBrowsable && !PropertyInfo[property.Name].IsNullOrEmpty()) property.Caption = PropertyInfo[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(PropertyInfo.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The report definition is stored as reportName plus ".trdx". DataSourceObject names
			// the data source method the report will use, and the query JSON and service bus URL
			// travel with it so that data source can rerun the same search.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.SerieFilialDataSource",
				DataSourceObject = "GetTbcFilial",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia,
			}));
			// The two assemblies are added after the report XML, so the zip holds the report
			// definition plus the assemblies in the bin folder.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetSampleTbcFilial")]
		[HttpGet]
		public IQueryable<TbcFilial> GetSampleTbcFilial(string details)
		{
			// A null filter with an empty search string asks for no filtering; Take(100) then
			// ToList runs the query and keeps at most 100 rows in memory.
			var objectList = repository.Context.GetTbcFilialByEntitySearchNoAssociations(null, "")
				.Take(100).ToList();

			// Details are split on '-' with empty parts removed, so "A--B" becomes ["A", "B"], and
			// each row is filled through the same context before returning.
			if (!details.IsNullOrEmpty())
			{
				foreach (var Obj in objectList)
				{
					Obj.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			// AsQueryable wraps the in-memory list, so any further query options from the request
			// run in memory over these rows, not in the database.
			return objectList.AsQueryable();
		}

		#endregion

		#region Queries for MvdDocumentoSerieFilial

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetMvdDocumentoSerieFilial")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
		{
			// Same pattern as GetTbcFilial, applied to MvdDocumentoSerieFilial.
			return repository.Context.GetMvdDocumentoSerieFilial();
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetMvdDocumentoSerieFilialNoAssociations")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
		{
			return repository.Context.GetMvdDocumentoSerieFilialNoAssociations();
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetMvdDocumentoSerieFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string jEntitySearch)
		{
			// Parsed with the MvdDocumentoSerieFilial type, so property names in the JSON are
			// resolved against that entity.
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetMvdDocumentoSerieFilialByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetMvdDocumentoSerieFilialToExcel")]
		[HttpPost]
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public string GetMvdDocumentoSerieFilialToExcel(string[] parameters)
		{
			// Same positional layout and column rewriting as the TbcFilial export; only the entity
			// type, sort key and metadata name differ.
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jPropertyInfo = parameters[2];

			Dictionary<string, string> PropertyInfo = jPropertyInfo.ConvertToDictionary(",", "[", ":", "]");

			string expressionFilter = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jQueryExpression, false, false, false);

			// Rows are ordered by IdMvdDocumentoSerieFilial so the sheet order is fixed.
			var objectList = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(expressionFilter, jQueryExpression)
				.OrderBy("IdMvdDocumentoSerieFilial asc");

			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial", false, false);

			if (PropertyInfo.Count() > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = PropertyInfo.ContainsKey(property.Name);
					if (property.IsBrowsable && !PropertyInfo[property.Name].IsNullOrEmpty()) property.Caption = PropertyInfo[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(PropertyInfo.Keys.ToArray(), property.Name) : -1;
				}
			}

			// Same cell-count test as the TbcFilial export: row count times visible columns
			// decides between a Base64 document and the paginated exporter's string.
			if (objectList.Count() * metadata[0].Properties.Where(p=>p.IsBrowsable).Count() < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport()
					{
						Entities = objectList, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
					}
				}));
			else
				return ExcelExportPagination<MvdDocumentoSerieFilial>.CreateExcelDocumentFileMapPath("MvdDocumentoSerieFilial", new ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport[]
				{
					new ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport()
					{
						Entities = objectList, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
					}
				});
		}

		[Route("GetMvdDocumentoSerieFilialToReportXml")]
		[HttpPost]
		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public string GetMvdDocumentoSerieFilialToReportXml(string[] parameters)
		{
			// Same six-item positional layout as the TbcFilial report action; index 5 must parse
			// as a boolean.
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jPropertyInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> PropertyInfo = jPropertyInfo.ConvertToDictionary(",", "[", ":", "]");

			string expressionFilter = EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jQueryExpression, false, false, false);

			var objectList = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(expressionFilter, jQueryExpression);

			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.SerieFilial.MvdDocumentoSerieFilial", true, false);
			if (PropertyInfo.Count() > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = PropertyInfo.ContainsKey(property.Name);
					if (property.IsBrowsable && !PropertyInfo[property.Name].IsNullOrEmpty()) property.Caption = PropertyInfo[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(PropertyInfo.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// DataSourceObject differs from the TbcFilial report, pointing the report at the
			// MvdDocumentoSerieFilial query on the same data source class.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),
				DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
				DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.SerieFilialDataSource",
				DataSourceObject = "GetMvdDocumentoSerieFilial",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jQueryExpression,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia,
			}));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("GetSampleMvdDocumentoSerieFilial")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetSampleMvdDocumentoSerieFilial(string details)
		{
			// Unlike the TbcFilial sample, the details argument is not used here: rows come back
			// without filled details.
			var objectList = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(null, "")
				.Take(100).ToList();

			return objectList.AsQueryable();
		}

		#endregion


		[BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle is applied through the repository, and the result describing
			// the saved entities is kept to return.
			var obj = repository.SaveChanges(saveBundle);
			// The context is disposed only after the save completes, so the repository field still
			// refers to this repository while its context has already been disposed.
			repository.Context.Dispose();

			return obj;
		}
	}
}
