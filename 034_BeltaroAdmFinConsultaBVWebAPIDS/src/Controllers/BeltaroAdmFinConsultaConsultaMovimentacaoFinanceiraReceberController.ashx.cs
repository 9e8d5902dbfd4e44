/*
 * Serves a Breeze Web API controller for FinMovimentacaoFinanceiraReceber records: queries, paired
 * lookup lists, Excel and report exports, and saves made either directly or through a queued
 * transaction. The lookup, query, metadata and save endpoints all go through the lazily built
 * repository property. Its Context runs each query and save. Query endpoints turn a JSON entity
 * search into a query expression with EntitySearch.ParseFromJEntitySearch and pass it to that
 * context. Export endpoints reshape the entity's column metadata from a client-sent property list
 * before handing data and metadata to the export helpers. Queued saves are stored by
 * SaveFinMovimentacaoFinanceiraReceberInCache and are later run by SubmitAllChanges or dropped by
 * CancelAllChanges.
 */
using System;
using System.Text;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Data;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Financeiro.View.BM;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions.Dynamic;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every route sits under this prefix, and the Breeze and basic-authentication attributes apply
	/// to all actions. The controller-specific authorize attribute is added per action, so the
	/// actions without it, such as AssemblyInfo, GetClientDomains, GetMetaData and the
	/// report-template ones, carry only the class-level attributes.
	/// </summary>
	[RoutePrefix("BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberController : ApiController
	{
        /// <summary>
        /// Used to flag how much information is allowed to be returned to excel at once.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;





        /// <summary>
        /// Gathers the current user's ids and name from UserServiceHelper and serializes them to
        /// JSON together with the connection string from GetSqlConnection. The JSON is returned
        /// Base64-encoded next to the BeltaroManagerUrl app setting. A missing Beltaro or Gpecon id
        /// falls back to 0, and a missing URL falls back to an empty string. GetCurrentUserId is
        /// read with .Value, so it must return a value or the call throws
        /// InvalidOperationException.
        /// </summary>
        [Route("GetInformationData")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public object GetInformationData()
        {
            int beltaroOperacionalId = 0, beltaroAdmId = 0, gpeconId = 0;
            long beltaroMicrovixId = 0;
            string userMicrovix = string.Empty;
            string beltaroGestaoUrl = string.Empty;

            BeltaroFinanceiro lqlBusinessManager = new BeltaroFinanceiro();
            string sourceConnection = lqlBusinessManager.Database.Connection.ConnectionString;

            beltaroMicrovixId = UserServiceHelper.GetCurrentUserId().Value;
            userMicrovix = UserServiceHelper.GetCurrentUserName();
            beltaroOperacionalId = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional") ?? 0;
            beltaroAdmId = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo") ?? 0;
            gpeconId = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            beltaroGestaoUrl = ConfigurationManager.AppSettings.Get("BeltaroManagerUrl") ?? "";

            // The anonymous object's property names become the JSON keys inside Utilities, so
            // renaming one changes what a reader of that payload finds.
            string jsonUtilities = JsonConvert.SerializeObject(new { BeltaroOperacionalId = beltaroOperacionalId, BeltaroAdmId = beltaroAdmId, GpeconId = gpeconId, BeltaroMicrovixId = beltaroMicrovixId, UserMicrovix = userMicrovix, SourceConnection = GetSqlConnection() });
            // The JSON goes to ASCII bytes and then to Base64, so Utilities must be Base64-decoded
            // and parsed as JSON before any id can be read.
            byte[] jsonBytes = Encoding.ASCII.GetBytes(jsonUtilities);
            string jsonEncoded = Convert.ToBase64String(jsonBytes);

            return new { BeltaroGestaoUrl = beltaroGestaoUrl, Utilities = jsonEncoded };
        }
        /// <summary>
        /// Picks the source of the connBeltaroOperacional connection string. The web.config
        /// connection strings are used when LocalServiceBus is enabled, and CacheAccessHelper is
        /// used otherwise. Both branches ask for the same name, so whichever source is active must
        /// define it; the ConnectionStrings indexer returns null for an unknown name, and reading
        /// ConnectionString from that throws.
        /// </summary>
        private string GetSqlConnection()
        {
            string sqlConnection = String.Empty;
            if (LocalServiceBus.Enabled)
            {
                sqlConnection = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                sqlConnection = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }
            return sqlConnection;
        }

        /// <summary>
        /// Stays null until the repository property first runs; after that, each controller
        /// instance reuses the one repository it built.
        /// </summary>
        private DataServiceRepository<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService> _repository = null;
        private DataServiceRepository<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService> repository
		{
			get
			{
                // Built on first use, registered with FinMovimentacaoFinanceiraReceber as its
                // entity type. IsSecure is set on the new Context before the repository is handed
                // to any caller.
                if (_repository == null)
                {
					_repository = new DataServiceRepository<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService>(new Type[] {  typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
			}
		}

		public BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberController() { }


        /// <summary>
        /// Reports the full assembly names of this controller and of the domain service, plus the
        /// model assembly name from the context. Reading that last value is enough to create the
        /// repository.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                ControllerVersion = typeof(BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberController).Assembly.FullName,
                DataAccessLayerVersion = typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.ConsultaMovimentacaoFinanceiraReceberDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This endpoint and the next three hand their arguments straight to the context. erp is
        /// false when the query string leaves it out.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] domains = repository.Context.GetClientDomains(erp);
            return domains;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] resultado = repository.Context.GetClientFactory(entityName, erp);
            return resultado;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] resultado = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return resultado;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The context is asked for the namespace-qualified name, so an empty entityName
            // becomes the bare namespace with a trailing dot.
            List<BeltaroEntityReferenceInfo> metaList = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber." + entityName, false, true);
            // Unless allComposition is true, only entries whose ClassName equals entityName are
            // kept. For example, entityName FinMovimentacaoFinanceiraReceber drops every other
            // class entry the context returned with it.
            return allComposition
                ? metaList
                : metaList.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed strings: the module namespace, the route prefix, and the route prefix followed
            // by the literal segment ActionName.
            return new string[]
            {
                "Beltaro.Adm.Fin.Consulta.BV",
                "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber",
                "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws; the message says this service has no 'LocalServices'.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


		/// <summary>
		/// Zips three files and returns the zip as Base64: the report template resolved from
		/// reportPath, plus the Reports and main module DLLs from the site's bin folder.
		/// Server.MapPath goes through HttpContext.Current, so this needs a live request context.
		/// </summary>
		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			BeltaroZip file = new BeltaroZip();
			file.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

			return Convert.ToBase64String(file.GetZipBytes());
		}

		/// <summary>
		/// Builds the same package as GetTemplateReport without a template, holding only the two
		/// DLLs.
		/// </summary>
		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			BeltaroZip file = new BeltaroZip();
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
			file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

			return Convert.ToBase64String(file.GetZipBytes());
		}



        /// <summary>
        /// domainNames is passed to DomainHelper as one string; no splitting or checking happens
        /// here.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }



        /// <summary>
        /// Each lookup comes as a pair. GetAllX returns the whole set as an IQueryable that runs
        /// when the framework enumerates it. GetXByEntitySearch parses jEntitySearch with the
        /// two-argument ParseFromJEntitySearch and passes propertyName on unchanged.
        /// </summary>
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This overload of ParseFromJEntitySearch takes only the JSON and true. The
            // main-entity searches further down instead pass the entity type and three false
            // flags.
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Same pair pattern as the lookups above, for LookUpFinConta; only the context method and
        /// result type change.
        /// </summary>
        [Route("GetAllLookUpFinConta")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinConta> GetAllLookUpFinConta()
        {
            return repository.Context.GetAllLookUpFinConta();
        }

        [Route("GetLookUpFinContaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpMvdDocumentoMovResumo")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoMovResumo();
        }

        [Route("GetLookUpMvdDocumentoMovResumoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoMovResumoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpCtbCentroResultado")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return repository.Context.GetAllLookUpCtbCentroResultado();
        }

        [Route("GetLookUpCtbCentroResultadoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpCtbCentroResultadoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// The _CMFR suffix belongs to the type, route and context method names and is kept as it
        /// stands in all three.
        /// </summary>
        [Route("GetAllLookUpTbcFilialMatrizContabil_CMFR")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcFilialMatrizContabil_CMFR> GetAllLookUpTbcFilialMatrizContabil_CMFR()
        {
            return repository.Context.GetAllLookUpTbcFilialMatrizContabil_CMFR();
        }

        [Route("GetLookUpTbcFilialMatrizContabil_CMFRByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpTbcFilialMatrizContabil_CMFR> GetLookUpTbcFilialMatrizContabil_CMFRByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialMatrizContabil_CMFRByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpFinContaFinanceira")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira()
        {
            return repository.Context.GetAllLookUpFinContaFinanceira();
        }

        [Route("GetLookUpFinContaFinanceiraByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaFinanceiraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetAllLookUpFinAdmCartao")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinAdmCartao> GetAllLookUpFinAdmCartao()
        {
            return repository.Context.GetAllLookUpFinAdmCartao();
        }

        [Route("GetLookUpFinAdmCartaoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpFinAdmCartao> GetLookUpFinAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinAdmCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// This is the last lookup pair and follows the same all-or-search pattern as the others.
        /// </summary>
        [Route("GetAllLookUpLjvTipoPgto")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        [Route("GetLookUpLjvTipoPgtoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



		/// <summary>
		/// parentDataPath reaches the context unchanged. This action carries no controller-specific
		/// authorize attribute.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

        [Route("GetFinMovimentacaoFinanceiraReceber")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceber()
        {
            // This variant includes associations. The export and sample endpoints below use the
            // NoAssociations queries instead.
            return repository.Context.GetFinMovimentacaoFinanceiraReceber();
        }

        [Route("GetFinMovimentacaoFinanceiraReceberNoAssociations")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberNoAssociations()
        {
            return repository.Context.GetFinMovimentacaoFinanceiraReceberNoAssociations();
        }

        [Route("GetFinMovimentacaoFinanceiraReceberByEntitySearch")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is sent twice: once parsed into a query expression for
            // FinMovimentacaoFinanceiraReceber, and once raw as the second argument.
            return repository.Context.GetFinMovimentacaoFinanceiraReceberByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Takes the same two-form input as the search above, but returns the entity without
            // its associations.
            return repository.Context.GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetFinMovimentacaoFinanceiraReceberToExcel")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public string GetFinMovimentacaoFinanceiraReceberToExcel(string[] parameters)
        {
            // parameters needs at least three entries: the entity-search JSON, the expression
            // passed on as JExpressionTranslated, and the column list. With fewer entries the
            // array access throws IndexOutOfRangeException.
            string jqueryExpression = parameters[0];
            string jExpressionToTranslate = parameters[1];
            string metadataProperties = parameters[2];

            // The dictionary's keys are matched against property names below, and any non-empty
            // value replaces that property's caption.
            var metaProperties = metadataProperties.ConvertToDictionary(",", "[", ":", "]");

            string queryAggregateExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), jqueryExpression, false, false, false);
            // Rows come from the no-associations search and are sorted by Adquirente ascending.
            // The dynamic LINQ OrderBy resolves that property name at run time.
            IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> data = repository.Context
                .GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(queryAggregateExpression, jqueryExpression)
                .OrderBy("Adquirente asc");

            // Only the first metadata entry is used from here on, so the context must return at
            // least one.
            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber", default(Boolean), false);
            // With an empty column list the metadata is used as returned. Otherwise each property
            // is visible only if its name is a key, and it takes its order from its key's
            // position. For example, keys [Valor, Adquirente] give Valor order 0 and Adquirente
            // order 1, and every other property is hidden with order -1.
            if (metaProperties.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadataList[0].Properties)
                {
                    prop.IsBrowsable = metaProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !metaProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = metaProperties[prop.Name];
                    // Keys.ToArray is rebuilt for each property, and Array.IndexOf returns the
                    // position in the dictionary's key enumeration order.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(metaProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            string result;
            // The export path is chosen by cell count: row count times visible columns.
            // Data.Count() runs a count query first. For example, 50,000 rows by 40 columns is
            // 2,000,000, under the limit, so the workbook is built in memory and returned as
            // Base64. At 60,000 rows the count is 2,400,000, so the paginated exporter runs and
            // its returned string is passed back unchanged.
            if (data.Count() * metadataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] { new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metadataList.First(), JExpressionTranslated = jExpressionToTranslate } }));
            else
                result = ExcelExportPagination<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber>.CreateExcelDocumentFileMapPath("FinMovimentacaoFinanceiraReceber", new ExcelExportPagination<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber>.EntitiesToExport[1] { new ExcelExportPagination<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber>.EntitiesToExport() { Entities = data, Metadata = metadataList.First(), JExpressionTranslated = jExpressionToTranslate } });
            return result;
        }

        [Route("GetFinMovimentacaoFinanceiraReceberToReportXml")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public string GetFinMovimentacaoFinanceiraReceberToReportXml(string[] parameters)
        {
            // parameters needs six entries: report name, search JSON, translated expression,
            // column list, service-bus URL, and a HasMedia flag. Convert.ToBoolean accepts True or
            // False in any case, and any other text throws FormatException.
            string reportName = parameters[0];
            string jqueryExpression = parameters[1];
            string jExpressionToTranslate = parameters[2];
            string metadataProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool HasMedia = Convert.ToBoolean(parameters[5]);

            var metaProperties = metadataProperties.ConvertToDictionary(",", "[", ":", "]");

            string queryAggregateExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber), jqueryExpression, false, false, false);
            IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> data = repository.Context.GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(queryAggregateExpression, jqueryExpression);

            // Unlike the Excel export, this call passes true as the second argument. The
            // column-shaping loop that follows is otherwise the same.
            List<BeltaroEntityReferenceInfo> metadataList = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber", true, false);
            if (metaProperties.Count > 0)
            {
                foreach (PropertyDefinitions prop in metadataList[0].Properties)
                {
                    prop.IsBrowsable = metaProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !metaProperties[prop.Name].IsNullOrEmpty())
                        prop.Caption = metaProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(metaProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }


            // The zip holds a reportName.trdx definition built from the shaped metadata. It names
            // the Reports assembly class and its GetFinMovimentacaoFinanceiraReceber member as the
            // data source, and carries the search expression, service-bus URL and HasMedia flag.
            // The two DLLs are zipped alongside it.
            BeltaroZip file = new BeltaroZip();
            file.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataList.First(),
                DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.ConsultaMovimentacaoFinanceiraReceberDataSource",
                DataSourceObject = "GetFinMovimentacaoFinanceiraReceber",
                JExpressionTranslated = jExpressionToTranslate,
                JQueryExpression = jqueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = HasMedia
            }));
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            file.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(file.GetZipBytes());
        }

        [Route("GetSampleFinMovimentacaoFinanceiraReceber")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> GetSampleFinMovimentacaoFinanceiraReceber(string details)
        {
            // Runs the no-associations search with a null expression and an empty search string.
            // At most the first 100 rows are materialized and returned as an IQueryable over that
            // in-memory list.
            List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> list = repository.Context.GetFinMovimentacaoFinanceiraReceberByEntitySearchNoAssociations(null, "")
            .Take(100).ToList();
            return list.AsQueryable();
        }

        /// <summary>
        /// Aplica as modificações solicitas para o componente, utilizando o método ´SaveChanges(JObject saveBundle)´ do 
        /// '_contextProvider' nativo do 'Breeze'
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            // The context is disposed right after the save result is taken. _repository keeps that
            // same context, so this must be the last use of repository on this controller
            // instance.
            repository.Context.Dispose();

            return result;
        }

        [Route("SaveFinMovimentacaoFinanceiraReceber")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> SaveFinMovimentacaoFinanceiraReceber(List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> dataList)
        {
            // Only items whose ChangeState is I, U or D are flattened. Items marked N or anything
            // else are left out of the save.
            if (dataList != null && dataList.Count > 0)
            {
                List<ChangeSetEntry> changeSetEntrys = new List<ChangeSetEntry>();
                foreach (Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber item in dataList.Where(e => new[] { "I", "U", "D" }.InList(e.ChangeState)).ToArray())
                {
                    // For deletes, details are reset before flattening. For inserts and updates,
                    // they are flattened first and reset afterwards.
                    if (item.ChangeState == "D") item.ResetDetails();
                    foreach (object e in (List<object>)item.GetFlatEntities())
                    {
                        string cs = e.GetPropertyValue("ChangeState") as string;
                        if (new[] { "I", "U", "D" }.InList(cs))
                        {
                            var operation = cs == "I" ? DomainOperation.Insert : cs == "D" ? DomainOperation.Delete : DomainOperation.Update;
                            changeSetEntrys.Add(new ChangeSetEntry(changeSetEntrys.Count, e, null, operation) { HasMemberChanges = operation == DomainOperation.Update });
                        }
                    }
                    if (item.ChangeState != "D") item.ResetDetails();
                }
                // All entries go to the context in one SaveEntities call after every item has been
                // processed. Nothing is saved when dataList is null or empty.
                repository.Context.SaveEntities(changeSetEntrys, false);
            }

            // The context is disposed whether or not anything was saved, which leaves the cached
            // repository unusable afterwards.
            repository.Context.Dispose();

            List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> result = dataList.Where(e => new[] { "I", "U", "N" }.InList(e.ChangeState)).ToList();
            foreach (Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber item in result.ToArray())
            {
                if (item.ChangeState == "N") item.ResetDetails(); else item.ResetChangeState();
            }
            return result;
        }

        /// <summary>
        /// Grava o conteúdo na base de cache para posteriormente ser gravado na base.
        /// Caminho: Cliente --> ASyncSaveConnector --> Controller (Server) --> Cache.
        /// EventForSubmit: QueueTransaction.SubmitTansaction
        /// </summary>
        /// <param name="saveInfo">Objetos a serem salvos em cache.</param>
        [Route("SaveFinMovimentacaoFinanceiraReceberInCache")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public void SaveFinMovimentacaoFinanceiraReceberInCache(SaveInformation<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> saveInfo)
        {
            // Validate runs before queueing, so a saveInfo that fails it is never stored. The
            // action name recorded with the transaction is the direct-save method, not this one.
            saveInfo.Validate();
            QueueTransaction.SaveTransaction(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveFinMovimentacaoFinanceiraReceber");
        }
        /// <summary>
        /// Deserializes jsonString into the entity list. When viewMapInfo is set and changes is not
        /// empty, the first change whose ComponentName equals the map's ParentUIView supplies
        /// ListReturnedObjects, which ReplaceEntities merges into the data. Only then does the
        /// direct save run. changes must not be null.
        /// </summary>
        public List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> SaveFinMovimentacaoFinanceiraReceber__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber> data = SerializationManager<List<Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber>>.JsonToObject(jsonString);
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                ViewMapHelper viewMap = ViewMapHelper.Parse(viewMapInfo);
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    data = viewMap.ReplaceEntities(data, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }
            return SaveFinMovimentacaoFinanceiraReceber(data);
        }
        [Route("SubmitAllChanges")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public Dictionary<String, List<object>> SubmitAllChanges(Guid transactionID)
        {
            // An unknown transactionID raises ArgumentOutOfRangeException before anything is
            // submitted.
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);
            if (transaction.IsNull()) throw new System.ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));
            Dictionary<String, List<object>> result = new Dictionary<string, List<object>>();
            // Each returned tracker adds its ListReturnedObjects under its ComponentName. Two
            // trackers with the same name would make Dictionary.Add throw ArgumentException.
            ChangeTracker[] changes = transaction.SubmitTansaction();
            foreach (var submit in changes)
                result.Add(submit.ComponentName, submit.ListReturnedObjects);
            return result;
        }
        [Route("CancelAllChanges")]
        [HttpGet]
        [BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorize]
        public void CancelAllChanges(Guid transactionID)
        {
            // An unknown transactionID is ignored silently. Otherwise the cached transaction is
            // deleted without being submitted.
            QueueTransaction transaction = QueueTransaction.GetTransaction(transactionID);
            if (!transaction.IsNull()) transaction.DeleteCache();
        }



    }
}
