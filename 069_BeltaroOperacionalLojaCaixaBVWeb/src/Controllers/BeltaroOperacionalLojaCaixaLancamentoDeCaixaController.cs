/*
 * Exposes one Web API controller over a Breeze-style data service for cash-register entries
 * (LjvCaixaLancamento), cash-register control records (LjvCaixaCtrl), control records (LjvCtrl),
 * their parent-composition views and a set of lookup lists. Every data call goes through one
 * lazily built repository whose Context runs the queries, parses search JSON and supplies entity
 * metadata. Query endpoints return IQueryable results, so the caller's query options can still be
 * applied to them. Export endpoints chain several steps: parse the search, query without
 * associations, reshape the metadata from the caller's visible-column list, then build an Excel
 * file or a zipped report definition and return it as Base64. SaveChanges disposes the shared
 * context, so on a given controller instance it must be the last call that touches the repository.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	using System.Web;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Web.Http;
	using System.Web.Http.OData;
	using Breeze.ContextProvider;
	using Breeze.WebApi2;
	using Beltaro.DataService;
	using Beltaro.Tools;
	using Beltaro.Operacional.Loja.Caixa.BV.Domains;
	using Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa;
	using Beltaro.LinqExtensions.Dynamic;
	using System.Collections.Generic;
	using System;
	using Beltaro.Business.Tools;
	using Newtonsoft.Json.Linq;
	using Beltaro.Data;

	/// <summary>
	/// All routes sit under this prefix, and the basic-authentication filter covers every action.
	/// The data and export actions also carry the controller-specific authorize attribute, while
	/// the metadata and client-generation actions carry only the class-level filter.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaCaixaLancamentoDeCaixa")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCaixaLancamentoDeCaixaController : ApiController
	{
		#region Declaração de Constantes, Membros, Propriedades e Métodos Comuns

		/// <summary>
		/// Cell budget for a single-shot Excel export, measured as rows times visible columns. At
		/// or above this value the export switches to the paginated writer.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Backing field for the lazy repository property. It stays null until the first member
		/// that reads repository runs.
		/// </summary>
		private DataServiceRepository<LancamentoDeCaixaDomainService> _repository = null;

		/// <summary>
		/// Builds the repository on first access and returns the same instance on later accesses
		/// within this controller object. Because SaveChanges disposes its Context but leaves this
		/// field set, the getter will not build a new one afterwards.
		/// </summary>
		private Beltaro.DataService.DataServiceRepository<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LancamentoDeCaixaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// The repository is told about exactly three entity types: LjvCaixaCtrl,
					// LjvCaixaLancamento and LjvCtrl. The composition and lookup types are reached
					// only through methods on Context.
					_repository = new DataServiceRepository<LancamentoDeCaixaDomainService>(
                        new Type[] {(typeof(LjvCaixaCtrl)),(typeof(LjvCaixaLancamento)),(typeof(LjvCtrl))}
					);
					// Set once, right after construction and before the instance is handed to any
					// caller, so every request sees the flag already applied.
					_repository.Context.IsSecure = true;
				};

				return _repository;
			}
		}

        #endregion

        #region Serviços

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
		{
			// Returns the full names of this controller's assembly and the data service assembly,
			// plus the model assembly name reported by the context. Reading the third value forces
			// the lazy repository to be created.
			return new
			{
				localServicesAssemblyName = typeof(BeltaroOperacionalLojaCaixaLancamentoDeCaixaController).Assembly.FullName,
				dataServiceAssemblyName = typeof(LancamentoDeCaixaDomainService).Assembly.FullName,
				modelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public String[] GetClientDomains(bool erp = false)
		{
			// Forwards straight to the context. The erp flag is passed through untouched and
			// defaults to false when the query string omits it.
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            // Same pass-through pattern as GetClientDomains, asking the context for client service
            // code instead.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            // Asks the context for client factory code for the named entity. entityName reaches
            // the context as given, with no validation here.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, but for the custom-events variant of the
            // factory code.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
		[HttpGet]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The bare entity name is prefixed with the LancamentoDeCaixa namespace before lookup,
			// so "LjvCtrl" becomes "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl".
			// With the default empty name, the string ends in a trailing dot.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa."+entityName, false);
			// With allComposition true, the whole metadata list comes back, including related
			// classes. Otherwise only the entries whose ClassName equals the bare entityName are
			// kept. An entry whose name differs only in letter case is dropped, because the
			// comparison is exact.
			return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList(); 
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed triple: the module name, the route prefix, and an action path pattern built on
			// that prefix.
			return new string[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaLancamentoDeCaixa", "BeltaroOperacionalLojaCaixaLancamentoDeCaixa/ActionName"};
		}

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
            // Any call to this route fails with an exception. The response carries no entity list.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The zip receives three files in this order: the report template located from
			// reportPath through ReportExport, then the Reports assembly and the main assembly
			// from the site's bin folder.
			var beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			// The zip bytes travel to the caller as a Base64 string rather than as a binary
			// response.
			return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same packaging as GetTemplateReport, but with the two bin assemblies only and no
			// template file.
			var beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Static helper call; it does not create or use the repository.
			var result = DomainHelper.GetDomainsInfo(domainNames);
			return result;
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string,string> GetDomainValues(string domainName)
		{
			// Also static and repository-free. It returns the value map of a single domain.
			var result = DomainHelper.GetDomainValues(domainName);
			return result;
		}

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        [Route("GetAllLookUpLjvLancamentoTipo")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvLancamentoTipo> GetAllLookUpLjvLancamentoTipo()
		{
			// Returns the lookup query unexecuted. Filtering and paging from the request are
			// applied to the IQueryable before it runs.
			return repository.Context.GetAllLookUpLjvLancamentoTipo();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvLancamentoTipoByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvLancamentoTipo> GetLookUpLjvLancamentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup searches are parsed with the untyped ParseFromJEntitySearch overload and a
			// true flag, unlike the entity searches below, which parse against a concrete entity
			// type. propertyName goes to the context alongside the parsed search.
			return repository.Context.GetLookUpLjvLancamentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvTipoPgto")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
		{
			// Same unfiltered-lookup pattern as GetAllLookUpLjvLancamentoTipo, for the
			// LookUpLjvTipoPgto list.
			return repository.Context.GetAllLookUpLjvTipoPgto();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvTipoPgtoByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Parses the search the same way as the other lookup searches and hands it to the
			// LookUpLjvTipoPgto query.
			return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvVendedorGerente")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorGerente> GetAllLookUpLjvVendedorGerente()
		{
			// Unfiltered LookUpLjvVendedorGerente query, left unexecuted.
			return repository.Context.GetAllLookUpLjvVendedorGerente();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvVendedorGerenteByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorGerente> GetLookUpLjvVendedorGerenteByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup search over LookUpLjvVendedorGerente, using the shared lookup parsing step.
			return repository.Context.GetLookUpLjvVendedorGerenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvLoja")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// Unfiltered LookUpLjvLoja query, left unexecuted.
			return repository.Context.GetAllLookUpLjvLoja();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup search over LookUpLjvLoja, using the shared lookup parsing step.
			return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvVendedorGerentePeriodo")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorGerentePeriodo> GetAllLookUpLjvVendedorGerentePeriodo()
		{
			// Unfiltered LookUpLjvVendedorGerentePeriodo query, left unexecuted.
			return repository.Context.GetAllLookUpLjvVendedorGerentePeriodo();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvVendedorGerentePeriodoByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorGerentePeriodo> GetLookUpLjvVendedorGerentePeriodoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup search over LookUpLjvVendedorGerentePeriodo, using the shared lookup parsing
			// step.
			return repository.Context.GetLookUpLjvVendedorGerentePeriodoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvVendedorOperadorCaixa")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorOperadorCaixa> GetAllLookUpLjvVendedorOperadorCaixa()
		{
			// Unfiltered LookUpLjvVendedorOperadorCaixa query, left unexecuted.
			return repository.Context.GetAllLookUpLjvVendedorOperadorCaixa();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvVendedorOperadorCaixaByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvVendedorOperadorCaixa> GetLookUpLjvVendedorOperadorCaixaByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup search over LookUpLjvVendedorOperadorCaixa, using the shared lookup parsing
			// step.
			return repository.Context.GetLookUpLjvVendedorOperadorCaixaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetAllLookUpLjvTerminal")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvTerminal> GetAllLookUpLjvTerminal()
		{
			// Unfiltered LookUpLjvTerminal query, left unexecuted.
			return repository.Context.GetAllLookUpLjvTerminal();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLookUpLjvTerminalByEntitySearch")]
		[HttpGet]
		public IQueryable<global::Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvTerminal> GetLookUpLjvTerminalByEntitySearch(string propertyName, string jEntitySearch)
		{
			// Lookup search over LookUpLjvTerminal, using the shared lookup parsing step.
			return repository.Context.GetLookUpLjvTerminalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Pass-through to the context. parentDataPath is forwarded as given, so the caller
            // decides which nesting level of properties is described.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamento")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
		{
			// The plain query and the NoAssociations variant below are separate context methods.
			// The Excel and report exports always use the NoAssociations form.
			return repository.Context.GetLjvCaixaLancamento();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations()
		{
			// Variant of GetLjvCaixaLancamento served by its own context method, named for
			// returning the entities without their associations.
			return repository.Context.GetLjvCaixaLancamentoNoAssociations();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(string jEntitySearch)
		{
			// The context receives both the parsed EntitySearch and the raw JSON text, so changing
			// one without the other can make the two disagree.
			return repository.Context.GetLjvCaixaLancamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch), jEntitySearch);
		}

		[Route("GetLjvCaixaLancamentoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaLancamentoToExcel(string[] parameters)
		{
			// The POST body is a positional array: [0] search JSON, [1] translated expression
			// text, [2] visible-column list. A shorter array throws IndexOutOfRangeException
			// before any query runs.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visiblePropertiesInfo = parameters[2]; //formato: propriedade1[label1],propriedade2[label2],...
			// Built once here and read for every metadata property below. Its keys are property
			// names and its values are optional captions.
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();
			
			// The search JSON is parsed against LjvCaixaLancamento, the same type the export then
			// queries.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch);

			// The query is only composed at this point. It first executes in the Count() call of
			// the size check below.
			var entities = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			//Define ordenação pela chave primária para ser igual ao datagrid
			entities = entities.OrderBy("IdCaixaLancamento asc");

			//monta Metadata que será usado no cabeçalho da planilha
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento", false, false);
			// An empty column list leaves the metadata exactly as the context returned it, so the
			// default browsable flags and captions decide the columns.
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					// A property is shown only if its name is a key in the dictionary. Every other
					// property becomes hidden, so an unknown name in the list just matches
					// nothing.
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					// A blank label keeps the metadata caption. Only a non-empty label replaces
					// it.
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					// Column order is the name's position among the dictionary keys; hidden
					// columns get -1. Example: keys Valor, Data gives Valor order 0 and Data order
					// 1.
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
			}


			string result;
			// Counts matching rows, then multiplies by the number of visible columns. Example:
			// 50,000 rows times 40 columns is 2,000,000, below 2,300,000, so the in-memory export
			// is used. 60,000 rows times 40 columns is 2,400,000, so the paginated writer builds
			// the file and its result is returned as is.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				result = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento>.CreateExcelDocumentFileMapPath("LjvCaixaLancamento", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return result;
        }

		[Route("GetLjvCaixaLancamentoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaLancamentoToReportXml(string[] parameters)
		{
			// The report body is also positional: [0] report name, [1] search JSON, [2] translated
			// expression, [3] visible-column list, [4] service bus address, [5] media flag. All
			// six must be present.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visiblePropertiesInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case. Any other text
			// throws FormatException, and a null string converts to false.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch);
			// Unlike the Excel path, this query is never ordered or counted here. It is composed
			// but not used further in this method, and the rows are not embedded in the report.
			var entities = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// The report path passes true as the second metadata argument, while the Excel path
			// passes false. Only the first metadata entry is used for the report.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento", true, false);
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
            }

			var beltaroZip = new BeltaroZip();

			// Produces an XML report definition named after reportName with a .trdx extension.
			// Instead of carrying data, it points at the LancamentoDeCaixaDataSource class and its
			// GetLjvCaixaLancamento member, and it carries the raw search JSON and service bus
			// address so the data can be fetched when the report runs.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.LancamentoDeCaixaDataSource",
				DataSourceObject = "GetLjvCaixaLancamento",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// The two assemblies go into the same zip as the report definition, in the same order
			// GetReportDataSource uses.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetSampleLjvCaixaLancamento")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamento> GetSampleLjvCaixaLancamento(string details)
		{
			// Reads at most 100 rows with no filter, using a null search and an empty JSON string,
			// and copies them into a list. The details argument is ignored for this entity, and
			// AsQueryable lets later query options run over the in-memory copy.
			var list = new List<LjvCaixaLancamento>(repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(null, "").Take(100));
			return list.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaCtrl")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrl()
		{
			// Same query shape as GetLjvCaixaLancamento, for the LjvCaixaCtrl entity.
			return repository.Context.GetLjvCaixaCtrl();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaCtrlNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlNoAssociations()
		{
			// LjvCaixaCtrl query through the context's NoAssociations method.
			return repository.Context.GetLjvCaixaCtrlNoAssociations();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaCtrlByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearch(string jEntitySearch)
		{
			// Typed parse against LjvCaixaCtrl. Both the parsed search and the raw JSON go to the
			// context, as with the other entity searches.
			return repository.Context.GetLjvCaixaCtrlByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaCtrlByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same typed parse, feeding the NoAssociations search that the LjvCaixaCtrl exports
			// reuse.
			return repository.Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch), jEntitySearch);
		}

		[Route("GetLjvCaixaCtrlToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaCtrlToExcel(string[] parameters)
		{
			// Same three-slot parameter layout as the LjvCaixaLancamento export. Rows here are
			// sorted by IdCaixaCtrl, and the LjvCaixaCtrl metadata drives the headers.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visiblePropertiesInfo = parameters[2]; //formato: propriedade1[label1],propriedade2[label2],...
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();
			
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch);

			var entities = repository.Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			//Define ordenação pela chave primária para ser igual ao datagrid
			entities = entities.OrderBy("IdCaixaCtrl asc");

			//monta Metadata que será usado no cabeçalho da planilha
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl", false, false);
			// An empty list leaves the default LjvCaixaCtrl column set untouched.
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					// Same key-position ordering rule as above, so the order of entries in the
					// caller's list sets the spreadsheet column order.
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
			}


			string result;
			// Same row-times-column budget. The paginated writer receives "LjvCaixaCtrl" as its
			// name argument.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				result = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl>.CreateExcelDocumentFileMapPath("LjvCaixaCtrl", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return result;
        }

		[Route("GetLjvCaixaCtrlToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaCtrlToReportXml(string[] parameters)
		{
			// Same six-slot positional layout as the LjvCaixaLancamento report endpoint.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visiblePropertiesInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch);
			var entities = repository.Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// The second argument is true here, as on every report path in this controller.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl", true, false);
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
            }

			var beltaroZip = new BeltaroZip();

			// The report definition names GetLjvCaixaCtrl as the data source member that supplies
			// the rows.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.LancamentoDeCaixaDataSource",
				DataSourceObject = "GetLjvCaixaCtrl",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// Bundled with the report definition so the receiving side has both assemblies in a
			// single download.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetSampleLjvCaixaCtrl")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrl> GetSampleLjvCaixaCtrl(string details)
		{
			// Caps the sample at 100 unfiltered rows, read into a list before any details are
			// filled.
			var list = new List<LjvCaixaCtrl>(repository.Context.GetLjvCaixaCtrlByEntitySearchNoAssociations(null, "").Take(100));
			// Details are filled only when the argument is non-empty. A null or empty value
			// returns the bare rows.
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in list)
				{
					// The details string is split on '-', and empty pieces are dropped, so "A--B-"
					// yields "A" and "B". The same name array is passed for every item, each call
					// using the shared context. The two null arguments are passed as they stand.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			return list.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCtrl")]
		[HttpGet]
		public IQueryable<LjvCtrl> GetLjvCtrl()
		{
			// Same query shape as the other entities, for LjvCtrl.
			return repository.Context.GetLjvCtrl();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCtrlNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations()
		{
			// LjvCtrl query through the context's NoAssociations method.
			return repository.Context.GetLjvCtrlNoAssociations();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCtrlByEntitySearch")]
		[HttpGet]
		public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string jEntitySearch)
		{
			// Typed parse against LjvCtrl, forwarded together with the raw JSON.
			return repository.Context.GetLjvCtrlByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch), jEntitySearch);
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCtrlByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same typed parse, feeding the NoAssociations search that the LjvCtrl exports reuse.
			return repository.Context.GetLjvCtrlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch), jEntitySearch);
		}

		[Route("GetLjvCtrlToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCtrlToExcel(string[] parameters)
		{
			// Same three-slot layout. Rows for this entity are ordered by IdControle.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visiblePropertiesInfo = parameters[2]; //formato: propriedade1[label1],propriedade2[label2],...
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();
			
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch);

			var entities = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			//Define ordenação pela chave primária para ser igual ao datagrid
			entities = entities.OrderBy("IdControle asc");

			//monta Metadata que será usado no cabeçalho da planilha
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", false, false);
			// An empty list keeps the default LjvCtrl column set.
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					// Column order again follows each name's position in the caller's list.
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
			}


			string result;
			// Same size rule. The paginated path receives "LjvCtrl" as its name argument.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				result = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl>.CreateExcelDocumentFileMapPath("LjvCtrl", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return result;
        }

		[Route("GetLjvCtrlToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCtrlToReportXml(string[] parameters)
		{
			// Same six-slot positional layout. Slot [5] must parse as a boolean or the call
			// throws.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visiblePropertiesInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch);
			var entities = repository.Context.GetLjvCtrlByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Uses LjvCtrl metadata, with true as the second argument like the other report paths.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", true, false);
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
            }

			var beltaroZip = new BeltaroZip();

			// The report definition names GetLjvCtrl as its data source member.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.LancamentoDeCaixaDataSource",
				DataSourceObject = "GetLjvCtrl",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// Same two assemblies, zipped alongside the .trdx file.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetSampleLjvCtrl")]
		[HttpGet]
		public IQueryable<LjvCtrl> GetSampleLjvCtrl(string details)
		{
			// Up to 100 unfiltered LjvCtrl rows, copied into a list.
			var list = new List<LjvCtrl>(repository.Context.GetLjvCtrlByEntitySearchNoAssociations(null, "").Take(100));
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in list)
				{
					// Same '-' split and per-item FillDetails as the LjvCaixaCtrl sample. Every
					// row receives the same detail names.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			return list.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Composition search parsed against LjvCaixaLancamentoParentComposition. Unlike the
			// export methods below, this endpoint does not rename any type tokens in the JSON
			// first.
			return repository.Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoParentComposition), jEntitySearch), jEntitySearch);
		}

		[Route("GetLjvCaixaLancamentoParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaLancamentoParentCompositionToExcel(string[] parameters)
		{
			// Same three-slot layout as the plain LjvCaixaLancamento export.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visiblePropertiesInfo = parameters[2]; //formato: propriedade1[label1],propriedade2[label2],...
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			// The three Replace calls retarget any search clause opened for LjvCaixaLancamento,
			// LjvCaixaCtrl or LjvCtrl to the composition type, so the typed parse below accepts
			// it. Only a name immediately followed by "{" changes, and none of the replacement
			// text contains a later search token, so the order of the calls does not matter.
			jEntitySearch = jEntitySearch.Replace("LjvCaixaLancamento{", "LjvCaixaLancamentoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaLancamentoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaLancamentoParentComposition{");
			// The rewritten JSON is used both for parsing and as the raw text handed to the
			// context, keeping the two consistent.
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoParentComposition), jEntitySearch);

			// The rows are composition objects, but the sort below uses IdCaixaLancamento and the
			// headers come from LjvCaixaLancamento metadata. The composition rows must therefore
			// expose those property names.
			var entities = repository.Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			//Define ordenação pela chave primária para ser igual ao datagrid
			entities = entities.OrderBy("IdCaixaLancamento asc");

			//monta Metadata que será usado no cabeçalho da planilha
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento", false, false);
			// Column names in the caller's list are matched against the LjvCaixaLancamento
			// metadata, not against a composition-specific description.
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
			}


			string result;
			// Same budget check. The paginated writer is typed on the composition class but named
			// "LjvCaixaLancamento", the same name the plain entity export uses.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				result = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition>.CreateExcelDocumentFileMapPath("LjvCaixaLancamento", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamentoParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return result;
        }

		[Route("GetLjvCaixaLancamentoParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaLancamentoParentCompositionToReportXml(string[] parameters)
		{
			// Same six-slot layout as the other report endpoints.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visiblePropertiesInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			// Same three token rewrites as the Excel path, so the report's stored search JSON
			// already names the composition type.
			jEntitySearch = jEntitySearch.Replace("LjvCaixaLancamento{", "LjvCaixaLancamentoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaLancamentoParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaLancamentoParentComposition{");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoParentComposition), jEntitySearch);
			var entities = repository.Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Headers for the report also come from the LjvCaixaLancamento metadata, with the
			// report-path flag set to true.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento", true, false);
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
            }

			var beltaroZip = new BeltaroZip();

			// The data source member is GetLjvCaixaLancamentoParentComposition, so the rows are
			// read through the composition query when the report runs.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.LancamentoDeCaixaDataSource",
				DataSourceObject = "GetLjvCaixaLancamentoParentComposition",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// The two assemblies are zipped with the definition, as in every report endpoint here.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetSampleLjvCaixaLancamentoParentComposition")]
		[HttpGet]
		public IQueryable<LjvCaixaLancamentoParentComposition> GetSampleLjvCaixaLancamentoParentComposition(string details)
		{
			// At most 100 unfiltered composition rows. The details argument has no effect for this
			// type.
			var list = new List<LjvCaixaLancamentoParentComposition>(repository.Context.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(null, "").Take(100));
			
			return list.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Composition search for the cash-register control view, parsed without any token
			// rewrite.
			return repository.Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrlParentComposition), jEntitySearch), jEntitySearch);
		}

		[Route("GetLjvCaixaCtrlParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaCtrlParentCompositionToExcel(string[] parameters)
		{
			// Same three-slot layout as the other Excel exports.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string visiblePropertiesInfo = parameters[2]; //formato: propriedade1[label1],propriedade2[label2],...
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			// Only two rewrites are needed for this view: LjvCaixaCtrl and LjvCtrl clauses become
			// LjvCaixaCtrlParentComposition. A clause opened for LjvCaixaLancamento is left
			// unchanged.
			jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaCtrlParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaCtrlParentComposition{");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrlParentComposition), jEntitySearch);

			// Sorted by IdCaixaCtrl, with headers taken from the LjvCaixaCtrl metadata, so the
			// composition type must carry those property names.
			var entities = repository.Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);

			//Define ordenação pela chave primária para ser igual ao datagrid
			entities = entities.OrderBy("IdCaixaCtrl asc");

			//monta Metadata que será usado no cabeçalho da planilha
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl", false, false);
			// An empty list leaves the default LjvCaixaCtrl column set in place.
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
			}


			string result;
			// Same budget check. The paginated writer is named "LjvCaixaCtrl", sharing that name
			// with the plain LjvCaixaCtrl export.
			if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				result = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
					new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				result = ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition>.CreateExcelDocumentFileMapPath("LjvCaixaCtrl", new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition>.EntitiesToExport[] { new ExcelExportPagination<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrlParentComposition>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated } });

			return result;
        }

		[Route("GetLjvCaixaCtrlParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
        public string GetLjvCaixaCtrlParentCompositionToReportXml(string[] parameters)
		{
			// Same six-slot layout as the other report endpoints.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string visiblePropertiesInfo = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			var dictionary = visiblePropertiesInfo.ConvertToDictionary();

			// Same two rewrites as the matching Excel export.
			jEntitySearch = jEntitySearch.Replace("LjvCaixaCtrl{", "LjvCaixaCtrlParentComposition{");
			jEntitySearch = jEntitySearch.Replace("LjvCtrl{", "LjvCaixaCtrlParentComposition{");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrlParentComposition), jEntitySearch);
			var entities = repository.Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Report headers come from LjvCaixaCtrl metadata, with the report-path flag set to
			// true.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaCtrl", true, false);
			if (dictionary.Count > 0)
			{
				foreach (var property in metaData[0].Properties)
				{
					property.IsBrowsable = dictionary.ContainsKey(property.Name);
					if (property.IsBrowsable && !dictionary[property.Name].IsNullOrEmpty())
						property.Caption = dictionary[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), property.Name) : -1;
				}
            }

			var beltaroZip = new BeltaroZip();

			// The report reads its rows through the GetLjvCaixaCtrlParentComposition member of the
			// data source.
			beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.LancamentoDeCaixaDataSource",
				DataSourceObject = "GetLjvCaixaCtrlParentComposition",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));

			// The assemblies are bundled as in the other report exports.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("GetSampleLjvCaixaCtrlParentComposition")]
		[HttpGet]
		public IQueryable<LjvCaixaCtrlParentComposition> GetSampleLjvCaixaCtrlParentComposition(string details)
		{
			// At most 100 unfiltered rows of this composition. The details argument is ignored.
			var list = new List<LjvCaixaCtrlParentComposition>(repository.Context.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(null, "").Take(100));
			
			return list.AsQueryable();
		}

		[BeltaroOperacionalLojaCaixaLancamentoDeCaixaControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
		{
			// The whole save bundle goes to the repository in a single call, and its result is
			// returned unchanged after the context is released.
			var response = repository.SaveChanges(saveBundle);
			// The context is disposed even though _repository stays set. Any later member on this
			// controller instance that reads repository gets the disposed context back instead of
			// a fresh one.
			repository.Context.Dispose();
			return response;
		}
		#endregion
	}

	
}
