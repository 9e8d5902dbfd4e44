/*
 * Serves HTTP endpoints for two entity types, MvdDocumentoSerieFilial and LjvLoteBancoLoja, and
 * passes each call to a repository that is created lazily and shared for the life of the
 * controller instance. For each entity there are plain queries, queries filtered by a JSON search,
 * an Excel export, a zipped report package, a sample of up to 100 rows, and a two-step cached
 * search. For the cached search, the client first posts to Add…EntitySearchId and then queries
 * with the Guid it gets back. Helper endpoints return metadata, client-side code strings and
 * domain values. Writes go only through SaveChanges, which disposes the repository context once
 * the save returns.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Linq;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{

    /// <summary>
	/// Interface de acesso aos dados
	/// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaNotaFiscalSerie"), BreezeController]
    public class BeltaroOperacionalLojaCargaNotaFiscalSerieController : ApiController
    {
		private const int maxObjectExcelReturned = 2300000;

		#region Repositório

		/// <summary>
		/// Stays null until the repository property below first reads it.
		/// </summary>
		DataServiceRepository<NotaFiscalSerieDomainService> _repository = null;
        DataServiceRepository<NotaFiscalSerieDomainService> repository
        {
			get
			{
				// The first access builds the repository, registers both entity types this
				// controller serves, and marks its context as secure. Later accesses in the same
				// controller instance reuse that repository and context.
				if (_repository == null)
				{
					var assemblieTypes = new Type[] { typeof(LjvLoteBancoLoja), typeof(MvdDocumentoSerieFilial) };
					_repository = new DataServiceRepository<NotaFiscalSerieDomainService>(assemblieTypes);
					// The flag is set before the repository is returned, so every caller of the
					// property sees a secure context.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		#endregion

		#region Demais Métodos

		[Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Returns three assembly names: the one holding this controller, the one holding the
            // domain service, and the mapping assembly reported by the context.
            return new
            {
                Model = typeof(BeltaroOperacionalLojaCargaNotaFiscalSerieController).Assembly.FullName,
                ModelService = typeof(NotaFiscalSerieDomainService).Assembly.FullName,
                ModelMapping = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
        {
			// This and the next three endpoints pass the erp flag, and entityName where present,
			// to the context unchanged and return its string array as is.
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
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The prefix is joined to entityName without any check. With the default empty name,
            // the full name ends in a dot.
            var entityFullName = "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie." + entityName;
            var metaData = repository.Context.GetMetaDataObject(entityFullName, false, true);
            // When allComposition is true, the whole metadata list is returned. Otherwise only
            // entries whose ClassName equals entityName are kept, which may give an empty list.
            return allComposition?metaData:metaData.Where(e => e.ClassName == entityName).ToList();
        }
		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			// Three fixed strings. The last one holds the literal text "ActionName" and no real
			// action name.
			return new string[] {"Beltaro.Operacional.Loja.Carga.BV" ,"BeltaroOperacionalLojaCargaNotaFiscalSerie", "BeltaroOperacionalLojaCargaNotaFiscalSerie/ActionName" };
		}

		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
		    // Every call throws, so clients always get an error response here and never a list.
		    throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip holds the template file at the path that ReportExport resolves, plus two
			// assemblies from the site's bin folder. The bytes are Base64-encoded so they can
			// travel as a JSON string.
			var result = new Beltaro.Tools.BeltaroZip();
			result.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(result.GetZipBytes());
		}

		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{
			// Same package as GetTemplateReport but without a template: only the two bin
			// assemblies.
			var result = new Beltaro.Tools.BeltaroZip();
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
			return Convert.ToBase64String(result.GetZipBytes());
		}

		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// The comma-or-otherwise delimited domainNames text is handed to DomainHelper
			// unparsed, and so is the single domainName in the next endpoint.
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}
				[Route("GetBmEntityProperties"), HttpGet]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		[Route("GetMvdDocumentoSerieFilial"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
		{
			return repository.Context.GetMvdDocumentoSerieFilial();
		}
		[Route("GetMvdDocumentoSerieFilialNoAssociations"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialNoAssociations()
		{
			return repository.Context.GetMvdDocumentoSerieFilialNoAssociations();
		}

		[Route("GetMvdDocumentoSerieFilialByEntitySearch"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string jEntitySearch)
		{
			// The JSON search text is parsed against the entity type. The parsed object and the
			// raw text both go to the context, which filters with them.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch, false, false, false);
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetMvdDocumentoSerieFilialByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch, false, false, false);
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}
		[Route("GetMvdDocumentoSerieFilialToExcel"), HttpPost]
		public string GetMvdDocumentoSerieFilialToExcel(string[] parameters)
		{
			// The parameters are positional: [0] search JSON, [1] translated expression text, [2]
			// visible-column text. An array with fewer than three elements throws
			// IndexOutOfRangeException.
			var filter = parameters[0];
			var jExpressionTranslated = parameters[1];
			var visibleColumns = parameters[2];

			var gridVisibleColumns = visibleColumns.ConvertToDictionary();
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), filter, false, false, false);
			// Ordering by key ascending, through a dynamic LINQ string, gives the spreadsheet a
			// fixed row order.
			var entities = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearch, filter).OrderBy("IdMvdDocumentoSerieFilial asc"); 
			
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial");
            // An empty column map leaves the metadata's own IsBrowsable flags alone. Otherwise
            // only the named properties are shown. For example, if the map is {ColA: "Caption A",
            // ColB: ""}, ColA is shown with caption "Caption A" at order 0, ColB keeps its caption
            // at order 1, and every other property is hidden with order -1.
            if (gridVisibleColumns.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = gridVisibleColumns.ContainsKey(property.Name);
					if (property.IsBrowsable && !gridVisibleColumns[property.Name].IsNullOrEmpty()) 
						property.Caption = gridVisibleColumns[property.Name];
					// Order is the property's position among the map's keys as they are
					// enumerated, so column order follows the client's list.
					property.Order = property.IsBrowsable ? Array.IndexOf(gridVisibleColumns.Keys.ToArray(), property.Name) : -1;
                }
            }

			String ret;
			// The size test counts rows times visible columns. For example, 50,000 rows × 40
			// columns = 2,000,000 stays below 2,300,000 and builds the file in memory as Base64.
			// 60,000 × 40 = 2,400,000 switches to the paginated exporter. Count() runs the query
			// once here, and the export enumerates it again.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < 2300000)
				ret = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}}));
			else
				ret = Beltaro.Tools.ExcelExportPagination<MvdDocumentoSerieFilial>
					.CreateExcelDocumentFileMapPath("MvdDocumentoSerieFilial",
					new Beltaro.Tools.ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<MvdDocumentoSerieFilial>.EntitiesToExport()
					{
						// On the paginated path, the exporter's string result is returned as is,
						// without Base64 encoding by this method.
						Entities = entities,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}});

			return ret;
		}


		[Route("GetMvdDocumentoSerieFilialToReportXml"), HttpPost]
		public string GetMvdDocumentoSerieFilialToReportXml(string[] parameters)
		{
			// The parameters are positional: [0] report name, [1] search JSON, [2] translated
			// expression, [3] visible columns, [4] service bus URL, [5] media flag.
			// Convert.ToBoolean accepts "true" or "false" in any case and treats null as false.
			// Any other text throws FormatException.
			var reportName = parameters[0];
			var filter = parameters[1];
			var jExpressionTranslated = parameters[2];
			var visibleColumns = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var gridVisibleColumns = visibleColumns.ConvertToDictionary();
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), filter, false, false, false);
			var dataSource = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearch, filter);
			
			// Unlike the Excel path, this metadata request passes an extra true argument. The
			// column-visibility loop below then changes it in the same way.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial", true);
            if (gridVisibleColumns.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = gridVisibleColumns.ContainsKey(property.Name);
					if (property.IsBrowsable && !gridVisibleColumns[property.Name].IsNullOrEmpty()) 
						property.Caption = gridVisibleColumns[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(gridVisibleColumns.Keys.ToArray(), property.Name) : -1;
                }
            }

			var result = new Beltaro.Tools.BeltaroZip();					
			// The report definition goes into the zip as text named reportName plus ".trdx". No
			// rows from this request are passed to it: it names the data source assembly, class
			// and method, and carries the filter, translated expression and service bus URL.
			result.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
				{
				  ReportName = reportName,
				  Metadata = metaData.First(),
				  DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				  DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.NotaFiscalSerieDataSource",
				  DataSourceObject = "GetMvdDocumentoSerieFilial",
				  JExpressionTranslated = jExpressionTranslated,
				  JQueryExpression = filter,
				  ServiceBusUrl = serviceBusUrl,
				  HasMedia = hasMedia
				}));

			// The same two bin assemblies sent by GetReportDataSource are packed next to the
			// definition.
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(result.GetZipBytes());
		}





		[Route("GetSampleMvdDocumentoSerieFilial"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetSampleMvdDocumentoSerieFilial(string details)
		{
			// Uses a null search and empty text. At most 100 rows are materialised with ToList, so
			// the returned IQueryable runs over an in-memory list and not the database. The
			// details argument is not read.
			var entities = repository.Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations((string)null, "").Take(100).ToList();			
			return entities.AsQueryable();		
		}


		[Route("AddMvdDocumentoSerieFilialEntitySearchId"), HttpPost]
		public Guid AddMvdDocumentoSerieFilialEntitySearchId(string[] jEntitySearch)
		{
			// Only the first array element is parsed and cached. The returned Guid is the key that
			// GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations expects.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch[0], false, false, false);
			return Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
		}

		[Route("GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Reads back a search stored by AddMvdDocumentoSerieFilialEntitySearchId. The result
			// is wrapped with AsQueryable before it is returned.
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		[Route("GetLjvLoteBancoLoja"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
		{
			return repository.Context.GetLjvLoteBancoLoja();
		}
		[Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
		{
			return repository.Context.GetLjvLoteBancoLojaNoAssociations();
		}

		[Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
		{
			// Same parse-then-query flow as the MvdDocumentoSerieFilial search, typed for
			// LjvLoteBancoLoja.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
		}

		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}
		[Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
		public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			// Same three-slot parameter layout as the MvdDocumentoSerieFilial export, with the
			// same IndexOutOfRangeException on a short array.
			var filter = parameters[0];
			var jExpressionTranslated = parameters[1];
			var visibleColumns = parameters[2];

			var gridVisibleColumns = visibleColumns.ConvertToDictionary();
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), filter, false, false, false);
			// Rows are ordered by IdLoteBancoLoja ascending so the export has a fixed row order.
			var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, filter).OrderBy("IdLoteBancoLoja asc"); 
			
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.LjvLoteBancoLoja");
            // Same column rule as the other export: an empty map keeps the metadata flags, and a
            // non-empty map hides every property it does not name.
            if (gridVisibleColumns.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = gridVisibleColumns.ContainsKey(property.Name);
					if (property.IsBrowsable && !gridVisibleColumns[property.Name].IsNullOrEmpty()) 
						property.Caption = gridVisibleColumns[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(gridVisibleColumns.Keys.ToArray(), property.Name) : -1;
                }
            }

			String ret;
			// Same 2,300,000-cell threshold. For example, 10,000 rows × 25 visible columns =
			// 250,000 goes through the in-memory Base64 path.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < 2300000)
				ret = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}}));
			else
				ret = Beltaro.Tools.ExcelExportPagination<LjvLoteBancoLoja>
					.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja",
					new Beltaro.Tools.ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport()
					{
						// Paginated branch, taken when the cell count reaches the threshold. Its
						// string is returned without Base64 encoding here.
						Entities = entities,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}});

			return ret;
		}


		[Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
		public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			// Same six-slot layout as the other report endpoint. Slot [5] must parse as a boolean
			// or be null.
			var reportName = parameters[0];
			var filter = parameters[1];
			var jExpressionTranslated = parameters[2];
			var visibleColumns = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var gridVisibleColumns = visibleColumns.ConvertToDictionary();
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), filter, false, false, false);
			var dataSource = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, filter);
			
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.LjvLoteBancoLoja", true);
            if (gridVisibleColumns.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = gridVisibleColumns.ContainsKey(property.Name);
					if (property.IsBrowsable && !gridVisibleColumns[property.Name].IsNullOrEmpty()) 
						property.Caption = gridVisibleColumns[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(gridVisibleColumns.Keys.ToArray(), property.Name) : -1;
                }
            }

			var result = new Beltaro.Tools.BeltaroZip();					
			// The definition points at the GetLjvLoteBancoLoja method of the same data source
			// class used by the other report, and the rows are not embedded.
			result.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
				{
				  ReportName = reportName,
				  Metadata = metaData.First(),
				  DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
				  DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.NotaFiscalSerieDataSource",
				  DataSourceObject = "GetLjvLoteBancoLoja",
				  JExpressionTranslated = jExpressionTranslated,
				  JQueryExpression = filter,
				  ServiceBusUrl = serviceBusUrl,
				  HasMedia = hasMedia
				}));

			// The package ships the two bin assemblies next to the definition, then Base64-encodes
			// the whole zip.
			result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            result.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(result.GetZipBytes());
		}







		[Route("GetSampleLjvLoteBancoLoja"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			// Same sample rule: null search, at most 100 rows, materialised before being returned
			// as a queryable list.
			var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();			
			return entities.AsQueryable();		
		}


		[Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost]
		public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
		{
			// Only jEntitySearch[0] is used. The Guid returned is the key for
			// GetLjvLoteBancoLojaByEntitySearchIdNoAssociations.
			var entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);
			return Business.Tools.UserServiceHelper.AddEntySearchToCache(entitySearch, jEntitySearch[0]);
		}

		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Second step of the cached search. It expects a Guid returned earlier by
			// AddLjvLoteBancoLojaEntitySearchId.
			return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
		}
		#region Save



		[Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is handed to the repository with a null second argument. The
            // result is captured before the context is disposed.
            var saveResult = repository.SaveChanges(saveBundle, null);
            // Disposal happens after the save and before returning, so this controller instance's
            // repository should not be used for further context calls afterwards.
            repository.Context.Dispose();
            return saveResult;
        }


		#endregion

		#endregion
	}
}
