/*
 * Exposes the CadastroSortimento domain service over HTTP for the StkLojaSortimento and
 * StkLojaSortimentoSku entities and for a StkLojaSortimentoSkuParentComposition view. Every data
 * endpoint goes through one lazily built repository whose Context does the actual querying,
 * metadata lookup and saving. The controller mostly translates request strings into calls on that
 * Context. Search endpoints parse a JSON entity-search string before querying. Excel and report
 * endpoints reshape the column metadata from a caller-supplied column list and return file content
 * as Base64. SaveChanges disposes the shared Context, so within one controller instance it has to
 * be the last repository use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.CadastroSortimento;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions.Dynamic;


namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The route prefix gives every action the path
    /// BeltaroOperacionalEstoqueCadastroSortimento/&lt;Route&gt;. The class-level Breeze and
    /// basic-authentication attributes apply to all actions, including the base services that carry
    /// no per-action authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueCadastroSortimento")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalEstoqueCadastroSortimentoController : System.Web.Http.ApiController
    {
		/// <summary>
		/// Limit on the number of exported cells, counted as rows times visible columns. At or
		/// above it, the Excel endpoints switch from an in-memory workbook to
		/// ExcelExportPagination.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property; it stays null until the first access.
        /// </summary>
        private DataServiceRepository<CadastroSortimentoDomainService> _repository = null;

		/// <summary>
		/// Built on first use and then reused for the lifetime of this controller instance. Every
		/// endpoint that touches the data layer goes through this property, so all of them share
		/// one Context. SaveChanges disposes that Context.
		/// </summary>
		private DataServiceRepository<CadastroSortimentoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Registers the two entity types this service manages with the repository:
                    // StkLojaSortimento and StkLojaSortimentoSku.
                    _repository = new DataServiceRepository<CadastroSortimentoDomainService>(new Type[] { typeof(StkLojaSortimento),typeof(StkLojaSortimentoSku) });
                    // Marks the Context as secure right after creation, before any endpoint can
                    // use it.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #region Base Services

        #region AssemblyInfo

        /// <summary>
        /// Reports the full assembly names of this Web API, of the domain-service assembly and of
        /// the entity model. Touching repository here also creates it if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet()]
        public object AssemblyInfo()
        {
            return new
            {
                WebAPIServices = typeof(BeltaroOperacionalEstoqueCadastroSortimentoController).Assembly.FullName,
                ServerDomainServices = typeof(CadastroSortimentoDomainService).Assembly.FullName,
                EntityModel = repository.Context.GetModelAssemblyName()
            };
        }

		#endregion

		#region GetClientDomains

		/// <summary>
		/// Passes the erp flag straight to the Context and returns its string array unchanged;
		/// GetClientService and the two GetClientFactory endpoints below follow the same pattern.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet()]
		public string[] GetClientDomains(Boolean erp = false)
		{
		    var json = this.repository.Context.GetClientDomains(erp);

            return json;
		}

		#endregion

		#region GetClientService

		[Route("GetClientService")]
		[HttpGet()]
		public string[] GetClientService(Boolean erp = false)
		{
		    var json = this.repository.Context.GetClientService(erp);

            return json;
		}

		#endregion

		#region GetClientFactory

		/// <summary>
		/// entityName is forwarded as given, without the namespace prefix that GetMetaData adds.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet()]
		public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var json = this.repository.Context.GetClientFactory(entityName, erp);

            return json;
		}

		#endregion

		#region GetClientFactoryCustomEvents

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var json = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return json;
		}

		#endregion

		#region GetMetaDataObject

		/// <summary>
		/// The metadata lookup can return entries for related classes as well as the requested one;
		/// allComposition decides whether those extra entries are returned.
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet()]
		public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", bool allComposition = false)
        {
			// Prefixes the namespace, so entityName "StkLojaSortimento" becomes
			// "Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento". With the
			// default empty entityName, the name passed ends in a bare dot.
			var listLeri = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento." + entityName, false, true);

			// When allComposition is false, only entries whose ClassName equals entityName exactly
			// are kept. With the default empty name, that filter matches only entries whose
			// ClassName is empty.
			return allComposition ? listLeri : listLeri.Where(e => e.ClassName == entityName).ToList();
		}

		#endregion

		#region GetSecurityInfo

		/// <summary>
		/// Returns three fixed identifiers: the module, the controller route prefix and an
		/// ActionName path pattern under that prefix. None of them depends on the request.
		/// </summary>
		[Route("GetSecurityInfo")]
		[HttpGet()]
		public string[] GetSecurityInfo()
		{
            return new []{
                "Beltaro.Operacional.Estoque.BV",
                "BeltaroOperacionalEstoqueCadastroSortimento",
                "BeltaroOperacionalEstoqueCadastroSortimento/ActionName",
            };
		}
		#endregion

		#region GetEntities

		/// <summary>
		/// Always throws. The message says there are no 'LocalServices' for this service.
		/// </summary>
		[Route("GetEntities")]
		[HttpGet()]
		public object[] GetEntities()
		{
            throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		#endregion

		#region GetTemplateReport

		/// <summary>
		/// Packs the report template, located by ReportExport from reportPath, together with the
		/// two report-related assemblies from the site's bin folder into one zip. It returns the
		/// zip as Base64.
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet()]
		public string GetTemplateReport(String reportPath)
		{
			var zip = new BeltaroZip();
			// The template goes into the zip first, followed by the Reports and BV assemblies,
			// which are the same two files every report endpoint here bundles.
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			// Base64 lets the binary zip travel as a plain string in the response.
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		#endregion

		#region GetReportDataSource

		/// <summary>
		/// Same bundle as GetTemplateReport but without a template: just the two assemblies a
		/// client needs to run the report data source.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet()]
		public string GetReportDataSource()
		{
			var zip = new BeltaroZip();
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		#endregion

		#region Domains

		#region GetDomainsInfo
		/// <summary>
		/// Forwards the caller's domainNames string unchanged to DomainHelper; GetDomainValues
		/// below does the same for a single domain name.
		/// </summary>
		[Route("GetDomainsInfo")]
		[HttpGet()]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}
		#endregion

		#region GetDomainValues
		[Route("GetDomainValues")]
		[HttpGet()]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		#endregion

		#endregion Domains
		#endregion Base Services


		#region Service methods

		#region LookUpLjvLojaAgrupamento

		/// <summary>
		/// Lookup endpoints return the Context's IQueryable directly, so the query can still be
		/// composed further before it executes.
		/// </summary>
		[BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetAllLookUpLjvLojaAgrupamento")]
        [HttpGet()]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
        {
            return this.repository.Context.GetAllLookUpLjvLojaAgrupamento();
        }
		
        /// <summary>
        /// Looks up LjvLojaAgrupamento entries filtered by an entity search.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetLookUpLjvLojaAgrupamentoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON search is parsed with the untyped overload (true flag) rather than against
            // a CLR type. propertyName is passed through separately to the Context.
            return this.repository.Context.GetLookUpLjvLojaAgrupamentoByEntitySearch(propertyName, Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

		#endregion
		#region LookUpPrdSkuProduto

		[BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.repository.Context.GetAllLookUpPrdSkuProduto();
        }
		
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return this.repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
	#endregion

        #region BmMetaData

        /// <summary>
        /// Returns property descriptions for entityName, resolved relative to parentDataPath by the
        /// Context. Unlike the entity endpoints, it has no per-action authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties")]
		[HttpGet()]
		public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
		{
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion
    #region StkLojaSortimento

    #region Default

        #region StkLojaSortimentoEntities

        /// <summary>
        /// Both GetStkLojaSortimento and the NoAssociations variant below hand back the Context's
        /// queries unfiltered. The NoAssociations variant is the one the export and sample
        /// endpoints build on.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimento")]
        [HttpGet()]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimento()
        {
            return this.repository.Context.GetStkLojaSortimento();
        }

        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoNoAssociations")]
        [HttpGet()]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoNoAssociations()
        {
            return this.repository.Context.GetStkLojaSortimentoNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against the StkLojaSortimento type, then passes both the parsed
        /// expression and the raw JSON to the Context, which receives both forms.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoByEntitySearch")]
        [HttpGet()]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearch(String jEntitySearch)
        {
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jEntitySearch);

            return this.repository.Context.GetStkLojaSortimentoByEntitySearch(jQueryExpression, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jEntitySearch);

            return this.repository.Context.GetStkLojaSortimentoByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
        }

        #endregion StkLojaSortimentoEntities

        #region ToExcel

        /// <summary>
        /// POST endpoint whose body is a positional string array. A shorter array makes the
        /// indexing below throw IndexOutOfRangeException.
        /// </summary>
        [Route("GetStkLojaSortimentoToExcel")]
        [HttpPost()]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoToExcel(string[] parameters)
        {
            // Index 0 is the JSON search, 1 its human-readable translation for the sheet, and 2
            // the column definition string.
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String propertiesDefinition = parameters[2];
            // The resulting dictionary maps property names to optional captions. Its key order
            // later becomes the column order.
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jExpression);
            // Uses the no-associations query and orders it by IdLojaSortimento ascending through
            // the dynamic LINQ string overload, so exported rows come out in that order.
            var entities = this.repository
                               .Context
                               .GetStkLojaSortimentoByEntitySearchNoAssociations(jQueryExpression, jExpression)
                               .OrderBy("IdLojaSortimento asc");

			// Fetches the StkLojaSortimento metadata. The code then uses its first entry, so the
			// list must not be empty: listLeri[0] would throw on an empty list.
			var listLeri = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento", false, false);

            // With an empty column definition, the metadata is used as returned, keeping its own
            // visibility, captions and order.
            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    // A property is shown only if its name is a key of the dictionary; every other
                    // property is hidden.
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    // A non-empty caption in the dictionary overrides the metadata caption. An
                    // empty or null value keeps the default caption but still shows the column.
                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    // Order is the key's position in the dictionary. For example, keys
                    // ["Nome","IdLojaSortimento"] give Nome 0 and IdLojaSortimento 1, and hidden
                    // properties get -1.
                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }

            // Count() executes the query once before the export. Example: 50,000 rows × 40 visible
            // columns = 2,000,000, which is below 2,300,000, so the workbook is built in memory
            // and Base64-encoded. With 60,000 rows the product is 2,400,000, so the paginated
            // exporter runs instead and its string result is returned.
            return (entities.Count() * listLeri[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                         Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated } }))
                         :
                         ExcelExportPagination<StkLojaSortimento>.CreateExcelDocumentFileMapPath("StkLojaSortimento", new [] { new ExcelExportPagination<StkLojaSortimento>.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated  }})
				   );
         }
        #endregion ToExcel

        #region ToReport

        /// <summary>
        /// POST endpoint taking six positional strings and returning a Base64 zip with a generated
        /// .trdx report plus the assemblies it needs.
        /// </summary>
        [Route("GetStkLojaSortimentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoToReportXml(String[] parameters)
        {
            // Order: 0 report name, 1 JSON search, 2 translated search, 3 column definition, 4
            // service bus URL, and 5 media flag.
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String propertiesDefinition = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true"/"false" in any letter case. Any other text throws
            // FormatException, and null yields false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jExpression);
            var entities = this.repository
                .Context
                .GetStkLojaSortimentoByEntitySearchNoAssociations(jQueryExpression, jExpression);

			// Same metadata lookup as the Excel path but with the second argument true. The
			// column-definition loop below then shapes it exactly as in the Excel export.
			var listLeri = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento", true, false);

            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }
            
			// The zip holds the generated report definition first, then the two assemblies.
			var zip = new BeltaroZip();

			// The report does not embed rows. It names the data source class and its
			// GetStkLojaSortimento member, and carries the raw JSON search and the service bus
			// URL, so the data is fetched when the report runs.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                                                            {
                                                                                ReportName = reportName,
                                                                                Metadata = listLeri.First(),
                                                                                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                                                                                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.CadastroSortimentoDataSource",
                                                                                DataSourceObject = "GetStkLojaSortimento",
                                                                                JExpressionTranslated = jExpressionTranslated,
                                                                                JQueryExpression = jExpression,
                                                                                ServiceBusUrl = serviceBusUrl,
                                                                                HasMedia = hasMedia
                                                                            }));
			// Bundles the Reports assembly, which holds CadastroSortimentoDataSource, and the BV
			// assembly alongside the .trdx, the same pair GetReportDataSource returns.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			// Returns the zip as a Base64 string.
			return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        #endregion ToReport

        #region Sample

        /// <summary>
        /// Returns up to 100 unfiltered rows, optionally with related details filled in.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetSampleStkLojaSortimento")]
        [HttpGet()]
        public IQueryable<StkLojaSortimento> GetSampleStkLojaSortimento(String details)
        {
            // Passing a null search and an empty property list asks the Context for the unfiltered
            // query. ToList materializes at most 100 rows so FillDetails can work on loaded
            // entities.
            var sampleEntities = this.repository
                                     .Context
                                     .GetStkLojaSortimentoByEntitySearchNoAssociations(jEntitySearch: null, jAllProperties: string.Empty)
                                     .Take(100)
                                     .ToList();

            // With null or empty details, the rows are returned without any detail filling.
            if (details.IsNullOrEmpty() == false)
            {
                foreach (var item in sampleEntities)
                {
                    // details is a '-'-separated list; empty segments are dropped, so "A--B"
                    // yields ["A","B"]. Each item is filled through the shared Context.
                    item.FillDetails(this.repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // Wraps the in-memory list so the endpoint keeps the same IQueryable return type as
            // the other queries.
            return sampleEntities.AsQueryable();
        }

        #endregion Sample

    #endregion Default
    #endregion StkLojaSortimento
    #region StkLojaSortimentoSku

    #region Default

        #region StkLojaSortimentoSkuEntities

        /// <summary>
        /// StkLojaSortimentoSku counterparts of the StkLojaSortimento query endpoints, with the
        /// same shapes.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoSku")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            return this.repository.Context.GetStkLojaSortimentoSku();
        }

        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoSkuNoAssociations")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations()
        {
            return this.repository.Context.GetStkLojaSortimentoSkuNoAssociations();
        }

        /// <summary>
        /// Parses the search against StkLojaSortimentoSku, so property names in the JSON must
        /// belong to that type.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoSkuByEntitySearch")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch(String jEntitySearch)
        {
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);

            return this.repository.Context.GetStkLojaSortimentoSkuByEntitySearch(jQueryExpression, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoSkuByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);

            return this.repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
        }

        #endregion StkLojaSortimentoSkuEntities

        #region ToExcel

        /// <summary>
        /// Same flow and parameter layout as GetStkLojaSortimentoToExcel, for StkLojaSortimentoSku
        /// and ordered by IdLojaSortimentoSku.
        /// </summary>
        [Route("GetStkLojaSortimentoSkuToExcel")]
        [HttpPost()]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoSkuToExcel(string[] parameters)
        {
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String propertiesDefinition = parameters[2];
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jExpression);
            // Rows are ordered by IdLojaSortimentoSku ascending before counting and export.
            var entities = this.repository
                               .Context
                               .GetStkLojaSortimentoSkuByEntitySearchNoAssociations(jQueryExpression, jExpression)
                               .OrderBy("IdLojaSortimentoSku asc");

			var listLeri = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku", false, false);

            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }

            // Same cell-count threshold as the StkLojaSortimento export; the paginated path is
            // given the "StkLojaSortimentoSku" name.
            return (entities.Count() * listLeri[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                         Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated } }))
                         :
                         ExcelExportPagination<StkLojaSortimentoSku>.CreateExcelDocumentFileMapPath("StkLojaSortimentoSku", new [] { new ExcelExportPagination<StkLojaSortimentoSku>.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated  }})
				   );
         }
        #endregion ToExcel

        #region ToReport

        /// <summary>
        /// Same six-parameter layout as the StkLojaSortimento report. The generated report reads
        /// its data through GetStkLojaSortimentoSku.
        /// </summary>
        [Route("GetStkLojaSortimentoSkuToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoSkuToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String propertiesDefinition = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jExpression);
            var entities = this.repository
                .Context
                .GetStkLojaSortimentoSkuByEntitySearchNoAssociations(jQueryExpression, jExpression);

			var listLeri = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku", true, false);

            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }
            
			var zip = new BeltaroZip();

			// The report definition points at the same data source class as the StkLojaSortimento
			// report but names the GetStkLojaSortimentoSku member.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                                                            {
                                                                                ReportName = reportName,
                                                                                Metadata = listLeri.First(),
                                                                                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                                                                                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.CadastroSortimentoDataSource",
                                                                                DataSourceObject = "GetStkLojaSortimentoSku",
                                                                                JExpressionTranslated = jExpressionTranslated,
                                                                                JQueryExpression = jExpression,
                                                                                ServiceBusUrl = serviceBusUrl,
                                                                                HasMedia = hasMedia
                                                                            }));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        #endregion ToReport

        #region Sample

        /// <summary>
        /// Returns the first 100 rows of the unfiltered StkLojaSortimentoSku query, with no detail
        /// filling.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetSampleStkLojaSortimentoSku")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSku> GetSampleStkLojaSortimentoSku(String details)
        {
            // ToList materializes at most 100 rows before they are wrapped back into an
            // IQueryable.
            var sampleEntities = this.repository
                                     .Context
                                     .GetStkLojaSortimentoSkuByEntitySearchNoAssociations(jEntitySearch: null, jAllProperties: string.Empty)
                                     .Take(100)
                                     .ToList();

            return sampleEntities.AsQueryable();
        }

        #endregion Sample

        #region StkLojaSortimentoSkuParentComposition

        #region StkLojaSortimentoSkuParentCompositionEntities

        /// <summary>
        /// Queries StkLojaSortimentoSkuParentComposition, with the search parsed against that type.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), jEntitySearch);

            return this.repository.Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(jQueryExpression, jEntitySearch);
        }

        #endregion StkLojaSortimentoSkuParentCompositionEntities
        #region ToExcel

        /// <summary>
        /// Excel export for the parent-composition view. Incoming searches written for the Sku or
        /// StkLojaSortimento types are renamed to this type first.
        /// </summary>
        [Route("GetStkLojaSortimentoSkuParentCompositionToExcel")]
        [HttpPost()]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoSkuParentCompositionToExcel(string[] parameters)
        {
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String propertiesDefinition = parameters[2];
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            // Rewrites type-qualified search fragments so one search string fits the composition
            // type. For example, "StkLojaSortimento{...}" becomes
            // "StkLojaSortimentoSkuParentComposition{...}". Neither pattern occurs inside the
            // other's result, so these two replacements cannot interfere.
            jExpression = jExpression.Replace("StkLojaSortimentoSku{", "StkLojaSortimentoSkuParentComposition{");
            jExpression = jExpression.Replace("StkLojaSortimento{", "StkLojaSortimentoSkuParentComposition{");
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), jExpression);
            // Rows are ordered by IdLojaSortimentoSku ascending.
            var entities = this.repository
                               .Context
                               .GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(jQueryExpression, jExpression)
                               .OrderBy("IdLojaSortimentoSku asc");

			// Column metadata comes from StkLojaSortimentoSku rather than the composition type, so
			// the sheet's columns and captions follow the Sku definition.
			var listLeri = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku", false, false);

            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }

            // Same threshold as the other exports. The paginated path is typed to the composition
            // but named "StkLojaSortimentoSku", matching the metadata used.
            return (entities.Count() * listLeri[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                         Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated } }))
                         :
                         ExcelExportPagination<StkLojaSortimentoSkuParentComposition>.CreateExcelDocumentFileMapPath("StkLojaSortimentoSku", new [] { new ExcelExportPagination<StkLojaSortimentoSkuParentComposition>.EntitiesToExport { Entities = entities, Metadata = listLeri.First(), JExpressionTranslated = jExpressionTranslated  }})
				   );
         }
        #endregion ToExcel
        #region ToReport

        /// <summary>
        /// Report counterpart for the composition view. It uses the Sku metadata and names the
        /// GetStkLojaSortimentoSkuParentComposition data-source member.
        /// </summary>
        [Route("GetStkLojaSortimentoSkuParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        public string GetStkLojaSortimentoSkuParentCompositionToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String propertiesDefinition = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesDefinitionDictionary = propertiesDefinition.ConvertToDictionary();

            // This path parses jExpression as received, without the type-name rewrite the Excel
            // export applies.
            var jQueryExpression = Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), jExpression);
            var entities = this.repository
                .Context
                .GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(jQueryExpression, jExpression);

			var listLeri = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimentoSku", true, false);

            if (propertiesDefinitionDictionary.Count > 0)
            {
                foreach (var definition in listLeri[0].Properties)
                {
                    definition.IsBrowsable = propertiesDefinitionDictionary.ContainsKey(definition.Name);

                    if (definition.IsBrowsable && propertiesDefinitionDictionary[definition.Name].IsNullOrEmpty() == false)
                        definition.Caption = propertiesDefinitionDictionary[definition.Name];

                    definition.Order = definition.IsBrowsable ? Array.IndexOf(propertiesDefinitionDictionary.Keys.ToArray(), definition.Name) : -1;
                }
            }
            
			var zip = new BeltaroZip();

			// The raw jExpression is stored in the report definition, so the search the report
			// runs with is the one the caller sent.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                                                                            {
                                                                                ReportName = reportName,
                                                                                Metadata = listLeri.First(),
                                                                                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                                                                                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.CadastroSortimentoDataSource",
                                                                                DataSourceObject = "GetStkLojaSortimentoSkuParentComposition",
                                                                                JExpressionTranslated = jExpressionTranslated,
                                                                                JQueryExpression = jExpression,
                                                                                ServiceBusUrl = serviceBusUrl,
                                                                                HasMedia = hasMedia
                                                                            }));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        #endregion ToReport

        #region Sample

        /// <summary>
        /// Returns the first 100 unfiltered composition rows, materialized and rewrapped as
        /// IQueryable.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("GetSampleStkLojaSortimentoSkuParentComposition")]
        [HttpGet()]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetSampleStkLojaSortimentoSkuParentComposition(String details)
        {
            var sampleEntities = this.repository
                                     .Context
                                     .GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(jEntitySearch: null, jAllProperties: string.Empty)
                                     .Take(100)
                                     .ToList();

            return sampleEntities.AsQueryable();
        }

        #endregion Sample
        #endregion StkLojaSortimentoSkuParentComposition

    #endregion Default

    #endregion

        /// <summary>
        /// Applies a Breeze save bundle through the repository and returns Breeze's SaveResult.
        /// </summary>
        [BeltaroOperacionalEstoqueCadastroSortimentoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle)
		{
			// The repository applies the whole bundle; its SaveResult is kept so it can be
			// returned after cleanup.
			var retValue = this.repository.SaveChanges(saveBundle);
            // Disposes the shared Context right after saving. _repository is not reset, so any
            // later repository use on this controller instance would reach a disposed Context.
            this.repository.Context.Dispose();

            return retValue;
        }

		#endregion Service methods
	}
}
