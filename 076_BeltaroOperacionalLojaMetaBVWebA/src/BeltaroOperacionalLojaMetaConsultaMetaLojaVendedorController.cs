/*
 * Serves ASP.NET Web API actions under one route prefix for two comparison entity types,
 * WLjvMetaComparaLojaVendedor and its grouped form, plus four lookups. These actions cover
 * queries, lookups, metadata, Excel export, report packaging and saving. Every data action reads
 * the lazily built repository property, and that repository's Context runs the queries, metadata
 * lookups and client-code generation. Search actions parse the incoming search text with
 * EntitySearch and hand both the parsed and raw forms to the context. The export actions read
 * positional string arrays and rewrite column visibility, captions and order in the metadata
 * before building output. Their output is Base64 text of an Excel file or of a zip holding report
 * XML and two assemblies from the site's bin folder. SaveChanges disposes the context once the
 * save returns.
 */
using Breeze.WebApi2;
using Beltaro.Operacional.Loja.Meta.BV.Domains;
using Breeze.ContextProvider;

using Beltaro.DataService;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor;
using Beltaro.Operacional.Loja.Meta.BV;
using Beltaro.Tools;

using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
	#region // WebApi Controller

	/// <summary>
	/// Attributes on the class apply to every action, so the authentication filter runs for all of
	/// them. The controller-specific authorize attribute is added only per action, on the lookup,
	/// grid, export, sample and save actions.
	/// </summary>
	[BreezeController]
	[RoutePrefix("BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor")]
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorController : ApiController
	{

        #region // Fields and constructors

        /// <summary>
        /// Limit on rows times visible columns for the in-memory Excel export; at or above it the
        /// paginated exporter is used. Example: 100,000 rows × 23 visible columns = 2,300,000,
        /// which is not below the limit and takes the paginated branch, while 99,999 × 23 =
        /// 2,299,977 is exported directly.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property; it stays null until the first action reads
        /// the property.
        /// </summary>
        private DataServiceRepository<ConsultaMetaLojaVendedorDomainService> _repository = null;

        /// <summary>
        /// Built on first read with the two entity types this controller serves, then cached for
        /// the rest of this controller instance's life.
        /// </summary>
        private DataServiceRepository<ConsultaMetaLojaVendedorDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaMetaLojaVendedorDomainService>(new Type[]
                    {
		                typeof(WLjvMetaComparaLojaVendedor),
		                typeof(WLjvMetaComparaLojaVendedorAgrupada),
                    });
                    // Set before the repository is first returned, so no action ever receives a
                    // context without this flag.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        /// <summary>
        /// Does nothing; all setup is deferred to the repository property.
        /// </summary>
        public BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorController()
		{
		}

        #endregion

        // info do servidor
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// retorna a versão do assembly do serviço para controle no cliente
            return new
            {
                ServiceAssembly = typeof(BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorController).Assembly.FullName,
                DomainServiceAssembly = typeof(ConsultaMetaLojaVendedorDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
		}

		/// <summary>
		/// The erp flag defaults to false when the query string omits it and is passed through
		/// unchanged, as in the next three client actions.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] retorno = this.repository.Context.GetClientDomains(erp);

			return retorno;
		}

		/// <summary>
		/// Thin pass-through to the context, with the same erp default as GetClientDomains.
		/// </summary>
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] retorno = repository.Context.GetClientService(erp);
			
			return retorno;
		}
		
		/// <summary>
		/// entityName is forwarded unchecked; a null or unknown name is left for the context to
		/// handle.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] retorno = repository.Context.GetClientFactory(entityName, erp);

			return retorno;
		}

		/// <summary>
		/// Same shape as GetClientFactory, asking the context for custom events instead.
		/// </summary>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] retorno = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			
			return retorno;
		}

		/// <summary>
		/// Both parameters are optional; with no arguments the lookup key is the namespace followed
		/// by a bare dot.
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed namespace, so callers pass a short class
			// name such as "WLjvMetaComparaLojaVendedor".
			List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor." + entityName, false, true);

			// Without allComposition only entries whose ClassName equals entityName exactly are
			// kept, and every other returned entry is dropped; with an empty entityName only
			// entries with an empty ClassName survive.
			return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
		}
		
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Three fixed strings: the module namespace, this controller's route prefix, and that
			// prefix with a literal "/ActionName" suffix.
			return new string[] { "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor", "BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// Always throws, so any call to this route ends in an error response.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

        #region // Report

        /// <summary>
        /// Packs three files into one zip: the template path resolved by ReportExport and the two
        /// module assemblies from the site's bin folder.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.dll"));

            // The zip bytes are Base64-encoded so the action can return them as a string.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Same as GetTemplateReport but without a template: only the two assemblies are zipped and
        /// returned as Base64.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        #endregion

        /// <summary>
        /// Delegates entirely to DomainHelper; the controller's repository is not involved.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Delegates to DomainHelper, returning the value map for a single named domain.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

		#region // LookUp

		#region // LookUpLjvMetaPeriodo

		/// <summary>
		/// The context's query is returned as is, so this action does no filtering or paging of its
		/// own.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvMetaPeriodo")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
		{
			return repository.Context.GetAllLookUpLjvMetaPeriodo();
		}

		/// <summary>
		/// Lookup searches use the two-argument parse, which yields a criteria object rather than a
		/// string, and pass propertyName alongside it to the context.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvMetaPeriodoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string jEntitySearch)
		{
			var searchCriteria = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpLjvMetaPeriodoByEntitySearch(propertyName, searchCriteria);
		}

		#endregion

		#region // LookUpLjvMetaCenario

		/// <summary>
		/// Same pattern as the period lookup, for scenarios.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvMetaCenario")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
		{
			return repository.Context.GetAllLookUpLjvMetaCenario();
		}

		/// <summary>
		/// Same two-argument parse and propertyName pass-through as the other lookup searches.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvMetaCenarioByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string jEntitySearch)
		{
			var searchCriteria = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpLjvMetaCenarioByEntitySearch(propertyName, searchCriteria);
		}

		#endregion

		#region // LookUpLjvMetaVendedor

		/// <summary>
		/// Full seller lookup query straight from the context.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvMetaVendedor")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaVendedor> GetAllLookUpLjvMetaVendedor()
		{
			return repository.Context.GetAllLookUpLjvMetaVendedor();
		}

		/// <summary>
		/// Seller lookup search, built the same way as the period and scenario searches.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvMetaVendedorByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedorByEntitySearch(string propertyName, string jEntitySearch)
		{
			var searchCriteria = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpLjvMetaVendedorByEntitySearch(propertyName, searchCriteria);
		}

		#endregion

		#region // LookUpLjvComissaoPeriodoLoja

		/// <summary>
		/// Full store commission-period lookup query straight from the context.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetAllLookUpLjvComissaoPeriodoLoja")]
		[HttpGet]
		public IQueryable<LookUpLjvComissaoPeriodoLoja> GetAllLookUpLjvComissaoPeriodoLoja()
		{
			return repository.Context.GetAllLookUpLjvComissaoPeriodoLoja();
		}

		/// <summary>
		/// Last lookup search; identical in shape to the three above it.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetLookUpLjvComissaoPeriodoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			var searchCriteria = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
			return repository.Context.GetLookUpLjvComissaoPeriodoLojaByEntitySearch(propertyName, searchCriteria);
		}

		#endregion

		#endregion
		
        /// <summary>
        /// Forwards entityName and parentDataPath unchanged to the context.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
		
		#region // Query/Grids

		#region // WLjvMetaComparaLojaVendedor

		/// <summary>
		/// Full query of the comparison entity, including its associations.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedor")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedor();
		}

		/// <summary>
		/// The same entity without associations, the variant the export and sample actions below
		/// also build on.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorNoAssociations")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedorNoAssociations();
		}

		/// <summary>
		/// Grid searches use the typed parse overload, which returns a string for this entity type.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorByEntitySearch")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string jEntitySearch)
		{
			// The parsed string and the raw jEntitySearch both go to the context, so the context
			// receives the search in both forms.
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, false, true, false);
			return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearch(entitySearch, jEntitySearch);
		}

		/// <summary>
		/// Same parse as above, routed to the no-associations query.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, false, true, false);
			return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		/// <summary>
		/// The parameters are positional: [0] search text, [1] translated expression, [2] column
		/// list; fewer than three elements throws IndexOutOfRangeException.
		/// </summary>
		[Route("GetWLjvMetaComparaLojaVendedorToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		public string GetWLjvMetaComparaLojaVendedorToExcel(string[] parameters)
		{
            var newJEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
            var propertyChange = parameters[2];
			// Keys are property names and values are optional captions; the order of the keys
			// later becomes the column order.
			Dictionary<string, string> listProperties = propertyChange.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), newJEntitySearch, false, true, false);
            // Sorted by CodigoFilial ascending through the dynamic LINQ string overload before
            // export.
            var query = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(entitySearch, newJEntitySearch).OrderBy("CodigoFilial asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", false, false);

            // With an empty column list the metadata is left as the context returned it, so its
            // own browsable flags decide the columns.
            if (listProperties.Count > 0)
            {
                // Para alterar os titulos das colunas e verificar quais colunas do grid estão visiveis
                foreach (var property in metaData[0].Properties)
                {
                    // Properties missing from the list are hidden and get order -1; a listed
                    // property with an empty caption keeps its existing caption.
                    property.IsBrowsable = listProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !listProperties[property.Name].IsNullOrEmpty())
                        property.Caption = listProperties[property.Name];
                    // Order is the key's position in the list, e.g. keys [CodigoFilial, X] give
                    // CodigoFilial order 0 and X order 1. A key naming no property still uses up a
                    // position.
                    property.Order = property.IsBrowsable ? Array.IndexOf(listProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            
            string result;
            // Count() runs the query once here, and the exporter enumerates it again. metaData[0]
            // and metaData.First() are the same element, so the edits above reach the exporter.
            if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        // The direct branch Base64-encodes the exporter's bytes. The paginated
                        // branch below returns the exporter's string unchanged, so the two
                        // branches may return different kinds of text.
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                result = ExcelExportPagination<WLjvMetaComparaLojaVendedor>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLojaVendedor", new ExcelExportPagination<WLjvMetaComparaLojaVendedor>.EntitiesToExport[]
                {
                    new ExcelExportPagination<WLjvMetaComparaLojaVendedor>.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });

            return result;
		}
        
        /// <summary>
        /// Six positional parameters: report name, search text, translated expression, column list,
        /// service bus URL and a media flag.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaVendedorToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public string GetWLjvMetaComparaLojaVendedorToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var newJEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyChange = parameters[3];            
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null;
            // any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> listProperties = propertyChange.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), newJEntitySearch, false, true, false);
            var query = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(entitySearch, newJEntitySearch);
            // This metadata request passes true as its second argument, where the Excel export
            // passes false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", true, false);

            if (listProperties.Count > 0)
            {
                // Para alterar os titulos das colunas e verificar quais colunas do grid estão visiveis
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = listProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !listProperties[property.Name].IsNullOrEmpty())
                        property.Caption = listProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(listProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipFile = new BeltaroZip();
            // The zip entry is named reportName + ".trdx". Rather than data rows, the report XML
            // embeds the data-source class and method names, the search text and the service bus
            // URL.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaMetaLojaVendedorDataSource",
                DataSourceObject = "GetWLjvMetaComparaLojaVendedor",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = newJEntitySearch,
                ServiceBusUrl = serviceBusUrl
                ,
                HasMedia = hasMedia
            }));
            // The same two assemblies that GetReportDataSource returns are packed next to the
            // report XML.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered rows: null criteria with an empty search string,
        /// materialized into a list.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetSampleWLjvMetaComparaLojaVendedor")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetSampleWLjvMetaComparaLojaVendedor(string details)
		{
			var list = new List<WLjvMetaComparaLojaVendedor>(
                this.repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null,"").Take(100)
			);
            
            // details is split on '-' with empty parts dropped, so "A--B" yields ["A", "B"]; each
            // sample entity is then filled for those names.
            if (!details.IsNullOrEmpty()) {
				foreach (WLjvMetaComparaLojaVendedor entity in list)
				{
					entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
            }

            // AsQueryable over the list means any further operators run in memory on these rows.
            return list.AsQueryable();
		}

		#endregion

		#region // WLjvMetaComparaLojaVendedorAgrupada

		/// <summary>
		/// Full grouped query, including associations.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorAgrupada")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupada()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedorAgrupada();
		}

		/// <summary>
		/// Grouped query without associations.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorAgrupadaNoAssociations")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaNoAssociations()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaNoAssociations();
		}

		/// <summary>
		/// Typed parse against the grouped entity type; the parsed and raw forms both reach the
		/// context.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch(string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedorAgrupada), jEntitySearch, false, true, false);
			return repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch(entitySearch, jEntitySearch);
		}

		/// <summary>
		/// Same parse, routed to the grouped no-associations query.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(string jEntitySearch)
		{
			string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedorAgrupada), jEntitySearch, false, true, false);
			return repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
		}

		/// <summary>
		/// Same positional layout as the ungrouped Excel export; the grouped version also adds a
		/// clause to the search text before parsing it.
		/// </summary>
		[Route("GetWLjvMetaComparaLojaVendedorAgrupadaToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		public string GetWLjvMetaComparaLojaVendedorAgrupadaToExcel(string[] parameters)
		{
            var newJEntitySearch = parameters[0];
			var jExpressionTranslated = parameters[1];
            var propertyChange = parameters[2];
			Dictionary<string, string> listProperties = propertyChange.ConvertToDictionary(",", "[", ":", "]");
			// Appends a LinqValidProperties clause listing the column keys joined by commas. Keys
			// CodigoFilial and DataFinalPeriodo add
			// "LinqValidProperties{LinqValidProperties#==#SCodigoFilial,DataFinalPeriodo}"; an
			// empty list adds the clause with nothing after "#S".
			newJEntitySearch = newJEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", listProperties.Keys) + "}";
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedorAgrupada), newJEntitySearch, false, true, false);
            // The modified search text is what reaches the context as the raw form. Rows are
            // ordered by DataFinalPeriodo, then DataInicialPeriodo.
            var query = repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(entitySearch, newJEntitySearch).OrderBy("DataFinalPeriodo asc, DataInicialPeriodo asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada", false, false);

            // Same visibility, caption and order rewrite as the ungrouped export.
            if (listProperties.Count > 0)
            {
                // Para alterar os titulos das colunas e verificar quais colunas do grid estão visiveis
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = listProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !listProperties[property.Name].IsNullOrEmpty())
                        property.Caption = listProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(listProperties.Keys.ToArray(), property.Name) : -1;
                }
            }
            
            string result;
            // Same limit test as the ungrouped export: visible columns times row count.
            if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        // Direct export, Base64-encoded.
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                result = ExcelExportPagination<WLjvMetaComparaLojaVendedorAgrupada>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLojaVendedorAgrupada", new ExcelExportPagination<WLjvMetaComparaLojaVendedorAgrupada>.EntitiesToExport[]
                {
                    new ExcelExportPagination<WLjvMetaComparaLojaVendedorAgrupada>.EntitiesToExport
                    {
                        // The paginated exporter is called with the grouped entity name and
                        // returns its string without further encoding.
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });

            return result;
		}
        
        /// <summary>
        /// Same six positional parameters as the ungrouped report action.
        /// </summary>
        [Route("GetWLjvMetaComparaLojaVendedorAgrupadaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
        public string GetWLjvMetaComparaLojaVendedorAgrupadaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var newJEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertyChange = parameters[3];            
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> listProperties = propertyChange.ConvertToDictionary(",", "[", ":", "]");
			// The same clause is appended here, so the JQueryExpression embedded in the report
			// also carries it.
			newJEntitySearch = newJEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", listProperties.Keys) + "}";
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedorAgrupada), newJEntitySearch, false, true, false);
            var query = repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(entitySearch, newJEntitySearch);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada", true, false);

            if (listProperties.Count > 0)
            {
                // Para alterar os titulos das colunas e verificar quais colunas do grid estão visiveis
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = listProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !listProperties[property.Name].IsNullOrEmpty())
                        property.Caption = listProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(listProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Builds the same zip as the ungrouped report action, naming the grouped data-source
            // method instead.
            BeltaroZip zipFile = new BeltaroZip();
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaMetaLojaVendedorDataSource",
                DataSourceObject = "GetWLjvMetaComparaLojaVendedorAgrupada",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = newJEntitySearch,
                ServiceBusUrl = serviceBusUrl
                ,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Loja.Meta.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered grouped rows as an in-memory queryable.
        /// </summary>
        [BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("GetSampleWLjvMetaComparaLojaVendedorAgrupada")]
		[HttpGet]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetSampleWLjvMetaComparaLojaVendedorAgrupada(string details)
		{
			var list = new List<WLjvMetaComparaLojaVendedorAgrupada>(
                this.repository.Context.GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(null,"").Take(100)
			);
            
            return list.AsQueryable();
		}

		#endregion

		#endregion

		#region // Save

		/// <summary>
		/// The save bundle is handed to the repository whole; this action does not inspect it.
		/// </summary>
		[BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            
            // Dispose runs only after a save returns. Afterwards the repository property still
            // hands back the cached repository whose context is now disposed, so nothing on this
            // instance may use it after this line.
            repository.Context.Dispose();
            
            return result;
        }
        
		#endregion
	}

	#endregion
}
