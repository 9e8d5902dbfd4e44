#region Imports

// Beltaro Core
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.ClasseVariante;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Business.Tools;

// .NET Framework
using System;
using System.Linq;
using System.Web.Http;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Web;

// Breeze
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;

#endregion
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCargaClasseVariante")]
    [BreezeController]
    public partial class BeltaroOperacionalLojaCargaClasseVarianteController : ApiController
    {
        #region Fields / Attributes
		
		/// <summary>
		/// Upper bound on cells (rows × browsable columns) that an Excel export builds in one pass.
		/// For example, 10,000 rows with 20 visible columns give 200,000 cells, which is under the
		/// limit, so the workbook is built directly. 150,000 rows with 20 columns give 3,000,000
		/// cells, so the paginated exporter is used instead.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until that property is first
        /// read, so endpoints that never touch the data layer create no repository.
        /// </summary>
        private DataServiceRepository<ClasseVarianteDomainService> _repository = null;
        /// <summary>
        /// Every data endpoint in this controller reaches the data service through this property.
        /// The repository is built on first read with the three entity types served here. Its
        /// context is marked secure in the same step, so every caller gets the same configured
        /// instance.
        /// </summary>
        private DataServiceRepository<ClasseVarianteDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The three types passed here match the three entity families exposed by the
                    // query, export and report endpoints further down.
                    _repository = new DataServiceRepository<ClasseVarianteDomainService>(typeof(LjvLoteBancoLoja), typeof(PrdClasseVariante), typeof(PrdClasseVarianteNivel));
                    // This runs inside the null check, so it runs once per repository and before
                    // the first caller receives the instance.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The repository is not built here. It is created lazily by the repository property on
        /// first use.
        /// </summary>
        public BeltaroOperacionalLojaCargaClasseVarianteController()
        {
			#region InitializeConstructor
			#endregion
		}

        #endregion

        #region Methods



        #region Helper methods

        /// <summary>
        /// Returns the full names of the assembly serving the request, the assembly that defines
        /// ClasseVarianteDomainService, and the model assembly reported by the context.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet()]
        public object AssemblyInfo()
        {
			#region InitializeAssemblyInfo
			#endregion

            // Reading ModelAssembly goes through the repository property, so on a fresh controller
            // this call also creates the repository.
            return new
            {
                ServiceAssembly = Assembly.GetExecutingAssembly().FullName,
                DataAssembly = Assembly.GetAssembly(typeof(ClasseVarianteDomainService)).FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName(),
				
				#region AfterAssemblyInfo
				#endregion
            };
        }

        /// <summary>
        /// Pass-through to the context. The erp flag defaults to false when the query string omits
        /// it and is forwarded unchanged. The next three endpoints follow the same pattern, and two
        /// of them also forward an entity name.
        /// </summary>
        [Route("GetClientDomains"), HttpGet()]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService"), HttpGet()]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory"), HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        #endregion
		
        #region Entities Metadata
		/// <summary>
		/// Builds the fully qualified entity name by prefixing the ClasseVariante namespace, so
		/// PrdClasseVariante becomes
		/// Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante. With allComposition
		/// true the whole list from the context is returned. Otherwise only entries whose ClassName
		/// equals entityName exactly are kept.
		/// </summary>
		[Route("GetMetaData"), HttpGet()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var list = repository.Context.GetMetaDataObject($"Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.{entityName}", false, true);
            // With the default empty entityName, the filter branch keeps only entries whose
            // ClassName is the empty string.
            return allComposition ? list : list.Where(e => e.ClassName == entityName).ToList();
        }
		#endregion
		
        #region Security
        /// <summary>
        /// Returns three fixed identifiers: the module namespace, this controller's route prefix,
        /// and a route-prefix/ActionName pattern.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet()]
        public string[] GetSecurityInfo()
        {
            var result = new[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaClasseVariante", "BeltaroOperacionalLojaCargaClasseVariante/ActionName" };
            return result;
        }

        /// <summary>
        /// Throws on every call. The message states that this service has no LocalServices, so
        /// callers get an error rather than an empty list.
        /// </summary>
        [Route("GetEntities"), HttpGet()]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        #region Reports

        /// <summary>
        /// Packs the requested .trdx template with the Reports and BV assemblies from the site's
        /// bin folder into one zip. The zip is returned Base64-encoded so it can travel as a JSON
        /// string. The template path is checked by GetTemplateReportFullPath before it is added.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet()]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(GetTemplateReportFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Resolves a site-relative report path to an absolute path. It accepts the path only if it
        /// stays under the site root and its extension is .trdx in any letter case. Any other path
        /// raises ArgumentException naming reportPath.
        /// </summary>
        private static string GetTemplateReportFullPath(string reportPath)
        {
            var server = System.Web.HttpContext.Current.Server;
            string rootPath = System.IO.Path.GetFullPath(server.MapPath("~/"));
            // The trailing separator makes the prefix test compare whole folder names. With root
            // C:\site\, a template at C:\site2\x.trdx does not match. Without the separator,
            // C:\site would be a prefix of it.
            if (!rootPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                rootPath += System.IO.Path.DirectorySeparatorChar;
            // GetFullPath collapses segments such as "..", so a path like ../other/x.trdx is
            // judged by the folder it resolves to, not by how it is written.
            string templatePath = System.IO.Path.GetFullPath(server.MapPath("~/" + reportPath));
            // Both conditions must hold: inside the root and ending in .trdx. For example,
            // ~/Reports/a.TRDX passes, while ~/Reports/a.xml fails on the extension alone.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", nameof(reportPath));
            return templatePath;
        }

        /// <summary>
        /// Same archive as GetTemplateReport but without a template: only the two assemblies,
        /// Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet()]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        #region Business

        /// <summary>
        /// Domain lookups go to DomainHelper and do not read the repository property, so they never
        /// create the repository.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet()]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }
        #region Bm

        /// <summary>
        /// Forwards the entity name and parent data path to the context unchanged and returns its
        /// property list as is.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #endregion


		/// <summary>
		/// Query endpoints for PrdClasseVariante. The plain and NoAssociations variants differ only
		/// in the context method they call. Both return IQueryable, so the Breeze controller can
		/// apply the request's query options before the query executes.
		/// </summary>
		[Route("GetPrdClasseVariante"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetPrdClasseVariante()
        {
            return repository.Context.GetPrdClasseVariante();
        }

		[Route("GetPrdClasseVarianteNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteNoAssociations()
        {
            return repository.Context.GetPrdClasseVarianteNoAssociations();
        }

		/// <summary>
		/// The client's JSON search is parsed for the PrdClasseVariante type. Both the parsed form
		/// and the original JSON are passed to the context.
		/// </summary>
		[Route("GetPrdClasseVarianteByEntitySearch"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVariante), jEntitySearch);
            return repository.Context.GetPrdClasseVarianteByEntitySearch(entitySearch, jEntitySearch);
        }

		[Route("GetPrdClasseVarianteByEntitySearchNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVariante), jEntitySearch);
            return repository.Context.GetPrdClasseVarianteByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        #region PrdClasseVariante Export
		/// <summary>
		/// Excel export for PrdClasseVariante. The body is positional: [0] JSON search, [1] column
		/// alias expression, [2] display member keys. A shorter array fails with
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetPrdClasseVarianteToExcel"), HttpPost()]
        public string GetPrdClasseVarianteToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jColumnAlias = parameters[1];
			string displayMemberKeys = parameters[2];
			
            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVariante), jEntitySearch);
            // The dynamic OrderBy string sorts the sheet rows by IdClasseVariante ascending. This
            // query is not run until Count() below.
            IQueryable<PrdClasseVariante> result = repository.Context.GetPrdClasseVarianteByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdClasseVariante asc");
            // Metadata for PrdClasseVariante. The code below reads entry [0] as that class's
            // description and fails if the list is empty.
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante");

			#region ChangeDisplayMemberFields
			// Applies only when at least one key was sent. A property stays visible only if its
			// name is a key. It takes the key's value as caption when that value is non-empty and
			// is ordered by the key's position. With keys A then B, A gets Order 0, B gets Order
			// 1, and every other property is hidden with Order -1.
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    // Order is the key's position in the dictionary's key sequence. The array is
                    // rebuilt for each property.
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

			string returnBase64;
			// Count() runs the query once to size the export, and the chosen exporter enumerates
			// it again. Only browsable properties count as columns, so the key filter above can
			// move an export from the paginated branch to the direct one.
			if (result.Count() * metadataInfos[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				returnBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias}));
			else
				returnBase64 = ExcelExportPagination<PrdClasseVariante>.CreateExcelDocumentFileMapPath("PrdClasseVariante", new ExcelExportPagination<PrdClasseVariante>.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias});

            // Either branch yields the string returned to the client. Only the direct branch is
            // Base64-encoded here.
            return returnBase64;
        }
        #endregion

        #region PrdClasseVariante ReportExport
		/// <summary>
		/// Builds a report definition for PrdClasseVariante rather than exporting data. The body is
		/// positional: [0] report name, [1] JSON search, [2] column alias expression, [3] display
		/// member keys, [4] service bus URL, [5] media flag. At least six entries are required.
		/// </summary>
		[Route("GetPrdClasseVarianteToReportXml"), HttpPost()]
        public string GetPrdClasseVarianteToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jQueryExpressionToExport = parameters[1];
			string jColumnAlias = parameters[2];
			string displayMemberKeys = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "True" or "False" in any case and treats null as false.
			// Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVariante), jQueryExpressionToExport);
            IQueryable<PrdClasseVariante> result = repository.Context.GetPrdClasseVarianteByEntitySearchNoAssociations(entitySearch, jQueryExpressionToExport);
            // This call passes true as a second argument, which the Excel export does not.
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante", true);

            #region ChangeDisplayMemberFields
			// Same display member rules as the Excel export: only listed keys stay visible,
			// non-empty values become captions, and key position sets the order.
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

            // The generated XML is stored as reportName.trdx next to the two assemblies. The
            // definition names ClasseVarianteDataSource and its GetPrdClasseVariante member as
            // data source and carries the JSON search. Rows are therefore fetched when the report
            // runs, not in this call.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {ReportName = reportName, Metadata = metadataInfos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClasseVarianteDataSource", DataSourceObject = "GetPrdClasseVariante", JExpressionTranslated = jColumnAlias, JQueryExpression = jQueryExpressionToExport, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

		#region PrdClasseVariante Designer
		/// <summary>
		/// Returns at most the first 100 rows with no search: a null parsed search and empty JSON.
		/// ToList runs the query here and AsQueryable wraps the in-memory list, so later query
		/// options see only those rows.
		/// </summary>
		[Route("GetSamplePrdClasseVariante"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetSamplePrdClasseVariante(string details)
        {
			var result = repository.Context.GetPrdClasseVarianteByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
		#endregion

		#region PrdClasseVariante GetByQuerySearchID
		/// <summary>
		/// First step of a two-step search. Only element [0] of the body is read. It is parsed for
		/// PrdClasseVariante and cached together with its raw JSON. The returned Guid is the key
		/// the client later passes to GetPrdClasseVarianteByEntitySearchIdNoAssociations.
		/// </summary>
		[Route("AddPrdClasseVarianteEntitySearchId"), HttpPost()]
        public Guid AddPrdClasseVarianteEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVariante), jEntitySearch[0]), jEntitySearch[0]);
        }

		/// <summary>
		/// Second step: runs the search cached under the Guid returned by
		/// AddPrdClasseVarianteEntitySearchId.
		/// </summary>
		[Route("GetPrdClasseVarianteByEntitySearchIdNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrdClasseVarianteByEntitySearchIdNoAssociations(entitySearchId).AsQueryable(); 
        }
		#endregion
		
		/// <summary>
		/// The PrdClasseVarianteNivel endpoints mirror the PrdClasseVariante set, using their own
		/// type, their own key column and the GetPrdClasseVarianteNivel data source member.
		/// </summary>
		[Route("GetPrdClasseVarianteNivel"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivel()
        {
            return repository.Context.GetPrdClasseVarianteNivel();
        }

		[Route("GetPrdClasseVarianteNivelNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelNoAssociations()
        {
            return repository.Context.GetPrdClasseVarianteNivelNoAssociations();
        }

		[Route("GetPrdClasseVarianteNivelByEntitySearch"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVarianteNivel), jEntitySearch);
            return repository.Context.GetPrdClasseVarianteNivelByEntitySearch(entitySearch, jEntitySearch);
        }

		[Route("GetPrdClasseVarianteNivelByEntitySearchNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsing uses the PrdClasseVarianteNivel type, so the JSON search must refer to that
            // entity's members.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVarianteNivel), jEntitySearch);
            return repository.Context.GetPrdClasseVarianteNivelByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        #region PrdClasseVarianteNivel Export
		/// <summary>
		/// Same flow as GetPrdClasseVarianteToExcel, with the same three positional parameters and
		/// the same cell limit.
		/// </summary>
		[Route("GetPrdClasseVarianteNivelToExcel"), HttpPost()]
        public string GetPrdClasseVarianteNivelToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jColumnAlias = parameters[1];
			string displayMemberKeys = parameters[2];
			
            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVarianteNivel), jEntitySearch);
            // Rows are sorted by IdPrdClasseVarianteNivel ascending.
            IQueryable<PrdClasseVarianteNivel> result = repository.Context.GetPrdClasseVarianteNivelByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPrdClasseVarianteNivel asc");
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel");

			#region ChangeDisplayMemberFields
			// An empty key list leaves visibility, captions and order exactly as the metadata
			// defines them.
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

			string returnBase64;
			// For example, 50,000 rows with 40 browsable columns give 2,000,000 cells, which is
			// under the limit, so the direct exporter builds the file.
			if (result.Count() * metadataInfos[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				returnBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias}));
			else
				returnBase64 = ExcelExportPagination<PrdClasseVarianteNivel>.CreateExcelDocumentFileMapPath("PrdClasseVarianteNivel", new ExcelExportPagination<PrdClasseVarianteNivel>.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias});

            return returnBase64;
        }
        #endregion

        #region PrdClasseVarianteNivel ReportExport
		/// <summary>
		/// Report definition for PrdClasseVarianteNivel. It requires the same six positional
		/// parameters as the PrdClasseVariante report.
		/// </summary>
		[Route("GetPrdClasseVarianteNivelToReportXml"), HttpPost()]
        public string GetPrdClasseVarianteNivelToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jQueryExpressionToExport = parameters[1];
			string jColumnAlias = parameters[2];
			string displayMemberKeys = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVarianteNivel), jQueryExpressionToExport);
            IQueryable<PrdClasseVarianteNivel> result = repository.Context.GetPrdClasseVarianteNivelByEntitySearchNoAssociations(entitySearch, jQueryExpressionToExport);
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVarianteNivel", true);

            #region ChangeDisplayMemberFields
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

            var zip = new BeltaroZip();
            // The definition points the report at the GetPrdClasseVarianteNivel member of
            // ClasseVarianteDataSource, which is shipped in the Reports assembly zipped alongside.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {ReportName = reportName, Metadata = metadataInfos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClasseVarianteDataSource", DataSourceObject = "GetPrdClasseVarianteNivel", JExpressionTranslated = jColumnAlias, JQueryExpression = jQueryExpressionToExport, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

		#region PrdClasseVarianteNivel Designer
		[Route("GetSamplePrdClasseVarianteNivel"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetSamplePrdClasseVarianteNivel(string details)
        {
			// Capped at 100 rows and materialised before returning, as in the PrdClasseVariante
			// sample.
			var result = repository.Context.GetPrdClasseVarianteNivelByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
		#endregion

		#region PrdClasseVarianteNivel GetByQuerySearchID
		/// <summary>
		/// Caches element [0] parsed for PrdClasseVarianteNivel and returns the Guid that
		/// GetPrdClasseVarianteNivelByEntitySearchIdNoAssociations expects.
		/// </summary>
		[Route("AddPrdClasseVarianteNivelEntitySearchId"), HttpPost()]
        public Guid AddPrdClasseVarianteNivelEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(PrdClasseVarianteNivel), jEntitySearch[0]), jEntitySearch[0]);
        }

		[Route("GetPrdClasseVarianteNivelByEntitySearchIdNoAssociations"), HttpGet()]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Runs the search cached under that Guid.
            return repository.Context.GetPrdClasseVarianteNivelByEntitySearchIdNoAssociations(entitySearchId).AsQueryable(); 
        }
		#endregion
		
		/// <summary>
		/// The LjvLoteBancoLoja endpoints repeat the same set for the third type registered with
		/// the repository.
		/// </summary>
		[Route("GetLjvLoteBancoLoja"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return repository.Context.GetLjvLoteBancoLoja();
        }

		[Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

		[Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(entitySearch, jEntitySearch);
        }

		[Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsed against LjvLoteBancoLoja; the raw JSON is passed on as well.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        #region LjvLoteBancoLoja Export
		/// <summary>
		/// Same three positional parameters and cell limit as the other Excel exports.
		/// </summary>
		[Route("GetLjvLoteBancoLojaToExcel"), HttpPost()]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jColumnAlias = parameters[1];
			string displayMemberKeys = parameters[2];
			
            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch);
            // Rows are sorted by IdLoteBancoLoja ascending.
            IQueryable<LjvLoteBancoLoja> result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdLoteBancoLoja asc");
            // Entry [0] of this list must describe LjvLoteBancoLoja for the column rules below to
            // apply.
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja");

			#region ChangeDisplayMemberFields
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

			string returnBase64;
			// For example, 120,000 rows with 20 browsable columns give 2,400,000 cells, which
			// reaches the limit, so the paginated exporter takes over.
			if (result.Count() * metadataInfos[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				returnBase64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias}));
			else
				returnBase64 = ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport() {Entities = result, Metadata = metadataInfos.First(), JExpressionTranslated = jColumnAlias});

            return returnBase64;
        }
        #endregion

        #region LjvLoteBancoLoja ReportExport
		/// <summary>
		/// Report definition for LjvLoteBancoLoja. It requires the same six positional parameters
		/// as the other report endpoints.
		/// </summary>
		[Route("GetLjvLoteBancoLojaToReportXml"), HttpPost()]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jQueryExpressionToExport = parameters[1];
			string jColumnAlias = parameters[2];
			string displayMemberKeys = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

            var displayMemberList = displayMemberKeys.ConvertToDictionary();
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryExpressionToExport);
            IQueryable<LjvLoteBancoLoja> result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryExpressionToExport);
            List<BeltaroEntityReferenceInfo> metadataInfos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.LjvLoteBancoLoja", true);

            #region ChangeDisplayMemberFields
			if (displayMemberList.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadataInfos[0].Properties)
                {
                    propertyDef.IsBrowsable = displayMemberList.ContainsKey(propertyDef.Name);
                    if(propertyDef.IsBrowsable && !displayMemberList[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = displayMemberList[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(displayMemberList.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
			#endregion

            var zip = new BeltaroZip();
            // The data source member named here is GetLjvLoteBancoLoja on
            // ClasseVarianteDataSource.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {ReportName = reportName, Metadata = metadataInfos.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.ClasseVarianteDataSource", DataSourceObject = "GetLjvLoteBancoLoja", JExpressionTranslated = jColumnAlias, JQueryExpression = jQueryExpressionToExport, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia}));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

		#region LjvLoteBancoLoja Designer
		[Route("GetSampleLjvLoteBancoLoja"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
			// Returns at most 100 rows, materialised here.
			var result = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }
		#endregion

		#region LjvLoteBancoLoja GetByQuerySearchID
		/// <summary>
		/// Caches element [0] parsed for LjvLoteBancoLoja and returns its Guid.
		/// </summary>
		[Route("AddLjvLoteBancoLojaEntitySearchId"), HttpPost()]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0]), jEntitySearch[0]);
        }

		/// <summary>
		/// Runs the search cached under the Guid from AddLjvLoteBancoLojaEntitySearchId.
		/// </summary>
		[Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations"), HttpGet()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable(); 
        }
		#endregion
		

        #endregion

        #region SaveChanges

        /// <summary>
        /// Applies a Breeze save bundle through the repository and returns Breeze's SaveResult. The
        /// context is disposed right after the save. Any later use of repository on this same
        /// controller instance would therefore reach a disposed context.
        /// </summary>
        [Route("SaveChanges"), HttpPost()]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
			#region InitializeSaveChanges
			#endregion

            // The repository is cast to Breeze's ContextProvider, whose SaveChanges takes the raw
            // JObject bundle sent by the client.
            var result = ((ContextProvider)repository).SaveChanges(saveBundle);

			#region AfterSaveChanges
			#endregion

            // Disposal happens after the result is captured, so the returned SaveResult does not
            // depend on the context staying open.
            repository.Context.Dispose();
			
            return result;
        }

        #endregion
    }
}
