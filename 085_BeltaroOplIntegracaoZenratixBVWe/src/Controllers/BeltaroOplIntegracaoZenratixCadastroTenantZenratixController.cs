/*
 * Exposes one tenant-registration domain over HTTP through two Web API controllers and an
 * authorization attribute. The Breeze controller serves metadata and code-generation lists, lookup
 * and tenant queries, Excel and report exports, report template packages and saves, all through
 * one lazily created repository. The OData feed controller answers key, search and full-set
 * queries against its own lazily created domain service. Actions marked with the custom authorize
 * attribute are checked against a key built from the action name, so the route names also serve as
 * permission names.
 */
using System;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.ServiceModel.DomainServices.Server;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Integracao.Zenratix.BV;
using Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix;
using Beltaro.Opl.Integracao.Zenratix.BV.Domains;
using System.Text;
using System.IO;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Breeze-facing controller; the class-level OData basic authentication filter applies to every
	/// action, while only actions that also carry the custom authorize attribute get the per-action
	/// permission check.
	/// </summary>
	[RoutePrefix("BeltaroOplIntegracaoZenratixCadastroTenantZenratix")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplIntegracaoZenratixCadastroTenantZenratixController : ApiController
	{        
        /// <summary>
        /// Upper bound on rows multiplied by visible columns for the in-memory Excel export; at or
        /// above it the paginated exporter is used instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        public BeltaroOplIntegracaoZenratixCadastroTenantZenratixController()
        {            
        }

        /// <summary>
        /// A <see cref="DataServiceRepository{CadastroTenantZenratixDomainService}"/> para um <see cref="CadastroTenantZenratixDomainService"/>.
        /// </summary>
        private DataServiceRepository<CadastroTenantZenratixDomainService> repository
        {
            // Created on first access and then reused for the rest of this controller instance, so
            // every action in one instance shares the same repository and context.
            get
            {
                if (_repository == null)
                {
                    // The repository is built for the LjvZenratixTenant entity type, and IsSecure
                    // is set before any action can use the context.
                    _repository = new DataServiceRepository<CadastroTenantZenratixDomainService>(typeof(LjvZenratixTenant));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        private DataServiceRepository<CadastroTenantZenratixDomainService> _repository = null;

		/// <summary>
		/// Retorna informações sobre as assemblies referenciadas pelo serviço.
		/// </summary>
		[Route("AssemblyInfo")]
		[HttpGet()]
		public object AssemblyInfo()
		{
			return new
			{
				ServiceAssemblyName = this.GetType().Assembly.FullName,
				DomainServiceAssemblyName = typeof(CadastroTenantZenratixDomainService).Assembly.FullName,
				ModelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// Retorna os dominios que são enviados para a aplicação ClientGenerator.
		/// </summary>
		[Route("GetClientDomains")]
		[HttpGet()]
		public string[] GetClientDomains(bool erp = false)
		{
			var clientDomains = repository.Context.GetClientDomains(erp);
			return (clientDomains);
		}

		/// <summary>
		/// Retorna os serviços que são enviados para a aplicação ClientGenerator.
		/// </summary>
		[Route("GetClientService")]
		[HttpGet()]
		public string[] GetClientService(bool erp = false)
		{
			var clientService = repository.Context.GetClientService(erp);
			return (clientService);
		}

		/// <summary>
		/// Retorna as factories que são enviadas para a aplicação ClientGenerator.
		/// </summary>
		[Route("GetClientFactory")]
		[HttpGet()]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var clientFactory = repository.Context.GetClientFactory(entityName, erp);
			return (clientFactory);
		}

		/// <summary>
		/// Retorna as factories que são enviadas para a aplicação ClientGenerator.
		/// </summary>
		[Route("GetClientFactoryCustomEvents")]
		[HttpGet()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return (clientFactory);
		}

		/// <summary>
		/// Retorna os metadados para as entidades do serviço.
		/// </summary>
		[Route("GetMetaData")]
		[HttpGet()]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the fixed namespace prefix, so an empty name asks for
			// the namespace followed by a trailing dot.
			var info = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix." + entityName, false, true);
			// Without allComposition only entries whose ClassName equals entityName are kept; with
			// the default empty name that leaves only entries whose ClassName is empty.
			return (allComposition ? info : info.Where(e => e.ClassName == entityName).ToList());
		}

		/// <summary>
		/// Executado para implementar as regras de autorização para o domínio.
		/// </summary>
		[Route("GetSecurityInfo")]
		[HttpGet()]		
		public string[] GetSecurityInfo()
		{
			// These three strings match the module, service and "service/action" pieces that the
			// authorize attribute joins with '#' when it builds its permission key.
			return new string[] { "Beltaro.Opl.Integracao.Zenratix.BV", "BeltaroOplIntegracaoZenratixCadastroTenantZenratix", "BeltaroOplIntegracaoZenratixCadastroTenantZenratix/ActionName" };
		}

		/// <summary>
		/// Executado para realizar a consulta na camada "LocalServices" do serviço.
		/// </summary>
		[Route("GetEntities")]
		[HttpGet()]		
		public object[] GetEntities()
		{
			// Every call fails, because this service defines no local-services query layer.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		
		/// <summary>
		///Retorna um trdx.
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet()]
		public string GetTemplateReport(string reportPath)
		{
			// The application root gets a trailing separator so that the prefix test below only
			// matches real children; without it, a root of "C:\app" would also accept
			// "C:\app2\x.trdx".
			string basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				basePath += Path.DirectorySeparatorChar;
			// GetFullPath resolves any ".." segments in reportPath before the prefix test, so a
			// path that climbs out of the root fails the check.
			string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
			// Both comparisons ignore case, so ".TRDX" passes, while any other extension or a
			// location outside the root throws.
			if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new Exception("Caminho de relatório inválido.");
			// The template is zipped together with the two assemblies it needs, and the archive is
			// returned as base64 text.
			BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
			beltaroZip.AddFile(templatePath);
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
			return (Convert.ToBase64String(beltaroZip.GetZipBytes()));
		}

		/// <summary>
		/// Retorna as assemblies da fonte de dados dos relatórios compactadas em base64.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet()]		
		public string GetReportDataSource()
		{
			BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
			return (Convert.ToBase64String(beltaroZip.GetZipBytes()));
		}
		
		/// <summary>
		/// Retorna o dominio desejado.
		/// </summary>
		[Route("GetDomainsInfo")]
		[HttpGet()]
		public string[] GetDomainsInfo(string domainNames)
		{
			return (DomainHelper.GetDomainsInfo(domainNames));
		}

        [Route("GetDomainValues")]
        [HttpGet()]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return (DomainHelper.GetDomainValues(domainName));
        }

        /// <summary>
		/// Retorna a consulta completa para uma consulta 'embutida' na aplicação.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
		[HttpGet()]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			// Lookup of economic groups for embedded queries, returned as a queryable that is
			// composed and executed after the action returns.
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		/// <summary>
		/// Retorna a consulta desejada 'LookUpTbcGrupoEconomico'.
		/// </summary>
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[HttpGet()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// This lookup parses the search through a different ParseFromJEntitySearch overload
			// than the tenant queries, passing true as its flag.
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		
		/// <summary>
		/// Retorna a lista de propriedades e filhos de uma entidade.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		/// <summary>
		/// Retorna a consulta completa para uma consulta 'embutida' na aplicação.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("GetLjvZenratixTenant")]
		[HttpGet()]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant()
		{
			return repository.Context.GetLjvZenratixTenant();
		}

		/// <summary>
		/// Retorna a consulta completa para uma consulta "embutida" na aplicação sem as associações.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("GetLjvZenratixTenantNoAssociations")]
		[HttpGet()]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantNoAssociations()
		{
			return repository.Context.GetLjvZenratixTenantNoAssociations();
		}

		/// <summary>
		/// Retorna a consulta desejada do tipo 'LjvZenratixTenant'.
		/// </summary>
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("GetLjvZenratixTenantByEntitySearch")]
		[HttpGet()]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch(string jEntitySearch)
		{
			// Both the parsed filter and the raw JSON go to the domain service, which receives the
			// search in two forms.
			return repository.Context.GetLjvZenratixTenantByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
		}

		/// <summary>
		/// Retorna a consulta desejada do tipo 'LjvZenratixTenant' sem as associações.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("GetLjvZenratixTenantByEntitySearchNoAssociations")]
		[HttpGet()]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
		}
	
       /// <summary>
        /// Converte uma consulta para excel e retorna em base64.
        /// </summary>		
        [Route("GetLjvZenratixTenantToExcel")]
        [HttpPost()]
        [BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
        public string GetLjvZenratixTenantToExcel(string[] parameters)
        {
            // Parameters are positional: search JSON, translated expression, then the column list;
            // an array with fewer than three entries throws.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string colunasOcultas = parameters[2];
            // The column list is split with the given separators into a name-to-caption
            // dictionary; its keys are the columns that stay visible.
            Dictionary<string, string> propriedadesOculta = colunasOcultas.ConvertToDictionary(",", "[", ":", "]");
            string filterType = EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false);
            // Sorting by IdTenant ascending fixes row order in the exported sheet; the report
            // export below applies no ordering.
            IQueryable<LjvZenratixTenant> erpBeltaroVersaoModulo = repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(filterType, jEntitySearch).OrderBy("IdTenant asc");            
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", false, false);            
            // An empty column list leaves the metadata's default visibility, captions and order
            // untouched.
            if (propriedadesOculta.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {                    
                    // Visibility is reset for every property: listed names become visible and all
                    // others are hidden.
                    prop.IsBrowsable = propriedadesOculta.ContainsKey(prop.Name);                    
                    if (prop.IsBrowsable && !propriedadesOculta[prop.Name].IsNullOrEmpty())
                        prop.Caption = propriedadesOculta[prop.Name];
                    // Order follows each name's position among the dictionary keys; with keys "A"
                    // and "B", A gets 0, B gets 1 and every unlisted property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propriedadesOculta.Keys.ToArray(), prop.Name) : -1;
                }
            }            
            // Count() runs the query once to size the result, then the chosen exporter enumerates
            // it again; 10,000 rows with 20 visible columns gives 200,000, below the limit, so the
            // base64 Excel path is taken, while 150,000 rows gives 3,000,000 and the paginated
            // exporter's string is returned.
            return (erpBeltaroVersaoModulo.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = erpBeltaroVersaoModulo, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }))                
                : ExcelExportPagination<LjvZenratixTenant>.CreateExcelDocumentFileMapPath("LjvZenratixTenant", new ExcelExportPagination<LjvZenratixTenant>.EntitiesToExport { Entities = erpBeltaroVersaoModulo, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
        }

		/// <summary>
		/// Converte uma consulta para um trdx e retorna em base64.
		/// </summary>
		[Route("GetLjvZenratixTenantToReportXml")]
		[HttpPost()]		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		public string GetLjvZenratixTenantToReportXml(string[] parameters)
		{
			// Six positional parameters are read; fewer entries throw, and the sixth must be text
			// that Convert.ToBoolean accepts, such as "true" or "false".
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string colunasOcultas = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> propriedadesOculta = colunasOcultas.ConvertToDictionary(",", "[", ":", "]");
			string filterType = EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false);
			IQueryable<LjvZenratixTenant> erpBeltaroVersaoModulo = repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(filterType, jEntitySearch);            
			// Metadata is requested with true as the second argument here, where the Excel export
			// passes false.
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", true, false);            
			// The same visibility, caption and order rules as the Excel export are applied to the
			// metadata before the report layout is built from it.
			if (propriedadesOculta.Count > 0)
            {
                foreach (PropertyDefinitions prop in metaData[0].Properties)
                {              
                    prop.IsBrowsable =  propriedadesOculta.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !propriedadesOculta[prop.Name].IsNullOrEmpty())
                        prop.Caption = propriedadesOculta[prop.Name];                    
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(propriedadesOculta.Keys.ToArray(), prop.Name) : -1;
                }
            }
			BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
			// The generated report definition names the Reports assembly class and its
			// GetLjvZenratixTenant method as its data source, and carries the search JSON,
			// translated expression, service bus URL and media flag with it.
			beltaroZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Opl.Integracao.Zenratix.BV.Reports", DataSourceFullName = "Beltaro.Opl.Integracao.Zenratix.BV.Reports.CadastroTenantZenratixDataSource", DataSourceObject = "GetLjvZenratixTenant", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
			// The data-source assemblies travel in the same zip as the generated definition, so
			// the receiver gets everything in one base64 payload.
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Integracao.Zenratix.BV.dll"));
			return (Convert.ToBase64String(beltaroZip.GetZipBytes()));
		}

		/// <summary>
		/// Retorna até (100) linhas da consulta 'LjvZenratixTenant'.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("GetSampleLjvZenratixTenant")]
		[HttpGet()]
		public IQueryable<LjvZenratixTenant> GetSampleLjvZenratixTenant(string details)
		{
			// ToList runs the query inside the action, so at most 100 rows are loaded here; the
			// details argument is not used.
			return repository.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
		}
		
		/// <summary>
		/// Realiza a gravação das entidades no servidor.
		/// </summary>
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost()]
		public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
		{
			// The save bundle is passed to the repository, and its context is disposed before the
			// result is returned.
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return (result);
		}
	}

	/// <summary>
	/// OData feed controller; it keeps its own lazily created domain service instead of the Breeze
	/// repository and uses the same authorize attribute on its actions.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplIntegracaoZenratixCadastroTenantZenratixFeedController : System.Web.Http.OData.ODataController
	{
		private CadastroTenantZenratixDomainService _context = null;
		public CadastroTenantZenratixDomainService Context
		{
			get
			{
				// Created on first access, with IsSecure set before the context is first returned.
				if (_context == null)
				{
					_context = new CadastroTenantZenratixDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		/// <summary>
		/// Executa a pesquisa por chave primária de um item do tipo 'LjvZenratixTenant'.
		/// </summary>		
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantById([System.Web.Http.OData.FromODataUri] int key0)
		{
			// A missing key returns null; a found entity is wrapped in a one-element array so the
			// action can return a queryable.
			var result = this.Context.GetLjvZenratixTenantByKey(key0);
			if (result != null)
			{
				return (new LjvZenratixTenant[1] { result }.AsQueryable());
			}
			else
				return (null);
		}

		/// <summary>
		/// Retorna a consulta desejada do tipo 'LjvZenratixTenant'.
		/// </summary>
		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
		{
			// A null or empty search returns null rather than the full set. The full set is served
			// by GetLjvZenratixTenant.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives base64-encoded in the URI and is decoded as UTF-8 JSON; text
				// that is not valid base64 makes FromBase64String throw.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = this.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return (result.AsQueryable());
			}
			return (null);
		}

		[BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant()
		{
			// A null filter with an empty search passes no criteria to the domain service.
			return (this.Context.GetLjvZenratixTenantByEntitySearchNoAssociations(null, "").AsQueryable());
		}
	}

	/// <summary>
	/// Grants access only when CheckAuthorization accepts the permission key for the action being
	/// run; it uses the action name, not the route text.
	/// </summary>
	public class BeltaroOplIntegracaoZenratixCadastroTenantZenratixControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// Builds the key as "module#service#service/action". For SaveChanges this gives
			// "Beltaro.Opl.Integracao.Zenratix.BV#BeltaroOplIntegracaoZenratixCadastroTenantZenratix#BeltaroOplIntegracaoZenratixCadastroTenantZenratix/SaveChanges".
			// Renaming an action changes its key.
			return (BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Integracao.Zenratix.BV", "BeltaroOplIntegracaoZenratixCadastroTenantZenratix", actionContext.ActionDescriptor.ActionName)));
		}
	}
}
