/*
 * Exposes HTTP endpoints over a price-remarking staging domain. One POST action hands a staging id
 * to a reprocessing use case, and the rest read and save PrdRemarcacaoStg and PrdSkuRemarcacaoStg
 * records through a lazily built DataServiceRepository. Query actions turn a JSON search string
 * into a filter with EntitySearch and pass both to the repository context, returning IQueryable
 * results. Export actions follow a fixed sequence: parse the parameter array, build the filter,
 * fetch entities and metadata, rewrite the metadata from header aliases, then return either an
 * Excel result or a base64 zip holding a report definition and two assemblies from the site's bin
 * folder. The use case and the repository are each created on first access and kept in fields for
 * the life of the controller instance.
 */
using System.Linq;  
using System.Web.Http;  
using Breeze.WebApi2;  
using Breeze.ContextProvider; 
using System; 
using Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco;  
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using System.Dynamic;
using System.Security.Principal;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.ArtigoPreco.BV.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Routes are relative to this prefix, and the class-level attributes apply to every action;
	/// the per-action authorize attribute sits only on the data, export, save and reprocessing
	/// actions, so the metadata, assembly, domain and report-template actions carry none.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoController : ApiController
	{
		#region UseCase
		/// <summary>
		/// Backing field for the use case; it stays null until the property below first reads it.
		/// </summary>
		private Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces.IReprocessaRemarcacaoPrecoUseCase _ReprocessaRemarcacaoPrecoUseCase;

        /// <summary>
        /// Lazily creates the concrete use case on first read and returns that same instance
        /// afterwards, so one controller instance builds at most one.
        /// </summary>
        public Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces.IReprocessaRemarcacaoPrecoUseCase ReprocessaRemarcacaoPrecoUseCase
        {
            get
            {
                if (_ReprocessaRemarcacaoPrecoUseCase == null)
                    _ReprocessaRemarcacaoPrecoUseCase = new Beltaro.Operacional.ArtigoPreco.BV.UseCase.ReprocessaRemarcacaoPrecoUseCase();

                return _ReprocessaRemarcacaoPrecoUseCase;
            }
        }

		/// <summary>
		/// The action passes the staging id straight to the use case and returns its response
		/// unchanged; there is no try block, so any exception from the use case propagates out of
		/// the action.
		/// </summary>
		[HttpPost]
		[Route("ReprocessaRemarcacao")]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public CrossCutting.Response.ReprocessamentoRemarcacaoResponse ReprocessaRemarcacao(int idPrdRemarcacaoStg)
		{
			return ReprocessaRemarcacaoPrecoUseCase.ReprocessaRemarcacaoPreco(idPrdRemarcacaoStg);
		}
		#endregion
        /// <summary>
        /// Repository backing field, filled on first use by the repository property; Web API builds
        /// a new controller per request, so it normally lives for a single request.
        /// </summary>
        private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.ReprocessamentoRemarcacaoPrecoDomainService> _repository = null;
        /// <summary>
        /// Threshold on rows times visible columns used by both Excel exports: below it the
        /// workbook is built in memory and returned as base64, and at or above it the paginated
        /// exporter is used instead.
        /// </summary>
        int maxObjectExcelReturned = 2300000;
        #region Repository
        /// <summary>
        /// Builds the repository on first access for the two entity types it serves and sets
        /// IsSecure before returning it, so every query and save in this controller goes through a
        /// context with that flag on.
        /// </summary>
        private DataServiceRepository<ReprocessamentoRemarcacaoPrecoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // IsSecure is set right after construction and before the property returns, so
                    // no caller ever receives the context with the flag unset.
                    _repository = new DataServiceRepository<ReprocessamentoRemarcacaoPrecoDomainService>(new Type[] {
						typeof(PrdRemarcacaoStg),
						 typeof(PrdSkuRemarcacaoStg)});
					// HACK: Habilita o recurso de segurança interno do domain service.
					_repository.Context.IsSecure = true;
				}
                return _repository;
            }
        }
        #endregion

		#region Constructor
		/// <summary>
		/// Parameterless constructor; dependencies come from the lazy properties rather than from
		/// injection.
		/// </summary>
		public BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoController()
		{
		}
		#endregion

		/// <summary>
		/// Returns the full names of this controller's assembly and of the domain service's
		/// assembly, plus the model assembly name from the context; reading repository here builds
		/// it if needed.
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				BVAssemblyInfo = typeof(BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoController).Assembly.FullName,
				BMAssemblyInfo = typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.ReprocessamentoRemarcacaoPrecoDomainService).Assembly.FullName,
				RepositoryModelAssemblyInfo = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Thin pass-through to the context; erp defaults to false when the query string omits it.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			string[] objects;
			objects = this.repository.Context.GetClientDomains(erp);

			return objects;
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			string[] objects;
			objects = this.repository.Context.GetClientService(erp);

			return objects;
		}

		/// <summary>
		/// Like the two actions above, forwards entityName and erp unchanged; entityName is not
		/// checked here.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			string[] objects;
			objects = this.repository.Context.GetClientFactory(entityName, erp);

			return objects;
		}

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			string[] objects;
			objects = this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);

			return objects;
		}

		/// <summary>
		/// Metadata is always requested for the namespace-qualified name, e.g. entityName
		/// "PrdRemarcacaoStg" becomes
		/// "Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg".
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			List<BeltaroEntityReferenceInfo> objects = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco." + entityName, false, true);
			// With allComposition false, only entries whose ClassName equals entityName exactly
			// are kept, so other entries in the list are dropped; with true the whole list is
			// returned.
			return allComposition ? objects : objects.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Returns a fixed array of three strings whatever the request; nothing here reads the
		/// caller's identity.
		/// </summary>
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			return new[]
			{
				"Beltaro.Operacional.ArtigoPreco.BV",
				"BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco",
				"BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPreco/ActionName"
			};
		}

		/// <summary>
		/// Throws on every call, so a client calling this route gets an error carrying the message.
		/// </summary>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		/// <summary>
		/// Resolves the template path, rejects any extension other than .trdx, then zips the
		/// template with the two report assemblies and returns the zip as base64.
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			string reportFilePath = ReportExport.GetReportTemplateFullPath(reportPath);
			// The extension is tested on the resolved path, ignoring case, so ".TRDX" passes and
			// anything else raises ArgumentException naming reportPath.
			if (!string.Equals(System.IO.Path.GetExtension(reportFilePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("O caminho informado não corresponde a um modelo de relatório.", "reportPath");

			BeltaroZip zipFile = new BeltaroZip();
			zipFile.AddFile(reportFilePath);
            // MapPath goes through HttpContext.Current, so this only works inside an ASP.NET
            // request.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
						zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
		}	

		/// <summary>
		/// Same zip as the template action without the template file: just the two assemblies from
		/// ~/bin, base64 encoded.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip zipFile = new BeltaroZip();
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
						zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));

			return Convert.ToBase64String(zipFile.GetZipBytes());
		}
	
		/// <summary>
		/// Forwards domainNames to DomainHelper unchanged; any parsing of that string happens
		/// there.
		/// </summary>
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Beltaro.Operacional.ArtigoPreco.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Beltaro.Operacional.ArtigoPreco.BV.Domains.DomainHelper.GetDomainValues(domainName);
		}
		#region Queries for LookUpPrdRemarcacao
		/// <summary>
		/// Lookups return IQueryable, so the client's query options can still be applied to the
		/// result after this method returns.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetAllLookUpPrdRemarcacao")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.LookUpPrdRemarcacao> GetAllLookUpPrdRemarcacao()
        {
			return repository.Context.GetAllLookUpPrdRemarcacao();
        }
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetLookUpPrdRemarcacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.LookUpPrdRemarcacao> GetLookUpPrdRemarcacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
			// The lookup search parses the JSON with true as the second argument and sends the
			// property name along; unlike the entity searches below, the raw JSON is not
			// forwarded.
			return repository.Context.GetLookUpPrdRemarcacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		#endregion Queries for LookUpPrdRemarcacao
		#region Queries for LookUpPrdTabelaPreco
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
			return repository.Context.GetAllLookUpPrdTabelaPreco();
        }
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
			return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
		#endregion Queries for LookUpPrdTabelaPreco
		#region Queries from BM

		/// <summary>
		/// Forwards both arguments to the context; parentDataPath is passed untouched.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#region Queries for PrdRemarcacaoStg
		/// <summary>
		/// Full query including associations; the NoAssociations variants below call the context
		/// method of that name.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdRemarcacaoStg")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetPrdRemarcacaoStg()
        {
	
			return repository.Context.GetPrdRemarcacaoStg();
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdRemarcacaoStgNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetPrdRemarcacaoStgNoAssociations()
        {
			return repository.Context.GetPrdRemarcacaoStgNoAssociations();
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdRemarcacaoStgByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearch(string jEntitySearch)
        {
			// The JSON search string is used twice: parsed against the PrdRemarcacaoStg type into
			// filter text, and passed raw as the second argument, so the context receives both
			// forms.
			return repository.Context.GetPrdRemarcacaoStgByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), jEntitySearch), jEntitySearch);
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdRemarcacaoStgByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg> GetPrdRemarcacaoStgByEntitySearchNoAssociations(string jEntitySearch)
        {
			return repository.Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), jEntitySearch), jEntitySearch);
        }

		/// <summary>
		/// parameters must hold at least three entries, in order: search JSON, translated
		/// expression text and header alias list; fewer entries throw IndexOutOfRangeException.
		/// </summary>
		[Route("GetPrdRemarcacaoStgToExcel")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public string GetPrdRemarcacaoStgToExcel(string[] parameters)
		{
			string parameter0 = parameters[0];
			string jExpressionTranslated = parameters[1];
			string headerAliasFields = parameters[2];
			// The alias list is split into a dictionary using the separators given here; later
			// lookups use property.Name as the key, so keys must match property names exactly.
			Dictionary<string, string> headerAlias = headerAliasFields.ConvertToDictionary(",", "[", ":", "]");
			// Appends a LinqValidProperties clause listing every alias key, comma-joined, to the
			// search string before parsing; with no aliases the clause is still appended, with an
			// empty list.
			parameter0 += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", headerAlias.Keys) + "}";

			string textWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), parameter0);
			// Ordering by IdRemarcacaoStg ascending fixes the row order in the workbook; the
			// string form relies on the dynamic LINQ extension imported above.
			var entities = repository.Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(textWhere, parameter0).OrderBy("IdRemarcacaoStg asc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg");

			// With no aliases the metadata stays as returned, so the export uses the default
			// visible columns and captions.
			if (headerAlias.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					// A property is visible only if named among the aliases; a non-empty alias
					// value replaces its caption, and its order is its position among the keys.
					// Example: keys IdRemarcacaoStg, Status give Status order 1, while an unlisted
					// property becomes hidden with order -1.
					property.IsBrowsable = headerAlias.ContainsKey(property.Name);
					if (property.IsBrowsable && !headerAlias[property.Name].IsNullOrEmpty()) property.Caption = headerAlias[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(headerAlias.Keys.ToArray(), property.Name) : -1;
				}
			}

			string filePathExcel = null;
			// Count() runs the query once to size the export, and the export enumerates it again.
			// Example: 5,000 rows times 12 visible columns is 60,000, below the threshold, so the
			// in-memory path runs; 200,000 times 12 is 2,400,000 and takes the paginated path.
			if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)	
				filePathExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
			else
				filePathExcel = ExcelExportPagination<PrdRemarcacaoStg>.CreateExcelDocumentFileMapPath("PrdRemarcacaoStg", new ExcelExportPagination<PrdRemarcacaoStg>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

			// The returned string is base64 workbook bytes on the first branch and the paginated
			// exporter's own string result on the second, so the caller gets a different kind of
			// value from each branch.
			return filePathExcel;
		}

		/// <summary>
		/// parameters must hold six entries, in order: report name, search JSON, translated
		/// expression, header aliases, service bus URL and the media flag.
		/// </summary>
		[Route("GetPrdRemarcacaoStgToReportXml")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public string GetPrdRemarcacaoStgToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string parameter0 = parameters[1];
			string jExpressionTranslated = parameters[2];
			string headerAliasFields = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any case and returns false for null;
			// any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> headerAlias = headerAliasFields.ConvertToDictionary(",", "[", ":", "]");
			parameter0 += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", headerAlias.Keys) + "}";

			string textWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg), parameter0);
			var entities = repository.Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(textWhere, parameter0);
			// Metadata is fetched with an extra true argument here, unlike the Excel export; the
			// alias rewrite below then works the same way.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", true);

			if (headerAlias.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = headerAlias.ContainsKey(property.Name);
					if (property.IsBrowsable && !headerAlias[property.Name].IsNullOrEmpty()) property.Caption = headerAlias[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(headerAlias.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip zipFile = new BeltaroZip();
			// The definition is stored in the zip as reportName plus ".trdx"; it names the
			// data-source class and its GetPrdRemarcacaoStg member and carries the alias-augmented
			// search string as JQueryExpression rather than any fetched rows.
			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),

				DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ReprocessamentoRemarcacaoPrecoDataSource",
				DataSourceObject = "GetPrdRemarcacaoStg",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = parameter0,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			// The two assemblies go into the same zip as the definition, matching what the
			// template and data-source actions return.
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
						zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
			
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}

		/// <summary>
		/// Returns at most the first 100 records, fetched with a null filter and empty search text
		/// and loaded into a list before details are filled.
		/// </summary>
		[Route("GetSamplePrdRemarcacaoStg")]
		[HttpGet]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdRemarcacaoStg> GetSamplePrdRemarcacaoStg(string details)
		{
			List<PrdRemarcacaoStg> sample = repository.Context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(null, "").Take(100).ToList();

			if (!details.IsNullOrEmpty())
			{
				foreach (PrdRemarcacaoStg entity in sample)
				{
					// details is split on '-' with empty pieces dropped, so "A--B" yields A and B;
					// each entity then has those details filled through the same context.
					entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}

			return sample.AsQueryable();
		}
		#endregion Queries for PrdRemarcacaoStg

		#region Queries for PrdSkuRemarcacaoStg
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoStg")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStg()
        {
	
			return repository.Context.GetPrdSkuRemarcacaoStg();
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoStgNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgNoAssociations()
        {
			return repository.Context.GetPrdSkuRemarcacaoStgNoAssociations();
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoStgByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearch(string jEntitySearch)
        {
			// Same two-form pattern as the PrdRemarcacaoStg search, parsed against the
			// PrdSkuRemarcacaoStg type.
			return repository.Context.GetPrdSkuRemarcacaoStgByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), jEntitySearch), jEntitySearch);
        }

		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
        [Route("GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg> GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(string jEntitySearch)
        {
			return repository.Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), jEntitySearch), jEntitySearch);
        }

		[Route("GetPrdSkuRemarcacaoStgToExcel")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public string GetPrdSkuRemarcacaoStgToExcel(string[] parameters)
		{
			// Same three-entry layout as the other Excel export.
			string parameter0 = parameters[0];
			string jExpressionTranslated = parameters[1];
			string headerAliasFields = parameters[2];
			Dictionary<string, string> headerAlias = headerAliasFields.ConvertToDictionary(",", "[", ":", "]");

			// Unlike the PrdRemarcacaoStg export, no LinqValidProperties clause is appended, so
			// the search string is parsed exactly as received.
			string textWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), parameter0);
			// Rows are ordered by IdPrdSkuRemarcacaoStg ascending before the size test and export.
			var entities = repository.Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(textWhere, parameter0).OrderBy("IdPrdSkuRemarcacaoStg asc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg");

			if (headerAlias.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = headerAlias.ContainsKey(property.Name);
					if (property.IsBrowsable && !headerAlias[property.Name].IsNullOrEmpty()) property.Caption = headerAlias[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(headerAlias.Keys.ToArray(), property.Name) : -1;
				}
			}

			string filePathExcel = null;
			// Same threshold test as the other export: rows times visible columns against
			// maxObjectExcelReturned.
			if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)	
				filePathExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }));
			else
				filePathExcel = ExcelExportPagination<PrdSkuRemarcacaoStg>.CreateExcelDocumentFileMapPath("PrdSkuRemarcacaoStg", new ExcelExportPagination<PrdSkuRemarcacaoStg>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated });

			return filePathExcel;
		}

		/// <summary>
		/// Same six-entry layout and zip output as the other report action; the definition points
		/// at GetPrdSkuRemarcacaoStg and carries the search string with no LinqValidProperties
		/// clause.
		/// </summary>
		[Route("GetPrdSkuRemarcacaoStgToReportXml")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public string GetPrdSkuRemarcacaoStgToReportXml(string[] parameters)
		{
			string reportName = parameters[0];
			string parameter0 = parameters[1];
			string jExpressionTranslated = parameters[2];
			string headerAliasFields = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> headerAlias = headerAliasFields.ConvertToDictionary(",", "[", ":", "]");

			string textWhere = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg), parameter0);
			var entities = repository.Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(textWhere, parameter0);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg", true);

			if (headerAlias.Count > 0)
			{
				foreach (PropertyDefinitions property in metadata[0].Properties)
				{
					property.IsBrowsable = headerAlias.ContainsKey(property.Name);
					if (property.IsBrowsable && !headerAlias[property.Name].IsNullOrEmpty()) property.Caption = headerAlias[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(headerAlias.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip zipFile = new BeltaroZip();
			zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metadata.First(),

				DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ReprocessamentoRemarcacaoPrecoDataSource",
				DataSourceObject = "GetPrdSkuRemarcacaoStg",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = parameter0,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
						zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
			
			return Convert.ToBase64String(zipFile.GetZipBytes());
		}

		/// <summary>
		/// Returns at most the first 100 records, fetched with a null filter and empty search text.
		/// </summary>
		[Route("GetSamplePrdSkuRemarcacaoStg")]
		[HttpGet]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public IQueryable<PrdSkuRemarcacaoStg> GetSamplePrdSkuRemarcacaoStg(string details)
		{
			List<PrdSkuRemarcacaoStg> sample = repository.Context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return sample.AsQueryable();
		}
		#endregion Queries for PrdSkuRemarcacaoStg

		/// <summary>
		/// Hands the save bundle to the repository, then disposes the context before returning the
		/// already computed result.
		/// </summary>
		[Route("SaveChanges")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoControllerAuthorize]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// If SaveChanges throws, the Dispose call below is skipped and the exception
			// propagates out of the action.
			var saveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();

			return saveResult;
		}
		#endregion Queries from BM
	}
}
