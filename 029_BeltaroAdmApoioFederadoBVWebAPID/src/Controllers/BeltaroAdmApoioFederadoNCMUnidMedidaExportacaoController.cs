/*
 * Serves LcfClassificacaoUnidadeEx data over Web API routes: lookups, entity searches, client and
 * metadata descriptors, Excel and report exports, and Breeze saves. A second controller exposes
 * the same entity as an OData feed, and a custom attribute authorizes actions in both. The routed
 * controller builds its repository on first use and forwards most calls to that repository's
 * Context. The feed controller builds its own domain service the same way, and both mark their
 * service secure before handing it out. The export actions all start the same way: parse the
 * search JSON, query without associations, load metadata, then rewrite each property's visibility,
 * caption and order from a column list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.UI;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
	#region Classes de métodos do Serviço

	/// <summary>
	/// Every action here passes the class-level basic-authentication filter. Only the actions that
	/// also carry the Authorize attribute get the per-action permission check; the metadata and
	/// client-code routes do not.
	/// </summary>
	[RoutePrefix("BeltaroAdmApoioFederadoNCMUnidMedidaExportacao")]
	[BreezeController]
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoController : ApiController
	{
		#region Constructor

		/// <summary>
		/// Limit on cells, counted as rows times visible columns, for the in-memory Excel export.
		/// At or above it, the paginated exporter is used. For example, 100,000 rows × 23 columns =
		/// 2,300,000 is not below the limit, so it goes to pagination.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		public BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoController()
		{

		}

		#endregion

		#region "Repository"

		/// <summary>
		/// Stays null until the repository property is first read. After that, every action on this
		/// controller instance shares the same repository.
		/// </summary>
		DataServiceRepository<NCMUnidMedidaExportacaoDomainService> _repository = null;
		DataServiceRepository<NCMUnidMedidaExportacaoDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					// IsSecure is set inside this block, so every caller receives a context that
					// is already secured.
					_repository = new DataServiceRepository<NCMUnidMedidaExportacaoDomainService>(new Type[] { typeof(LcfClassificacaoUnidadeEx) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}

		#endregion
				
		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				ControllerAssemblyName = typeof(BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoController).Assembly.FullName,
				ServiceAssemblyName = typeof(NCMUnidMedidaExportacaoDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var ret = repository.Context.GetClientDomains(erp);
			return ret;
		}
		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var ret = repository.Context.GetClientService(erp);
			return ret;
		}
		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var ret = repository.Context.GetClientFactory(entityName, erp);
			return ret;
		}
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return ret;
		}
		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// Metadata is looked up under the domain service's namespace plus entityName. When
			// allComposition is false, only entries whose ClassName equals entityName exactly are
			// kept.
			var ret = repository.Context.GetMetaDataObject(typeof(NCMUnidMedidaExportacaoDomainService).Namespace + "." + entityName, false, true);

			return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			// These are the same three names the Authorize attribute joins into its permission
			// key. The last one uses the literal text ActionName where the attribute inserts the
			// real action name.
			return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoNCMUnidMedidaExportacao", "BeltaroAdmApoioFederadoNCMUnidMedidaExportacao/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
		public Object[] GetEntities()
		{
			// No local entity list exists for this service, so this route always ends in an
			// exception.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Packs the report template and two assemblies from the site's bin folder into one
			// zip. It returns the zip as Base64 so the binary fits in a string response.
			BeltaroZip lZip = new BeltaroZip();
			lZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
			return Convert.ToBase64String(lZip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport, but without the template file.
			BeltaroZip lZip = new BeltaroZip();
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
			return Convert.ToBase64String(lZip.GetZipBytes());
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

        #region Operações para a Classe LookUpLcfClassificacaoFiscal

        [Route("GetAllLookUpLcfClassificacaoFiscal")]
        [HttpGet]
        [BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
        public new IQueryable<LookUpLcfClassificacaoFiscal> GetAllLookUpLcfClassificacaoFiscal()
        {
            return repository.Context.GetAllLookUpLcfClassificacaoFiscal();
        }
        [Route("GetLookUpLcfClassificacaoFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
        public IQueryable<LookUpLcfClassificacaoFiscal> GetLookUpLcfClassificacaoFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The search JSON is parsed with the flag true before the lookup is filtered;
            // propertyName is passed through unchanged.
            return repository.Context.GetLookUpLcfClassificacaoFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion
        #region Operações para a Classe LookUpLcfUnidadeMedidaEx

        [Route("GetAllLookUpLcfUnidadeMedidaEx")]
        [HttpGet]
        [BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
        public new IQueryable<LookUpLcfUnidadeMedidaEx> GetAllLookUpLcfUnidadeMedidaEx()
        {
            return repository.Context.GetAllLookUpLcfUnidadeMedidaEx();
        }
        [Route("GetLookUpLcfUnidadeMedidaExByEntitySearch")]
        [HttpGet]
        [BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
        public IQueryable<LookUpLcfUnidadeMedidaEx> GetLookUpLcfUnidadeMedidaExByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-forward pattern as the LcfClassificacaoFiscal lookup above.
            return repository.Context.GetLookUpLcfUnidadeMedidaExByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion
        [HttpGet]
		[Route("GetBmEntityProperties")]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
				
		#region Métodos da classe LcfClassificacaoUnidadeEx

		[Route("GetLcfClassificacaoUnidadeEx")]
		[HttpGet]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeEx()
		{
			return repository.Context.GetLcfClassificacaoUnidadeEx();
		}

		[Route("GetLcfClassificacaoUnidadeExNoAssociations")]
		[HttpGet]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExNoAssociations()
		{
			return repository.Context.GetLcfClassificacaoUnidadeExNoAssociations();
		}
				
		[Route("GetLcfClassificacaoUnidadeExByEntitySearch")]
		[HttpGet]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearch(string jEntitySearch)
		{
			// Both the parsed expression and the raw JSON reach the context, so the context can
			// use either form.
			return repository.Context.GetLcfClassificacaoUnidadeExByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoUnidadeEx), jEntitySearch), jEntitySearch);
		}

		[Route("GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations")]
		[HttpGet]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoUnidadeEx), jEntitySearch), jEntitySearch);
		}

		[Route("GetLcfClassificacaoUnidadeExToExcel")]
		[HttpPost]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public string GetLcfClassificacaoUnidadeExToExcel(string[] parameters)
		{
			// Expected layout: [0] search JSON, [1] translated expression text, [2] column list.
			// An array shorter than three elements throws IndexOutOfRangeException.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string columnsTolist = parameters[2];
			// Splits the column list on the delimiters ",", "[", ":" and "]". The loop below uses
			// the keys as property names and the values as optional captions.
			Dictionary<string, string> dictPropertyCaption = columnsTolist.ConvertToDictionary(",", "[", ":", "]");
		
			string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoUnidadeEx), jEntitySearch);
			// A fixed ascending order on IdClassificacaoUnidadeEx gives the exported rows a stable
			// sequence.
			var query = repository.Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(entitySearchExpression, jEntitySearch).OrderBy("IdClassificacaoUnidadeEx asc");

			var metaData = repository.Context.GetMetaDataObject(typeof(LcfClassificacaoUnidadeEx).Namespace + ".LcfClassificacaoUnidadeEx", false, false);
			// With an empty column list, the metadata keeps its own visibility, captions and
			// order.
			if (dictPropertyCaption.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					// A property is visible only if the column list names it. Its caption is
					// replaced only when a non-empty caption was given. Its order is its position
					// among the dictionary keys, or -1 when hidden. For example, keys [Codigo,
					// Descricao] give Codigo order 0 and Descricao order 1.
					prop.IsBrowsable = dictPropertyCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !dictPropertyCaption[prop.Name].IsNullOrEmpty()) prop.Caption = dictPropertyCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertyCaption.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string xls;
			// Count() executes the query once to size the export. The product is then compared
			// with maxObjectExcelReturned; for example, 1,000 rows × 5 visible columns = 5,000
			// stays on the direct in-memory path.
			if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned) xls = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
			else xls = ExcelExportPagination<LcfClassificacaoUnidadeEx>.CreateExcelDocumentFileMapPath("LcfClassificacaoUnidadeEx", new ExcelExportPagination<LcfClassificacaoUnidadeEx>.EntitiesToExport() { Entities = query, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
			return xls;
		}

		[Route("GetLcfClassificacaoUnidadeExToReportXml")]
		[HttpPost]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public string GetLcfClassificacaoUnidadeExToReportXml(string[] parameters)
		{
			// Expected layout: [0] report name, [1] search JSON, [2] translated expression, [3]
			// column list, [4] service bus URL, [5] media flag. Convert.ToBoolean throws
			// FormatException unless [5] reads as true or false.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string columnsTolist = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			
			Dictionary<string, string> dictPropertyCaption = columnsTolist.ConvertToDictionary(",", "[", ":", "]");
			string entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoUnidadeEx), jEntitySearch);
			var query = repository.Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(entitySearchExpression, jEntitySearch);

			// Unlike the Excel export, the metadata here is requested with the first flag set to
			// true.
			var metaData = repository.Context.GetMetaDataObject(typeof(LcfClassificacaoUnidadeEx).Namespace + ".LcfClassificacaoUnidadeEx", true, false);
			
			if (dictPropertyCaption.Count > 0)
			{
				foreach (PropertyDefinitions prop in metaData[0].Properties)
				{
					prop.IsBrowsable = dictPropertyCaption.ContainsKey(prop.Name);
					if (prop.IsBrowsable && !dictPropertyCaption[prop.Name].IsNullOrEmpty()) prop.Caption = dictPropertyCaption[prop.Name];
					prop.Order = prop.IsBrowsable ? Array.IndexOf(dictPropertyCaption.Keys.ToArray(), prop.Name) : -1;
				}
			}
			
			BeltaroZip lZip = new BeltaroZip();
			// The report definition goes into the zip as a .trdx text entry named after the
			// report. It names the data source assembly, class and method and carries the search
			// JSON and service bus URL, instead of carrying row data.
			lZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports", DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.NCMUnidMedidaExportacaoDataSource", DataSourceObject = "GetLcfClassificacaoUnidadeEx", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
			lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
			return Convert.ToBase64String(lZip.GetZipBytes());
		}
		[Route("GetSampleLcfClassificacaoUnidadeEx")]
		[HttpGet]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetSampleLcfClassificacaoUnidadeEx(string details)
		{
			// Runs an unfiltered query (null expression, empty JSON), keeps the first 100 rows and
			// materializes them into a list before wrapping it back as a queryable.
			List<LcfClassificacaoUnidadeEx> ret = repository.Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return ret.AsQueryable();
		}

		[Route("SaveChanges")]
		[HttpPost]
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// The repository applies the Breeze save bundle first. Its context is disposed
			// afterwards, so this must be the last use of the repository in this controller
			// instance.
			var ret = repository.SaveChanges(saveBundle);
			this.repository.Context.Dispose();
			return ret;
		}		
		#endregion
	}
	#endregion
	#region Classes de acesso a feed do Serviço

	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoFeedController : ODataController
	{
		#region inicializações

		private NCMUnidMedidaExportacaoDomainService _context;
		/// <summary>
		/// Created on first read and marked secure before being returned, so all feed actions in
		/// this instance share one secured service.
		/// </summary>
		public NCMUnidMedidaExportacaoDomainService Context
		{
			get
			{
				if (this._context == null)
				{
					this._context = new NCMUnidMedidaExportacaoDomainService();
					this._context.IsSecure = true;
				}
				return this._context;
			}
		}
		#endregion
		#region Métodos de acesso ao feed de LcfClassificacaoUnidadeEx
			
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExById([FromODataUri] int key0)
		{
			// Looks the entity up by its single integer key. A match comes back as a one-element
			// queryable; no match returns null.
			LcfClassificacaoUnidadeEx ret = Context.GetLcfClassificacaoUnidadeExByKey(key0);
			if (ret != null) return (new LcfClassificacaoUnidadeEx[] { ret }).AsQueryable();
			else return null; 
		}

		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeExByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// Empty input skips the query and returns null. Otherwise the OData URI value is
			// decoded from Base64 into UTF-8 JSON, and invalid Base64 throws FormatException.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var ret = Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfClassificacaoUnidadeEx), jEntitySearch), jEntitySearch);
				if (ret != null) return ret;
			}
			return null;
		}
		
		[BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorize]
		public IQueryable<LcfClassificacaoUnidadeEx> GetLcfClassificacaoUnidadeEx()
		{
			// A null expression and empty JSON mean no filter, so the whole entity set is returned
			// without associations.
			return Context.GetLcfClassificacaoUnidadeExByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		#endregion
	}
	#endregion
	#region Atributo customizado que implementa Autorização para acesso aos métodos (Routes) do serviço e ao Feed (Controller).
	public class BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// Builds the key as service#controller#controller/action, with {1} used twice. For
			// example, action SaveChanges gives
			// Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoNCMUnidMedidaExportacao#BeltaroAdmApoioFederadoNCMUnidMedidaExportacao/SaveChanges,
			// which CheckAuthorization then accepts or rejects.
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoNCMUnidMedidaExportacao", actionContext.ActionDescriptor.ActionName));
		}
	}
	#endregion
}
