/*
 * Serves card-administrator records over HTTP: LjvAdmCartao, its LjvAdmCartaoTarifa rates, and a
 * LjvAdmCartaoTarifaParentComposition view of the rates. Nearly every action goes through one
 * lazily built DataServiceRepository, whose domain-service Context runs the queries, lookups,
 * metadata and saves. Under the BreezeController attribute, actions that return IQueryable let
 * client query options be added before the query runs. Each entity set has the same export pair.
 * The Excel action parses a JSON search expression, reshapes column metadata from a filter-state
 * string, and returns a base64 workbook. The report action returns a base64 zip holding a
 * generated TRDX definition and two site assemblies. GetAtendimentoVinculadoCartao builds its own
 * domain service and does not use the repository.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;
using Beltaro.LinqExtensions.Dynamic;
using Breeze.ContextProvider;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.UI;
using Breeze.WebApi2;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
 
namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route below sits under this prefix. The OData basic-authentication filter covers every
	/// action. The controller-specific authorize attribute is added only per action, so the
	/// context-info, template, domain and GetBmEntityProperties actions run under the filter alone.
	/// </summary>
	[RoutePrefix("BeltaroOperacionalLojaApoioAdministradoraCartao")]
	[BreezeController()]
	[ODataBasicAuthenticationFilter()]
	public class BeltaroOperacionalLojaApoioAdministradoraCartaoController : ApiController
	{
		/// <summary>
		/// Cut-off for the Excel exports, compared against query row count times visible column
		/// count. If the product is below it, the workbook is built in one in-memory call.
		/// Otherwise the paginated exporter is used. For example, 99,999 rows × 23 columns =
		/// 2,299,977 goes in memory, while 100,000 × 23 = 2,300,000 is not below the limit and is
		/// paginated.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Used as the DataSourceAssembly of generated reports and as the prefix of the data source
		/// class name written into them.
		/// </summary>
		private const string REPORT_BV_NAME = "Beltaro.Operacional.Loja.Apoio.BV.Reports";
		/// <summary>
		/// Returns how many payment rows are linked to attendances for a given card setup. A row
		/// counts when its ID_ADM_CARTAO equals IdAdmCartao. It also counts when its network code
		/// and TEF brand both match, together with ID_GPECON if supplied, because &amp;&amp; binds
		/// tighter than ||. The count is over joined payment rows, so one attendance with two
		/// matching payments adds 2.
		/// </summary>
		[Route("GetAtendimentoVinculadoCartao")]
		[HttpGet()]
		[BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
		public int GetAtendimentoVinculadoCartao(int? IdGpecon, int IdAdmCartao, string LxCodTefRede, string IdCodTefBandeira)
		{
			 // A fresh domain service per call, separate from the cached repository. IsSecure is
			 // set before GetEDM, the same order the repository getter uses for its own context.
			 AdministradoraCartaoDomainService context = new AdministradoraCartaoDomainService();
            context.IsSecure = true;
            BeltaroOperacional entidade = context.GetEDM();
			int countAtendimentos = 0;
			// With IdGpecon null, the else branch drops the group condition entirely rather than
			// comparing against null.
			if (IdGpecon.HasValue) {
				countAtendimentos = (from a in entidade.LJV_ATENDIMENTO
				join b in entidade.LJV_ATENDIMENTO_PGTO on a.ID_ATENDIMENTO equals b.ID_ATENDIMENTO 
				where b.ID_ADM_CARTAO == IdAdmCartao || b.LX_COD_TEF_REDE == LxCodTefRede && b.ID_BANDEIRA_TEF == IdCodTefBandeira && a.ID_GPECON == IdGpecon select b).Count();
			} else {
				countAtendimentos = (from a in entidade.LJV_ATENDIMENTO
				join b in entidade.LJV_ATENDIMENTO_PGTO on a.ID_ATENDIMENTO equals b.ID_ATENDIMENTO 
				where b.ID_ADM_CARTAO == IdAdmCartao || b.LX_COD_TEF_REDE == LxCodTefRede && b.ID_BANDEIRA_TEF == IdCodTefBandeira select b).Count();
			}
			 // The value is 0 when no joined row matches. Count() has already executed both query
			 // forms before this point.
			 return countAtendimentos;
		}

		#region Private repository
		
		/// <summary>
		/// Built on first access and reused for the rest of this controller instance. Web API
		/// creates a controller per request by default, so in practice this is one repository per
		/// request. It is registered with the two entity types handled here.
		/// </summary>
		private DataServiceRepository<AdministradoraCartaoDomainService> repository {
			get {
				if (_repository == null) {
					_repository = new DataServiceRepository<AdministradoraCartaoDomainService>(typeof(LjvAdmCartao), typeof(LjvAdmCartaoTarifa));
					// IsSecure is set once at creation, so every later use of Context in this
					// controller sees it already set.
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		/// <summary>
		/// Stays null until the repository getter first runs.
		/// </summary>
		private DataServiceRepository<AdministradoraCartaoDomainService> _repository = null;
		#endregion
				
		#region Controller constructor
		
		/// <summary>
		/// Empty on purpose: the repository is not built here, so actions that never touch it pay
		/// nothing.
		/// </summary>
		public BeltaroOperacionalLojaApoioAdministradoraCartaoController ()
		{
		}

		#endregion

		#region Context info methods

		/// <summary>
		/// Reports the full names of the assemblies holding this controller and the domain service,
		/// plus the model assembly name that the context reports. Reading repository here builds it
		/// if needed.
		/// </summary>
		[Route("AssemblyInfo"), HttpGet()]
		public object AssemblyInfo ()
		{
			
			// Para RIA Services
			var clientAssembly = typeof (BeltaroOperacionalLojaApoioAdministradoraCartaoController).Assembly;
			var serverAssembly = typeof (AdministradoraCartaoDomainService).Assembly;
			var dataModelAssembly = repository.Context.GetModelAssemblyName ();
			
			// Facilita a utilização para não precisar modificar o FrontEnd
			
			return new
			{
				ClientAssembly = clientAssembly.FullName, 
				ServerAssembly = serverAssembly.FullName, 
				DataModelAssembly = dataModelAssembly, 
			};
		}

		/// <summary>
		/// Forwards the erp flag unchanged to the context. This action and the next three return
		/// whatever string arrays the context produces.
		/// </summary>
		[Route("GetClientDomains"), HttpGet()]
		public string[] GetClientDomains (bool erp = false)
		{
			return repository.Context.GetClientDomains(erp);
		}

		[Route("GetClientService"), HttpGet()]
		public string[] GetClientService (bool erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		/// <summary>
		/// entityName is passed through as given. Any lookup or validation happens inside the
		/// context.
		/// </summary>
		[Route("GetClientFactory"), HttpGet()]
		public string[] GetClientFactory (string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactory(entityName, erp);
		}

		[Route("GetClientFactoryCustomEvents"), HttpGet()]
		public string[] GetClientFactoryCustomEvents (string entityName, bool erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData"), HttpGet()]
		public List<BeltaroEntityReferenceInfo> GetMetaData (string entityName = "", bool allComposition = false)
		{
			// Metadata is requested under the fixed namespace prefix plus entityName. Unless
			// allComposition is true, only entries whose ClassName equals entityName exactly are
			// kept, so related composition entries are dropped.
			var metaDatas = repository.Context.GetMetaDataObject ("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao." + entityName, false, true);
			return allComposition ? metaDatas : metaDatas.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// Returns constant strings that do not depend on the request. The last one is the route
		/// prefix joined with the literal text "/ActionName".
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet()]
		public string[] GetSecurityInfo ()
		{
			// Representa a composição do Id de um item de menu da seguinte forma:
			// Namespace, Projeto, ClassName, ActionName
			return new string [3] {
				"Beltaro.Operacional.Loja.Apoio.BV", 
				"BeltaroOperacionalLojaApoioAdministradoraCartao",
				"BeltaroOperacionalLojaApoioAdministradoraCartao/ActionName"
			};
		}

		[Route("GetEntities"), HttpGet()]
		public object[] GetEntities ()
		{
			// Always throws. Web API turns the unhandled exception into an error response, so
			// clients calling GetEntities never receive data.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}
		#endregion

		#region Report methods

		/// <summary>
		/// Zips three files: the template resolved from reportPath, the reports assembly and the
		/// main assembly. The zip is returned as a base64 string so it can travel as a plain JSON
		/// value.
		/// </summary>
		[Route("GetTemplateReport"), HttpGet()]
		public string GetTemplateReport (string reportPath)
		{
			var beltaroZip = new BeltaroZip ();
			beltaroZip.AddFile (ReportExport.GetReportTemplateFullPath (reportPath));
			// Server.MapPath depends on HttpContext.Current, so these paths resolve only when the
			// service is hosted in ASP.NET, and they point into the site's bin folder.
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		/// <summary>
		/// The same two-assembly zip as GetTemplateReport, without a template, for clients that
		/// already hold the report definition.
		/// </summary>
		[Route("GetReportDataSource"), HttpGet()]
		public string GetReportDataSource ()
		{
			var beltaroZip = new BeltaroZip ();
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		#endregion
		/// <summary>
		/// Both domain actions delegate to DomainHelper and do not touch the repository.
		/// </summary>
		[Route("GetDomainsInfo"), HttpGet()]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}
		[Route("GetDomainValues"), HttpGet()]
		public Dictionary<String, String> GetDomainValues(String domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}
        /// <summary>
        /// Lookup actions come in pairs. GetAll returns the context's full lookup query. The
        /// matching ByEntitySearch action parses jEntitySearch with the type-less overload and the
        /// true flag, then passes the result to the context with propertyName.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.repository.Context.GetAllLookUpLjvLoja();
        }
        /// <summary>
        /// propertyName goes to the context unchanged. A jEntitySearch the parser cannot read fails
        /// here, before any query is built.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pattern as the store lookup pair above, for the network/brand lookup.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpFinTefRedeBandeira")]
        [HttpGet()]
        public IQueryable<LookUpFinTefRedeBandeira> GetAllLookUpFinTefRedeBandeira()
        {
            return this.repository.Context.GetAllLookUpFinTefRedeBandeira();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpFinTefRedeBandeiraByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpFinTefRedeBandeira> GetLookUpFinTefRedeBandeiraByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpFinTefRedeBandeiraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pattern for the economic-group lookup.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pattern for the brand lookup.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpFinTefBandeira")]
        [HttpGet()]
        public IQueryable<LookUpFinTefBandeira> GetAllLookUpFinTefBandeira()
        {
            return this.repository.Context.GetAllLookUpFinTefBandeira();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpFinTefBandeiraByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpFinTefBandeira> GetLookUpFinTefBandeiraByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpFinTefBandeiraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pattern for the TEF network lookup.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpLjvTefRede")]
        [HttpGet()]
        public IQueryable<LookUpLjvTefRede> GetAllLookUpLjvTefRede()
        {
            return this.repository.Context.GetAllLookUpLjvTefRede();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpLjvTefRedeByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRedeByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpLjvTefRedeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Same pattern for the card-acquirer lookup.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetAllLookUpFinCredenciadoraCartao")]
        [HttpGet()]
        public IQueryable<LookUpFinCredenciadoraCartao> GetAllLookUpFinCredenciadoraCartao()
        {
            return this.repository.Context.GetAllLookUpFinCredenciadoraCartao();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLookUpFinCredenciadoraCartaoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LookUpFinCredenciadoraCartao> GetLookUpFinCredenciadoraCartaoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return this.repository.Context.GetLookUpFinCredenciadoraCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        /// <summary>
        /// Forwards entityName and parentDataPath to the context unchanged. It carries no
        /// controller-specific authorize attribute.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        /// <summary>
        /// Returns the context's LjvAdmCartao query. The NoAssociations variant below calls a
        /// separate context method.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartao")]
        [HttpGet()]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartao()
        {
            return this.repository.Context.GetLjvAdmCartao();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoNoAssociations()
        {
            return this.repository.Context.GetLjvAdmCartaoNoAssociations();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoByEntitySearch")]
        [HttpGet()]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearch(String jEntitySearch)
        {
            // Parses jEntitySearch against the LjvAdmCartao type with three false flags. The
            // context receives both the parsed expression and the raw string.
            return this.repository.Context.GetLjvAdmCartaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartao), jEntitySearch, false, false, false), jEntitySearch);
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return this.repository.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartao), jEntitySearch, false, false, false), jEntitySearch);
        }

		        /// <summary>
        /// Método para exportar os dados para um documento Excel codificado em Base64
        /// </summary>
        /// <param name="parameters">jExpression, jExpressionTranslated, jContextFilterState</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoToExcel"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoToExcel(string[] parameters)
        {
            // parameters is positional, so a body with fewer than three entries throws
            // IndexOutOfRangeException here.
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jContextFilterState = parameters[2];
            // Builds a map from property name to an optional caption, split with the given
            // separator characters. An empty map leaves the metadata columns as they are.
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartao), jExpression, false, false, false);
            // asc é para evitar erro de paginação quando o SQL SERVER está em um Cluster Always ON
			IQueryable<LjvAdmCartao> query = this.repository.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdAdmCartao asc");
            // metaDatas[0] and First() are the same entry, so the column changes made below are
            // exactly what the exporter sees.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", false, false);
			
			// The column rewrite happens only when the client sent at least one column. Otherwise
			// the metadata's own browsable flags, captions and order are used.
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    // Any property missing from the map is hidden, so the export shows only the
                    // requested columns.
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    // A caption is replaced only when the map gives a non-empty value. Otherwise
                    // the metadata caption stays.
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    // Order is the property's position in the map's key sequence. For keys [B, A],
                    // B gets 0, A gets 1, and unmapped properties get -1.
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// Converte a lista de objetos em um documento Excel codifica em Base64 para ser usado com Data-URI
            return query.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[] {
                            new ExcelExport.EntitiesToExport
                            {
                                // Count() in the cut-off test has already sent one query to the
                                // database. The exporter enumerates this same query again,
                                // including the IdAdmCartao ordering.
                                Entities = query,
                                Metadata = metaDatas.First (),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })
                    ) : 
              ExcelExportPagination<LjvAdmCartao>.
                CreateExcelDocumentFileMapPath("LjvAdmCartao", new ExcelExportPagination<LjvAdmCartao>.EntitiesToExport[]{
                    new ExcelExportPagination<LjvAdmCartao>.EntitiesToExport
                    {
                        // The paginated path receives the entity name as its first argument, and
                        // its string result is returned directly with no Base64 step in this
                        // method.
                        Entities = query,
                        Metadata = metaDatas.First (),
                        JExpressionTranslated = jExpressionTranslated
                    }
            });
        }
        
        /// <summary>
        /// Método para retornar os dados como relatório TRDX em base64
        /// </summary>
        /// <param name="parameters">reportName, jExpression, jExpressionTranslated, jContextFilterState, serviceBusUrl, hasMedia</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoToReportXml"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoToReportXml(string[] parameters)
        {
            // The report actions take six positional entries, so fewer than six throws
            // IndexOutOfRangeException.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jContextFilterState = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for
            // null, and throws FormatException for any other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartao), jExpression, false, false, false);
			IQueryable<LjvAdmCartao> query = this.repository.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(expression, jExpression);
            // The first flag is true here but false in the Excel export, so the report and the
            // workbook may start from different metadata.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", true, false);
			
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// The zip's first entry is the generated definition named reportName plus ".trdx". It
			// records the data source class built from REPORT_BV_NAME, the method name
			// GetLjvAdmCartao, both forms of the expression, the service bus URL and the media
			// flag.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddStringContent(reportName + ".trdx", 
				ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport
					{
						ReportName = reportName,
						Metadata = metaDatas.First (),
						DataSourceAssembly = REPORT_BV_NAME,
						DataSourceFullName = REPORT_BV_NAME + ".AdministradoraCartaoDataSource",
						DataSourceObject = "GetLjvAdmCartao",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jExpression,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}
				)
			);
			// The same two bin assemblies as in GetReportDataSource go into the zip alongside the
			// definition.
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
        /// <summary>
        /// Takes the first 100 rows of the unfiltered search, with no ordering, so which rows come
        /// back depends on the database. ToList materialises them before details are filled.
        /// </summary>
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetSampleLjvAdmCartao")]
        [HttpGet()]
        public IQueryable<LjvAdmCartao> GetSampleLjvAdmCartao(String details)
        {
            var list = this.repository.Context.GetLjvAdmCartaoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // details is split on '-' with empty parts removed, so "A--B" yields ["A", "B"]. Each
            // item is filled using the repository context and the fixed argument 5.
            if (!details.IsNullOrEmpty())
                foreach (LjvAdmCartao item in list)
                    item.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
            // The in-memory list is wrapped with AsQueryable, so any client query options apply to
            // these 100 rows, not to the database.
            return list.AsQueryable();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoTarifa")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
        {
            // The rate actions follow the same shape as the LjvAdmCartao actions, typed for
            // LjvAdmCartaoTarifa.
            return this.repository.Context.GetLjvAdmCartaoTarifa();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoTarifaNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaNoAssociations()
        {
            return this.repository.Context.GetLjvAdmCartaoTarifaNoAssociations();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoTarifaByEntitySearch")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch(String jEntitySearch)
        {
            // Parses against LjvAdmCartaoTarifa with the same three false flags, then passes both
            // forms to the context.
            return this.repository.Context.GetLjvAdmCartaoTarifaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch, false, false, false), jEntitySearch);
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoTarifaByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(String jEntitySearch)
        {
            return this.repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jEntitySearch, false, false, false), jEntitySearch);
        }

		        /// <summary>
        /// Método para exportar os dados para um documento Excel codificado em Base64
        /// </summary>
        /// <param name="parameters">jExpression, jExpressionTranslated, jContextFilterState</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoTarifaToExcel"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoTarifaToExcel(string[] parameters)
        {
            // Same flow as the LjvAdmCartao Excel export: three positional entries, a column map
            // and a parsed expression.
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jContextFilterState = parameters[2];
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jExpression, false, false, false);
            // asc é para evitar erro de paginação quando o SQL SERVER está em um Cluster Always ON
			IQueryable<LjvAdmCartaoTarifa> query = this.repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdTarifa asc");
            // Rate metadata is loaded with the same false/false flags as the other Excel export.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa", false, false);
			
			// The same column rewrite as above: unmapped properties are hidden, non-empty captions
			// are applied and order follows the map.
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// Converte a lista de objetos em um documento Excel codifica em Base64 para ser usado com Data-URI
            return query.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[] {
                            new ExcelExport.EntitiesToExport
                            {
                                // The query is ordered by IdTarifa, and its Count() in the cut-off
                                // test has already run once.
                                Entities = query,
                                Metadata = metaDatas.First (),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })
                    ) : 
              ExcelExportPagination<LjvAdmCartaoTarifa>.
                CreateExcelDocumentFileMapPath("LjvAdmCartaoTarifa", new ExcelExportPagination<LjvAdmCartaoTarifa>.EntitiesToExport[]{
                    new ExcelExportPagination<LjvAdmCartaoTarifa>.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDatas.First (),
                        JExpressionTranslated = jExpressionTranslated
                    }
            });
        }
        
        /// <summary>
        /// Método para retornar os dados como relatório TRDX em base64
        /// </summary>
        /// <param name="parameters">reportName, jExpression, jExpressionTranslated, jContextFilterState, serviceBusUrl, hasMedia</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoTarifaToReportXml"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoTarifaToReportXml(string[] parameters)
        {
            // Same six positional entries as the other report action. Fewer than six throws.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jContextFilterState = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifa), jExpression, false, false, false);
			IQueryable<LjvAdmCartaoTarifa> query = this.repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(expression, jExpression);
            // Rate metadata, with the first flag true as in the other report action.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa", true, false);
			
			// The column rewrite changes what the generated report definition shows.
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// The definition names GetLjvAdmCartaoTarifa as its data source method and ships with
			// the same two assemblies.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddStringContent(reportName + ".trdx", 
				ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport
					{
						ReportName = reportName,
						Metadata = metaDatas.First (),
						DataSourceAssembly = REPORT_BV_NAME,
						DataSourceFullName = REPORT_BV_NAME + ".AdministradoraCartaoDataSource",
						DataSourceObject = "GetLjvAdmCartaoTarifa",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jExpression,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}
				)
			);
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetSampleLjvAdmCartaoTarifa")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifa> GetSampleLjvAdmCartaoTarifa(String details)
        {
            // First 100 rate rows, unordered. Unlike the LjvAdmCartao sample, details is accepted
            // but never used.
            var list = this.repository.Context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifaParentComposition> GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Parses against the composition type itself, so the search must already use that
            // type's name.
            return this.repository.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }

		        /// <summary>
        /// Método para exportar os dados para um documento Excel codificado em Base64
        /// </summary>
        /// <param name="parameters">jExpression, jExpressionTranslated, jContextFilterState</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoTarifaParentCompositionToExcel"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoTarifaParentCompositionToExcel(string[] parameters)
        {
            var jExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jContextFilterState = parameters[2];
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            // Renames type prefixes so an expression written for either parent type parses against
            // the composition. For example, "LjvAdmCartao{...}" becomes
            // "LjvAdmCartaoTarifaParentComposition{...}". The order of the two replacements does
            // not affect the result: neither search text occurs inside the other, and neither
            // occurs in the replacement.
            jExpression = jExpression.Replace("LjvAdmCartaoTarifa{", "LjvAdmCartaoTarifaParentComposition{");
            jExpression = jExpression.Replace("LjvAdmCartao{", "LjvAdmCartaoTarifaParentComposition{");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifaParentComposition), jExpression, false, false, false);
            // asc é para evitar erro de paginação quando o SQL SERVER está em um Cluster Always ON
			IQueryable<LjvAdmCartaoTarifaParentComposition> query = this.repository.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdTarifa asc");
            // Rows are composition objects, but columns come from the LjvAdmCartaoTarifa metadata.
            // The paginated file is also named after LjvAdmCartaoTarifa.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa", false, false);
			
			// The same column rewrite as the other Excel exports, applied to the rate metadata.
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// Converte a lista de objetos em um documento Excel codifica em Base64 para ser usado com Data-URI
            return query.Count() * metaDatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
              Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport[] {
                            new ExcelExport.EntitiesToExport
                            {
                                // The ordered composition query is enumerated here after its
                                // earlier Count().
                                Entities = query,
                                Metadata = metaDatas.First (),
                                JExpressionTranslated = jExpressionTranslated
                            }
                        })
                    ) : 
              ExcelExportPagination<LjvAdmCartaoTarifaParentComposition>.
                CreateExcelDocumentFileMapPath("LjvAdmCartaoTarifa", new ExcelExportPagination<LjvAdmCartaoTarifaParentComposition>.EntitiesToExport[]{
                    new ExcelExportPagination<LjvAdmCartaoTarifaParentComposition>.EntitiesToExport
                    {
                        Entities = query,
                        Metadata = metaDatas.First (),
                        JExpressionTranslated = jExpressionTranslated
                    }
            });
        }
        
        /// <summary>
        /// Método para retornar os dados como relatório TRDX em base64
        /// </summary>
        /// <param name="parameters">reportName, jExpression, jExpressionTranslated, jContextFilterState, serviceBusUrl, hasMedia</param>
        /// <returns></returns>
        [Route("GetLjvAdmCartaoTarifaParentCompositionToReportXml"), HttpPost()]
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorize()]
        public string GetLjvAdmCartaoTarifaParentCompositionToReportXml(string[] parameters)
        {
            // The report variant parses jExpression exactly as sent, without the prefix renaming
            // done in the Excel variant.
            var reportName = parameters[0];
            var jExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jContextFilterState = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var mapExportColumns = jContextFilterState.ConvertToDictionary(",", "[", ":", "]");
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(LjvAdmCartaoTarifaParentComposition), jExpression, false, false, false);
			IQueryable<LjvAdmCartaoTarifaParentComposition> query = this.repository.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(expression, jExpression);
            // Rate metadata again, with the first flag true as in the other report actions.
            var metaDatas = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa", true, false);
			
			if (mapExportColumns.Count() > 0)
            {
                foreach (PropertyDefinitions prop in metaDatas[0].Properties)
                {
                    prop.IsBrowsable = mapExportColumns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !mapExportColumns[prop.Name].IsNullOrEmpty())
                        prop.Caption = mapExportColumns[prop.Name];
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(mapExportColumns.Keys.ToArray(), prop.Name) : -1);
                }
            }
			
			// The definition names GetLjvAdmCartaoTarifaParentComposition as its data source
			// method. The zip then gets the usual two assemblies.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddStringContent(reportName + ".trdx", 
				ReportExport.CreateXmlReport(
					new ReportExport.EntitiesToExport
					{
						ReportName = reportName,
						Metadata = metaDatas.First (),
						DataSourceAssembly = REPORT_BV_NAME,
						DataSourceFullName = REPORT_BV_NAME + ".AdministradoraCartaoDataSource",
						DataSourceObject = "GetLjvAdmCartaoTarifaParentComposition",
						JExpressionTranslated = jExpressionTranslated,
						JQueryExpression = jExpression,
						ServiceBusUrl = serviceBusUrl,
						HasMedia = hasMedia
					}
				)
			);
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
			beltaroZip.AddFile (System.Web.HttpContext.Current.Server.MapPath ("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
			return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("GetSampleLjvAdmCartaoTarifaParentComposition")]
        [HttpGet()]
        public IQueryable<LjvAdmCartaoTarifaParentComposition> GetSampleLjvAdmCartaoTarifaParentComposition(String details)
        {
            // First 100 composition rows, unordered. details is not used.
            var list = this.repository.Context.GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }
        [BeltaroOperacionalLojaApoioAdministradoraCartaoControllerAuthorizeAttribute()]
        [Route("SaveChanges"), HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository applies the Breeze save bundle and builds the result before the
            // context is disposed. If SaveChanges throws, the exception propagates before Dispose
            // is reached.
            SaveResult result = this.repository.SaveChanges(saveBundle);
            // After this call the context is disposed, so nothing else in this controller instance
            // may use repository.Context.
            this.repository.Context.Dispose();
            return result;
        }
    }
}
