/*
 * Exposes the ConsultaTendenciaMeta domain service as a Breeze Web API controller under the
 * BeltaroOperacionalLojaMetaConsultaTendenciaMeta route prefix. Most actions forward to the
 * context of one lazily created repository built for WLjvMetaComparaLojaVendedor, and that
 * repository is the only mutable state the actions of a controller instance share. Query actions
 * return IQueryable results. The Excel and report actions run the same entity search, rewrite the
 * entity metadata from a caller's column list, and return a Base64 payload. Saves either go
 * straight to the context as a Breeze change set, or are queued in a cache transaction that
 * SubmitAllChanges or CancelAllChanges later settles by its Guid.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta;
using Beltaro.Operacional.Loja.Meta.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using static Beltaro.Tools.StringExtension;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using static Beltaro.Tools.ObjectExtension;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers
{
	#region Atributo que controla os privilégios de acesso
	// BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize: the one copy is the AuthorizeAttribute in
	// BeltaroOperacionalLojaMetaConsultaTendenciaMetaFeedController.cs.
	#endregion

	#region Validação do Controller
	[RoutePrefix("BeltaroOperacionalLojaMetaConsultaTendenciaMeta")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaMetaConsultaTendenciaMetaController : ApiController
	{
		/// <summary>
		/// Threshold for the Excel export, compared against rows multiplied by browsable columns.
		/// For example, 1,000 rows × 10 columns = 10,000 cells, which stays under the limit and
		/// takes the single in-memory workbook path.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Backing field for the repository property; it stays null until the first access.
		/// </summary>
		private DataServiceRepository<ConsultaTendenciaMetaDomainService> _repository = null;

		protected DataServiceRepository<ConsultaTendenciaMetaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// The repository is created on the first access and then reused by every later
					// action on this controller instance. Its model type is
					// WLjvMetaComparaLojaVendedor, the entity the query and save actions work on.
					_repository = new DataServiceRepository<ConsultaTendenciaMetaDomainService>(typeof(WLjvMetaComparaLojaVendedor));
					// The secure flag is set once, at creation, so every context call made through
					// this property runs with it on.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		#endregion

		#region Construtor
		public BeltaroOperacionalLojaMetaConsultaTendenciaMetaController()
		{ }
		#endregion

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reports the full names of the assemblies behind the controller, the domain service
			// and the model, which lets a caller check which builds are deployed.
			return new
			{
				ControllerAssembly = typeof(BeltaroOperacionalLojaMetaConsultaTendenciaMetaController).Assembly.FullName,
				DomainServiceAssembly = typeof(ConsultaTendenciaMetaDomainService).Assembly.FullName,
				ModelAssembly = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			// This action and the three client-generation actions below pass the erp flag straight
			// to the context and return its string array unchanged.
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
			// The entity name gets the ConsultaTendenciaMeta namespace prefix, so callers pass
			// only the short class name. With allComposition false, only entries whose ClassName
			// equals that short name are kept; with it true, the related classes the context
			// returns are kept too.
			var list = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta." + entityName, false, true);
			return allComposition ? list : list.Where(e => e.ClassName == entityName).ToList();
		}

		#region Métodos relacionados para Tarefas e Processos
		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// Returns three fixed strings for the security setup: the module namespace, the route
			// prefix, and an action-name pattern built on that prefix.
			return new string[] { "Beltaro.Operacional.Loja.Meta.BV", "BeltaroOperacionalLojaMetaConsultaTendenciaMeta", "BeltaroOperacionalLojaMetaConsultaTendenciaMeta/ActionName" };
		}
		#endregion

		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities()
		{
			// This service has no local entity list, so the action throws on every call.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		#region Métodos para relatórios
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Packs the resolved report template together with the Reports and BV assemblies from
			// the site's bin folder, then returns the zip bytes as Base64 so they travel as a
			// plain string.
			var zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport without the template: only the two assemblies the
			// report data source needs.
			var zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		#endregion

		// Métodos específicos do Domínio
		#region Métodos relacionados a 'Domain'
		[Route("GetDomainsInfo")]
		[HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			// Domain lookups go to DomainHelper and do not touch the repository or its context.
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[Route("GetDomainValues")]
		[HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
		#endregion

		// Métodos relacionados às entidades 'LookUp'
		#region Métodos relacionados a 'IQueryable<(nomeDaClasse) LookUp' : Usado para 'LookupActions'
		[Route("GetAllLookUpLjvMetaCenario")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaCenario> GetAllLookUpLjvMetaCenario()
		{
			// Each lookup pair below has two forms: the plain form returns every row, and the
			// EntitySearch form parses the JSON search text before querying on the named property.
			return repository.Context.GetAllLookUpLjvMetaCenario();
		}

		[Route("GetLookUpLjvMetaCenarioByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaCenario> GetLookUpLjvMetaCenarioByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The JSON search string is parsed into an EntitySearch here, so malformed input fails
			// at this point, before the context is reached.
			return repository.Context.GetLookUpLjvMetaCenarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetAllLookUpLjvMetaPeriodo")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaPeriodo> GetAllLookUpLjvMetaPeriodo()
		{
			return repository.Context.GetAllLookUpLjvMetaPeriodo();
		}

		[Route("GetLookUpLjvMetaPeriodoByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaPeriodo> GetLookUpLjvMetaPeriodoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvMetaPeriodoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[Route("GetAllLookUpLjvMetaVendedor")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaVendedor> GetAllLookUpLjvMetaVendedor()
		{
			return repository.Context.GetAllLookUpLjvMetaVendedor();
		}

		[Route("GetLookUpLjvMetaVendedorByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<LookUpLjvMetaVendedor> GetLookUpLjvMetaVendedorByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvMetaVendedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion

		// Métodos relacionados aos BusinessComponents
		#region Métodos relacionados a 'List<BmMetaDataProperty>'
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		// Métodos relacionados às entidades passadas nos Controllers do 'Domínio'
		#region Métodos relacionados a 'IQueryable<WLjvMetaComparaLojaVendedor>'
		[Route("GetWLjvMetaComparaLojaVendedor")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedor();
		}

		[Route("GetWLjvMetaComparaLojaVendedorNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations()
		{
			return repository.Context.GetWLjvMetaComparaLojaVendedorNoAssociations();
		}

		[Route("GetWLjvMetaComparaLojaVendedorByEntitySearch")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string jEntitySearch)
		{
			// Both the parsed EntitySearch and the raw JSON text go to the context. The parse is
			// typed to WLjvMetaComparaLojaVendedor, loads child entities, and skips associated
			// ones.
			return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, loadAssociatedEntities: false, loadChildEntities: true), jEntitySearch);
		}

		[Route("GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parse as the action above, but it calls the context method that leaves
			// associations out.
			return repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jEntitySearch, loadAssociatedEntities: false, loadChildEntities: true), jEntitySearch);
		}

		[Route("GetWLjvMetaComparaLojaVendedorToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public string GetWLjvMetaComparaLojaVendedorToExcel(string[] parameters)
		{
			// The positional parameters are the search expression, its translated text for
			// display, and the column info. The column info becomes an ordered name-to-caption
			// dictionary.
			var jString = parameters[0];
			var jExpressionTranslated = parameters[1];
			var columnInfo = parameters[2];
			var columnRename = columnInfo.ConvertToDictionary();

			// Appends a LinqValidProperties clause holding the comma-joined column names. For
			// example, columns CodigoFilial and Meta add
			// "LinqValidProperties{LinqValidProperties#==#SCodigoFilial,Meta}" to the search text
			// before it is parsed.
			jString = jString + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columnRename.Keys) + "}";
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jString, loadAssociatedEntities: false, loadChildEntities: true);
			// The dynamic LINQ string sorts the rows by CodigoFilial ascending before export.
			var listReturned = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(jEntitySearch, jString)
				.OrderBy("CodigoFilial asc");
			// Metadata is loaded without related classes, because the spreadsheet covers only this
			// entity's own properties.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", loadRelatedClasses: false, onlyProperties: false);

			if (columnRename.Count > 0)
				foreach (var item in metaData[0].Properties)
				{
					// When columns were given, only the listed properties stay browsable. A
					// non-empty caption replaces the property caption, and Order is the column's
					// index in the list. With keys {CodigoFilial, Meta}, Meta gets Order 1 and
					// every unlisted property gets -1. An empty list leaves the metadata as
					// loaded.
					item.IsBrowsable = columnRename.ContainsKey(item.Name);
					if (item.IsBrowsable && !columnRename[item.Name].IsNullOrEmpty())
						item.Caption = columnRename[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(columnRename.Keys.ToArray(), item.Name) : -1;
				}

			// Count() runs the query once just to size it. The product with the browsable column
			// count decides between the single in-memory workbook and the paginated export, which
			// writes to a mapped path.
			if (listReturned.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String
					(
						new[] {
								new ExcelExport.EntitiesToExport() {
								Entities = listReturned,
								Metadata = metaData.First(),
								JExpressionTranslated = jExpressionTranslated
								}
						}
						.CreateExcelDocumentFile());
			else
				return ExcelExportPagination<WLjvMetaComparaLojaVendedor>.CreateExcelDocumentFileMapPath("WLjvMetaComparaLojaVendedor",
					new[] {
								new ExcelExportPagination<WLjvMetaComparaLojaVendedor>.EntitiesToExport() {
								Entities = listReturned,
								Metadata = metaData.First(),
								JExpressionTranslated = jExpressionTranslated
								}
					});
		}

		[Route("GetWLjvMetaComparaLojaVendedorToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public string GetWLjvMetaComparaLojaVendedorToReportXml(string[] parameters)
		{
			// Six positional parameters: report name, search text, translated text, column info,
			// service bus URL, and a media flag. Convert.ToBoolean accepts only "True" or "False",
			// in any letter case, and throws FormatException on anything else.
			var reportName = parameters[0];
			var jString = parameters[1];
			var jExpressionTranslated = parameters[2];
			var columnInfo = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var columnRename = columnInfo.ConvertToDictionary();

			jString = jString + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columnRename.Keys) + "}";
			var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLjvMetaComparaLojaVendedor), jString, loadAssociatedEntities: false, loadChildEntities: true);
			var listReturned = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(jEntitySearch, jString);
			// Unlike the Excel export, this loads related classes, so the report definition can
			// describe associated data.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", loadRelatedClasses: true, onlyProperties: false);

			if (columnRename.Count > 0)
				foreach (var item in metaData[0].Properties)
				{
					item.IsBrowsable = columnRename.ContainsKey(item.Name);
					if (item.IsBrowsable && !columnRename[item.Name].IsNullOrEmpty())
						item.Caption = columnRename[item.Name];
					item.Order = item.IsBrowsable ? Array.IndexOf(columnRename.Keys.ToArray(), item.Name) : -1;
				}

			var zip = new BeltaroZip();
			// The zip holds a .trdx definition named after the report. It points back at
			// ConsultaTendenciaMetaDataSource.GetWLjvMetaComparaLojaVendedor with the same query
			// text, so the report fetches its own data; the two assemblies it needs are added
			// below.
			zip.AddStringContent(reportName + ".trdx",
								 new ReportExport.EntitiesToExport()
								 {
									 ReportName = reportName,
									 Metadata = metaData.First(),
									 DataSourceAssembly = "Beltaro.Operacional.Loja.Meta.BV.Reports",
									 DataSourceFullName = "Beltaro.Operacional.Loja.Meta.BV.Reports.ConsultaTendenciaMetaDataSource",
									 DataSourceObject = "GetWLjvMetaComparaLojaVendedor",
									 JExpressionTranslated = jExpressionTranslated,
									 JQueryExpression = jString,
									 ServiceBusUrl = serviceBusUrl,
									 HasMedia = hasMedia
								 }.CreateXmlReport());
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Meta.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetSampleWLjvMetaComparaLojaVendedor")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetSampleWLjvMetaComparaLojaVendedor(string details)
		{
			// A null search with empty text asks for the unfiltered set. Take(100) limits it, and
			// ToList runs the query now, so the IQueryable returned works over an in-memory list.
			var list = repository.Context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return list.AsQueryable();
		}
		#endregion

		[Route("SaveChanges")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The Breeze save bundle goes through the repository, and the context is disposed
			// right after the save.
			var saveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return saveResult;
		}

		#region Métodos relacionados a 'Save(Entidade)'
		[Route("SaveWLjvMetaComparaLojaVendedor")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public List<WLjvMetaComparaLojaVendedor> SaveWLjvMetaComparaLojaVendedor(List<WLjvMetaComparaLojaVendedor> dataList)
		{
			// An empty or null list skips the save block. Only entities marked I, U or D are
			// turned into change-set entries.
			if (dataList != null && dataList.Count > 0)
			{
				var breezeChangeSet = new List<ChangeSetEntry>();
				foreach (var entityBase in dataList.Where(e => e.ChangeState.InList(new[] { "I", "U", "D" })).ToArray())
				{
					// The order matters: a deleted root has ResetDetails called before
					// GetFlatEntities, while inserted or updated roots are flattened first and
					// reset afterwards.
					if (entityBase.ChangeState == "D") entityBase.ResetDetails();
					var flatEntities = (List<object>)entityBase.GetFlatEntities();
					foreach (var item in flatEntities)
					{
						var changeState = item.GetPropertyValue("ChangeState") as string;
						if (changeState.InList(new[] { "I", "U", "D" })) // Só executa o método para objetos inseridos/alterados
						{
							var operation = changeState == "I" ? DomainOperation.Insert : changeState == "D" ? DomainOperation.Delete : DomainOperation.Update;
							// Entry ids run 0, 1, 2… in the order the entries are added. Only
							// updates set HasMemberChanges.
							breezeChangeSet.Add(new ChangeSetEntry(breezeChangeSet.Count, item, null, operation)
							{
								HasMemberChanges = operation == DomainOperation.Update
							});

						}
					}
					// Insert and update roots are reset here, after their flattened entries have
					// been captured.
					if (entityBase.ChangeState != "D") entityBase.ResetDetails();
				}

				// Aqui salva os dados no SQL
				repository.Context.SaveEntities(breezeChangeSet, false);
			}
			// The context is disposed after the save. The loop below works only on the caller's
			// list.
			repository.Context.Dispose();
			// Deleted entities are dropped from the reply; inserted, updated and unchanged ones
			// are returned.
			var resultObjects = dataList.Where(e => e.ChangeState.InList(new[] { "I", "U", "N" })).ToList();

			//Passa por todos os elementos que não são "deletados" e realiza limpeza do some-state dos mesmos
			foreach (var entity in resultObjects.ToArray())
			{
				// Unchanged entities get their details reset, while inserted and updated ones have
				// their change state cleared so the client sees them as saved.
				if (entity.ChangeState == "N") entity.ResetDetails();
				else entity.ResetChangeState();
			}
			return resultObjects;
		}
		#endregion

		#region Métodos relacionados a 'Cache'
		[Route("SaveWLjvMetaComparaLojaVendedorInCache")]
		[HttpPost]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public void SaveWLjvMetaComparaLojaVendedorInCache(SaveInformation<WLjvMetaComparaLojaVendedor> saveInfo)
		{
			// The save info is validated before anything is queued. It is stored with this
			// assembly's name, the controller context, and the name of the matching save action.
			saveInfo.Validate();
			QueueTransaction.SaveTransaction(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveWLjvMetaComparaLojaVendedor");
		}

		public List<WLjvMetaComparaLojaVendedor> SaveWLjvMetaComparaLojaVendedor__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
		{
			// Deserializes the queued JSON back into entities. When a view map is given and the
			// changes list holds an entry for the map's ParentUIView, the first such entry's
			// returned objects are used to replace the entities. The result then goes through the
			// normal save.
			var result = SerializationManager<List<WLjvMetaComparaLojaVendedor>>.JsonToObject(jsonString);
			if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
			{
				var viewMap = ViewMapHelper.Parse(viewMapInfo);
				if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
					result = viewMap.ReplaceEntities(result, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
			}
			return SaveWLjvMetaComparaLojaVendedor(result);
		}
		#endregion

		#region Métodos de controle de cache
		[Route("SubmitAllChanges")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
		{
			// A transaction id that cannot be found raises ArgumentOutOfRangeException carrying
			// that id.
			var transaction = QueueTransaction.GetTransaction(transactionID);
			if (transaction.IsNull())
				throw new ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));
			var result = new Dictionary<string, List<object>>();
			var changes = transaction.SubmitTansaction();
			// Each change's returned objects are keyed by its ComponentName. Dictionary.Add throws
			// ArgumentException if two changes share a name.
			foreach (var change in changes)
				result.Add(change.ComponentName, (List<object>)change.ListReturnedObjects);
			return result;
		}

		[Route("CancelAllChanges")]
		[HttpGet]
		[BeltaroOperacionalLojaMetaConsultaTendenciaMetaControllerAuthorize]
		public void CancelAllChanges(Guid transactionID)
		{
			// Cancelling an unknown id does nothing. Otherwise the queued cache for that
			// transaction is deleted.
			var transaction = QueueTransaction.GetTransaction(transactionID);
			if (!transaction.IsNull())
				transaction.DeleteCache();
		}
		#endregion
	}
}
