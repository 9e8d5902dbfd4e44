/*
 * A Web API controller serves two entity sets, LjvLojaHorario and LjvLoteBancoLoja, along with
 * their metadata, client-generation info, domain values, Excel and report exports, and a save
 * endpoint. Nearly every action goes through the lazily built repository, whose context does the
 * querying and saving. The first access to that repository in a request also puts a DataFilter
 * into HttpContext.Current.Items["SharedDataFilter"], unless one is already there. The export
 * actions parse a JSON entity search into an expression, query without associations, and reshape
 * the metadata from a caption list before handing it to an exporter. SaveChanges disposes the
 * context, so it has to be the last use of the repository in a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Reflection;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.LojaHorario;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	[RoutePrefix("BeltaroOperacionalLojaCargaLojaHorario")]
    [BreezeController]
	public class BeltaroOperacionalLojaCargaLojaHorarioController : ApiController
    {
		/// <summary>
		/// Stays null until the repository property first runs. After that it holds the same
		/// repository for the rest of this controller instance's life.
		/// </summary>
		private DataServiceRepository<LojaHorarioDomainService> _repository = null;

        /// <summary>
        /// Built on first use. It registers both entity types, so one context answers the queries
        /// and saves for LjvLojaHorario and LjvLoteBancoLoja alike.
        /// </summary>
        DataServiceRepository<LojaHorarioDomainService> repository
		{
			get 
			{
				// If the storeId query value is missing, Convert.ToInt32 on a null string gives 0,
				// so the filter gets IdLoja 0. A non-numeric value throws a FormatException
				// instead.
				if (_repository == null)
				{
					// The services keep the rows of the request's store: the one a store load shared, else the one the request names (storeId).
					if (HttpContext.Current.Items["SharedDataFilter"] == null)
					    HttpContext.Current.Items["SharedDataFilter"] = new DataFilter { IdLoja = Convert.ToInt32(HttpContext.Current.Request.QueryString["storeId"]) };
					_repository = new DataServiceRepository<LojaHorarioDomainService>(new Type[] { typeof(LjvLojaHorario), typeof(LjvLoteBancoLoja) });
					// IsSecure is switched on before any caller receives the repository, so every
					// query made through this controller runs with it set.
					_repository.Context.IsSecure = true;
				}

				return _repository;
			}
		}
		/// <summary>
		/// 1000 * 100 * 23 = 2,300,000. The Excel actions compare this against rows times visible
		/// columns to decide whether to build the file in memory or with the paginated exporter.
		/// </summary>
		private const int maxObjectExcelReturned = (1000 * 100) * 23;

        #region Assembly Info

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                Assembly = typeof(BeltaroOperacionalLojaCargaLojaHorarioController).Assembly.FullName,
                ModelAssembly =  typeof(LojaHorarioDomainService).Assembly.FullName,
				MetadadosAssembly =  repository.Context.GetModelAssemblyName(),

            };
        }

        #endregion

        #region Client Info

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

		#endregion

        #region Metadata

        [Route("GetMetaData")]
        [HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			List<BeltaroEntityReferenceInfo> entityReferencesInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LojaHorario." + entityName, false, true);

			return allComposition ? entityReferencesInfo : entityReferencesInfo.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
        [HttpGet]
		public string[] GetSecurityInfo()
        {
			return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaLojaHorario", "BeltaroOperacionalLojaCargaLojaHorario/ActionName" };
        }

		#endregion

        #region Services

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

		#region Template Report

		[Route("GetTemplateReport")]
        [HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes()); ;
		}

		#endregion

		#region Report DataSource

		[Route("GetReportDataSource")]
        [HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes()); ;
		}

		#endregion

		#region Domain

		[Route("GetDomainsInfo")]
        [HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
        [HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Beltaro.Operacional.Loja.Carga.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}

		#endregion
		#region Custom

		[Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		#endregion

		#region LjvLojaHorario
		#region Querys
		
        [Route("GetLjvLojaHorario")]
        [HttpGet]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorario()
		{
			return repository.Context.GetLjvLojaHorario();
        }

        [Route("GetLjvLojaHorarioNoAssociations")]
        [HttpGet]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioNoAssociations()
        {
			return repository.Context.GetLjvLojaHorarioNoAssociations();
        }

		[Route("GetLjvLojaHorarioByEntitySearch")]
        [HttpGet]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearch(string jEntitySearch)
		{
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario),jEntitySearch, false, false, false);

			return repository.Context.GetLjvLojaHorarioByEntitySearch(lExpressionEntity, jEntitySearch);
        }

		[Route("GetLjvLojaHorarioByEntitySearchNoAssociations")]
        [HttpGet]
		public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchNoAssociations(string jEntitySearch)
		{
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch, false, false, false);

			return repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(lExpressionEntity, jEntitySearch);
        }
		
		
        [Route("GetLjvLojaHorarioToExcel")]
        [HttpPost]
        public string GetLjvLojaHorarioToExcel(string[] parameters)
		{
			// Expects at least three elements: the search JSON, export parameters, and the caption
			// model. A shorter array throws IndexOutOfRangeException.
			string jEntitySearch = (string)parameters[0];
			string exportParameters = (string)parameters[1];
			string jEntityModel = (string)parameters[2];

            Dictionary<string, string> caption = jEntityModel.ConvertToDictionary(",", "[", ":", "]");
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario),jEntitySearch, false, false, false);
			// Sorting by IdLojaHorario gives the exported rows a fixed order, which matters to the
			// paginated exporter as it reads the rows page by page.
			IQueryable<LjvLojaHorario> entities = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(lExpressionEntity, jEntitySearch).OrderBy("IdLojaHorario asc");
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario", false, false);

            // An empty caption model leaves the metadata as it came, so the export uses its
            // default visible columns, captions and order.
            if (caption.Count > 0)
            {
                foreach (PropertyDefinitions prop in entityReferencesInfo[0].Properties)
                {
                    // Only properties named in the caption model stay visible. A non-empty caption
                    // replaces the default one, and an empty caption keeps the default. Order is
                    // the key's position in the caption keys. For example, keys [IdLojaHorario,
                    // Nome] give orders 0 and 1, and every other property gets -1.
                    prop.IsBrowsable = caption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !caption[prop.Name].IsNullOrEmpty()) prop.Caption = caption[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(caption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64 = "";

            // Count() runs the query once just to get the size, and the export then runs it again.
            // For example, 100,000 rows × 23 visible columns = 2,300,000, which is not below the
            // limit and goes to the paginated exporter. 50,000 × 10 = 500,000 is built in memory
            // and returned as base64.
            if (entities.Count() * entityReferencesInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entityReferencesInfo.First(), JExpressionTranslated = exportParameters } }));
	            return excelBase64;
			}

            // On this path the result is the string returned by the paginated exporter for
            // "LjvLojaHorario", not base64 workbook bytes.
            return ExcelExportPagination<LjvLojaHorario>.CreateExcelDocumentFileMapPath("LjvLojaHorario", new ExcelExportPagination<LjvLojaHorario>.EntitiesToExport[] { new ExcelExportPagination<LjvLojaHorario>.EntitiesToExport() { Entities = entities, Metadata = entityReferencesInfo.First(), JExpressionTranslated = exportParameters } });
		}
		
		
        [Route("GetLjvLojaHorarioToReportXml")]
        [HttpPost]
        public string GetLjvLojaHorarioToReportXml(string[] parameters)
		{
			// Expects six elements, in this order: report name, query JSON, translated expression,
			// caption model, service bus URL, and a media flag. With a null sixth element
			// Convert.ToBoolean gives false. With text other than true or false it throws a
			// FormatException.
			string reportName = (string)parameters[0];
			string jQueryExpression = (string)parameters[1];
			string jExpressionTranslated = (string)parameters[2];
            string jEntityModel = (string)parameters[3];
            string serviceBusUrl = (string)parameters[4];
			bool hasMedia  = Convert.ToBoolean((string)parameters[5]);

            Dictionary<string, string> caption = jEntityModel.ConvertToDictionary(",", "[", ":", "]");
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario),jQueryExpression, false, false, false);
			// Unlike the Excel export, this query gets no OrderBy, and its metadata is requested
			// with the second argument set to true.
			IQueryable<LjvLojaHorario> entities = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(lExpressionEntity, jQueryExpression);
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLojaHorario", true, false);

            if (caption.Count > 0)
            {
                foreach (PropertyDefinitions prop in entityReferencesInfo[0].Properties)
                {
                    prop.IsBrowsable = caption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !caption[prop.Name].IsNullOrEmpty()) prop.Caption = caption[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(caption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();


            // The zip gets a "<reportName>.trdx" entry built from the metadata. That entry points
            // at LojaHorarioDataSource in the Reports assembly, with GetLjvLojaHorario as its data
            // method, and carries both the query and the translated expression. The two assemblies
            // are added next to it.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = entityReferencesInfo.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaHorarioDataSource", DataSourceObject = "GetLjvLojaHorario", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia } ));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleLjvLojaHorario")]
        [HttpGet]
		public IQueryable<LjvLojaHorario> GetSampleLjvLojaHorario(string details)
		{
			// A null expression with an empty search asks for unfiltered rows. Take(100) followed
			// by ToList runs the query here, so any later query options work only on these 100
			// in-memory rows. The details parameter is not used.
			List<LjvLojaHorario> sampleEntities = repository.Context.GetLjvLojaHorarioByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLojaHorario>();
            return sampleEntities.AsQueryable();
        }
        
        [Route("AddLjvLojaHorarioEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLojaHorarioEntitySearchId(string[] jEntitySearch)
        {
			// Only the first element of the posted array is read, and an empty array throws. The
			// parsed expression and the raw JSON are both passed to the cache, and the Guid it
			// returns is sent back.
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLojaHorario), jEntitySearch[0], false, false, false);

            return UserServiceHelper.AddEntySearchToCache(lExpressionEntity, jEntitySearch[0]);
        }

        [Route("GetLjvLojaHorarioByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLojaHorario> GetLjvLojaHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // AsQueryable wraps whatever the context returns, so Breeze can apply query options to
            // it whether or not it is already a queryable.
            return repository.Context.GetLjvLojaHorarioByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		
		#endregion
		#endregion

		#region LjvLoteBancoLoja
		#region Querys
		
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
			// The search JSON is parsed against the LjvLoteBancoLoja type. A search written for
			// the other entity would name properties this type may lack.
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja),jEntitySearch, false, false, false);

			return repository.Context.GetLjvLoteBancoLojaByEntitySearch(lExpressionEntity, jEntitySearch);
        }

		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false);

			return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(lExpressionEntity, jEntitySearch);
        }
		
		
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
		{
			// Uses the same three-element layout as the LjvLojaHorario export: search JSON, export
			// parameters, and the caption model.
			string jEntitySearch = (string)parameters[0];
			string exportParameters = (string)parameters[1];
			string jEntityModel = (string)parameters[2];

            Dictionary<string, string> caption = jEntityModel.ConvertToDictionary(",", "[", ":", "]");
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja),jEntitySearch, false, false, false);
			// Rows are sorted by IdLoteBancoLoja, so the exported order stays fixed across pages.
			IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(lExpressionEntity, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja", false, false);

            if (caption.Count > 0)
            {
                foreach (PropertyDefinitions prop in entityReferencesInfo[0].Properties)
                {
                    // The caption model reshapes the metadata as before. Listed names become
                    // visible, taking the key's position as their order, and everything else is
                    // hidden with order -1.
                    prop.IsBrowsable = caption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !caption[prop.Name].IsNullOrEmpty()) prop.Caption = caption[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(caption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string excelBase64 = "";

            // Same size test as before, using this entity's row count times its visible columns
            // against the 2,300,000 limit.
            if (entities.Count() * entityReferencesInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                excelBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entityReferencesInfo.First(), JExpressionTranslated = exportParameters } }));
	            return excelBase64;
			}

            // Paginated path for large exports, keyed by "LjvLoteBancoLoja".
            return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[] { new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() { Entities = entities, Metadata = entityReferencesInfo.First(), JExpressionTranslated = exportParameters } });
		}
		
		
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
		{
			// Uses the same six-element layout as the LjvLojaHorario report action. A short array
			// throws IndexOutOfRangeException.
			string reportName = (string)parameters[0];
			string jQueryExpression = (string)parameters[1];
			string jExpressionTranslated = (string)parameters[2];
            string jEntityModel = (string)parameters[3];
            string serviceBusUrl = (string)parameters[4];
			bool hasMedia  = Convert.ToBoolean((string)parameters[5]);

            Dictionary<string, string> caption = jEntityModel.ConvertToDictionary(",", "[", ":", "]");
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja),jQueryExpression, false, false, false);
			IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(lExpressionEntity, jQueryExpression);
            List<BeltaroEntityReferenceInfo> entityReferencesInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.LojaHorario.LjvLoteBancoLoja", true, false);

            if (caption.Count > 0)
            {
                foreach (PropertyDefinitions prop in entityReferencesInfo[0].Properties)
                {
                    prop.IsBrowsable = caption.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !caption[prop.Name].IsNullOrEmpty()) prop.Caption = caption[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(caption.Keys.ToArray(), prop.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();


            // The report names the LojaHorarioDataSource class, the same one the other entity
            // uses, and picks the GetLjvLoteBancoLoja method on it.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = entityReferencesInfo.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.LojaHorarioDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia } ));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
		public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
		{
			// Takes the first 100 rows with no filter and materializes them. The details parameter
			// is ignored.
			List<LjvLoteBancoLoja> sampleEntities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList<LjvLoteBancoLoja>();
            return sampleEntities.AsQueryable();
        }
        
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
			// Reads only jEntitySearch[0]. It is parsed against LjvLoteBancoLoja before being
			// cached, and the cache's Guid is returned.
			string lExpressionEntity = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false, false);

            return UserServiceHelper.AddEntySearchToCache(lExpressionEntity, jEntitySearch[0]);
        }

        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

		
		#endregion
		#endregion

        #region Methods

		#region SaveChanges

		[Route("SaveChanges")]
        [HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle, null);
            // The context is disposed right after the save while _repository still holds it, so
            // nothing later in the same controller instance may use repository.
            repository.Context.Dispose();

            return result;
        }

		#endregion

        #endregion

    }
}
