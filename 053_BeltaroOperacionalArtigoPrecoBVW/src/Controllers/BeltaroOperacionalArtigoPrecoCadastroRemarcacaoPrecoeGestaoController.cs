/*
 * Serves an HTTP API over three linked entity sets, PrdRemarcacao, PrdRemarcacaoFilial and
 * PrdSkuRemarcacao, plus read-only lookup lists. Lookup and entity queries, exports and the Breeze
 * save all go through one lazily built DataServiceRepository, kept for the life of a controller
 * instance. A few actions bypass that repository: they open their own BeltaroOperacional context
 * to run raw SQL or a stored procedure, or they hand the id to rule classes. Export actions take a
 * positional string array, parse a JSON search into a query, reshape entity metadata from a
 * caption map and return text. SaveChanges disposes the repository's context, so it must be the
 * last use of the repository in that instance.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;

using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider;

using Beltaro.DataService;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;

using System.Collections.Generic;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action is routed under this prefix, and the BreezeController attribute and the
    /// basic-authentication filter on the class apply to all of them. The controller-specific
    /// authorize attribute applies only where an action lists it.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoController : ApiController
    {
        #region Const Variables

        /// <summary>
        /// Limit on rows multiplied by browsable columns, checked by each ToExcel action. Below it
        /// the workbook is built in memory and returned as base64; at or above it the paginated
        /// exporter is used. Example: 50,000 rows with 40 browsable columns gives 2,000,000, which
        /// is under the limit, while 60,000 rows with 40 columns gives 2,400,000 and takes the
        /// paginated branch.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #endregion



        #region Private Variables

        /// <summary>
        /// Backing field for the repository property. It stays null until first access and is then
        /// reused by every later call in this controller instance.
        /// </summary>
        private DataServiceRepository<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService> _repository = null;

        #endregion

        #region Public Methods
        
        /// <summary>
        /// Passes one remarcação id to the Remarcacao rule class and awaits its
        /// ProcessarRemarcacao. The action returns no content, so the caller learns of a failure
        /// only through an exception raised by that call.
        /// </summary>
        [HttpGet]
        [Route("ProcessarRemarcacao")]
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public async System.Threading.Tasks.Task ProcessarRemarcacao(int RemarcacaoID)
        {
            // A new rule object is made per request and gets only the id, not the controller's
            // repository or any context.
            Beltaro.Operacional.ArtigoPreco.BV.Rules.Remarcacao rem = new Beltaro.Operacional.ArtigoPreco.BV.Rules.Remarcacao();
            await rem.ProcessarRemarcacao(RemarcacaoID);          
        }

        /// <summary>
        /// Writes the current local time, formatted as yyyyMMdd HH:mm:ss text, into dbo.teste
        /// twenty times with a 30-second pause after each insert, then returns the word sucesso.
        /// The request is held for at least 20 × 30 s = 600 s, ten minutes, before any response
        /// leaves.
        /// </summary>
        [Route("TesteQuebraAPI")]
        [HttpPost]
        public string TesteQuebraAPI()
        {
            // Uses its own context instead of the shared repository.
            Beltaro.Operacional.BM.BeltaroOperacional lx = new Beltaro.Operacional.BM.BeltaroOperacional();
            for (int I = 0; I < 20; I++)
            {
                // The formatted timestamp is bound to @p0 as a command parameter rather than
                // placed into the SQL text.
                lx.Database.ExecuteSqlCommand("insert into dbo.teste ([data]) values (@p0)", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                // Thread.Sleep blocks the worker thread for 30,000 ms per pass, which accounts for
                // the ten-minute duration over the loop.
                System.Threading.Thread.Sleep(30000);
            }

            
            return "sucesso";
        }

        /// <summary>
        /// Inactivates a remarcação through the stored procedure
        /// LX_PRD.PRD_PRECO_INATIVA_REMARCACAO_PROMO, but only when the record is processed and its
        /// final validity date is still ahead. Any other state ends in an exception with the
        /// Portuguese message thrown below.
        /// </summary>
        [Route("InativarRemarcacao")]
        [HttpGet]
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public void InativarRemarcacao(int RemarcacaoID)
        {
            // Raw-SQL context opened for this call only. The command timeout on its ObjectContext
            // is 12 × 3600 = 43,200 seconds, twelve hours, so a long procedure run is not cut off
            // by the default timeout.
            Beltaro.Operacional.BM.BeltaroOperacional context = new Beltaro.Operacional.BM.BeltaroOperacional();
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 12 * 3600;
            try
            {
                
                // Reads the record through this controller's own GetPrdRemarcacaoNoAssociations
                // action, so the lookup uses the repository and not the raw context above. If no
                // row has this id, FirstOrDefault returns null, the property reads that follow
                // throw, and the catch turns that into a plain Exception with the same message.
                var RemarcacaoCompleta = GetPrdRemarcacaoNoAssociations().Where(f => f.IdRemarcacao == RemarcacaoID).FirstOrDefault();

                // Starts false and is set true on both rejecting branches, so the single throw
                // after the checks covers every refused case.
                bool remarcacaoInvalida2 = false;
                //2. Remarcacao foi processada e a Data Final de Vigência > Data Atual, nesse caso não é possível excluir ou alterar a remarcação;
                if (RemarcacaoCompleta.DataFimVigencia != null && RemarcacaoCompleta.LxStatusProcesso == Convert.ToByte(Beltaro.Operacional.ArtigoPreco.BV.Domains.LX_STATUS_PROCESSO.Processado.Value))
                {
                    // Strict comparison with the server's local clock, so an end date equal to the
                    // current instant counts as expired. Example: a processed record ending
                    // tomorrow runs the procedure; one that ended yesterday sets the flag and ends
                    // in the exception.
                    if (RemarcacaoCompleta.DataFimVigencia > DateTime.Now)
                    {
                        // SqlQuery is lazy, so ToList is what sends the batch to the server. The
                        // trailing Select 0 gives the int query one row to read after the
                        // procedure runs, and the id is passed as @p0.
                        context.Database.SqlQuery<int>("EXEC LX_PRD.PRD_PRECO_INATIVA_REMARCACAO_PROMO @p0;Select 0;", RemarcacaoID).ToList();

                    }
                    else
                    {
                        // Processed, but the validity period has already ended, so inactivation is
                        // refused.
                        remarcacaoInvalida2 = true;
                    }


                }
                else
                {
                    // Either there is no final date or the status is not Processado; both are
                    // refused the same way.
                    remarcacaoInvalida2 = true;
                }

                // The check sits after both branches so that one message is used for every
                // refusal.
                if (remarcacaoInvalida2)
                {
                    // Thrown inside the try, so it also passes through the catch below and is
                    // re-created there with the same message.
                    throw (new Exception("Só é permitido inativar remarcações processadas com data final de vigência maior que a data atual."));
                }




            }
            catch (Exception ex)
            {
                // Every failure, including the rule refusal above and database errors, leaves as a
                // new plain Exception carrying only the original message. The original exception
                // type and its stack trace are not attached.
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Deletes every PRD_SKU_REMARCACAO row that belongs to the given remarcação with one
        /// parameterized DELETE. An id that has no rows deletes nothing and raises no error, and
        /// the PrdRemarcacao header row is left as it is.
        /// </summary>
        [Route("ApagarItensRemarcacao")]
        [HttpGet]
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public void ApagarItensRemarcacao(int RemarcacaoID)
        {
            // Uses its own context, not the repository. No timeout is set on it, so the statement
            // runs under the context's default command timeout.
            Beltaro.Operacional.BM.BeltaroOperacional context = new Beltaro.Operacional.BM.BeltaroOperacional();
            try
            {
                // The id is bound to @p0, so the statement text stays fixed whatever value is
                // sent.
                context.Database.ExecuteSqlCommand(" DELETE FROM LX_PRD.PRD_SKU_REMARCACAO WHERE ID_REMARCACAO = @p0", RemarcacaoID);
            }
            catch (System.Data.SqlClient.SqlException esql)
            {
                // SQL errors are rewrapped as a plain Exception holding only the message.
                throw (new Exception(esql.Message));
            }
            catch (Exception ex)
            {
                // Any other error gets the same treatment, so callers cannot tell the two cases
                // apart by exception type.
                throw (new Exception(ex.Message));
            }
        }



        /// <summary>
        /// Creates the kit remarcação for the given id only when the GERA_REMARCACAO_KIT_VIGENTE
        /// parameter reads true. When the parameter is false the action does nothing and still
        /// completes without error.
        /// </summary>
        [Route("CriarRemarcacaoKitVigente")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public void CriarRemarcacaoKitVigente(int RemarcacaoID)
        {
            try
            {
                // The parameter is read as a bool through BeltaroParameters, and its value alone
                // decides whether the rule class is created at all.
                bool remarcacaoKit = Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool>("GERA_REMARCACAO_KIT_VIGENTE");
                if (remarcacaoKit)
                {
                    Beltaro.Operacional.ArtigoPreco.BV.Rules.RemarcacaoKit rem = new Beltaro.Operacional.ArtigoPreco.BV.Rules.RemarcacaoKit();
                    // Runs synchronously on the request thread. Whatever the kit rule throws
                    // reaches the catch below.
                    rem.CriarRemarcacaoKit(RemarcacaoID);
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, unlike the
                // other actions here, which wrap only the message.
                throw;
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Builds the repository on first access, registers the three entity types it serves, and
        /// returns that same instance afterwards. Web API normally creates one controller per
        /// request, so the cached instance lives as long as that request.
        /// </summary>
        private DataServiceRepository<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService>(new[] {
                        typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao),
                        typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial),
                        typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao),
                    });
                    // IsSecure is set once, at creation, before any caller receives the instance.
                    _repository.Context.IsSecure = true;
                }

                // Later calls skip the construction above and get the cached instance.
                return _repository;
            }
        }

        #endregion


		#region LX_ROUTES
		#region Infos

		/// <summary>
		/// Returns the full names of three assemblies: the one that holds this controller, the one
		/// that holds the domain service, and the model assembly as the context reports it.
		/// </summary>
		[Route("AssemblyInfo"), HttpGet]
		public object AssemblyInfo()
		{
			// An anonymous object, so the three property names appear as written in the serialized
			// response.
			return new
			{
				controllerAssemblyName = this.GetType().Assembly.FullName,
				serviceAssemblyName = typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService).Assembly.FullName,
				modelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		#endregion
		#region Security Infos

		/// <summary>
		/// Forwards the erp flag, false by default, to the context and returns its string array
		/// unchanged.
		/// </summary>
		[Route("GetClientDomains"), HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		/// <summary>
		/// Same pass-through shape as GetClientDomains, asking the context for its service list.
		/// </summary>
		[Route("GetClientService"), HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		/// <summary>
		/// Asks the context for one entity's factory strings, with entityName and erp forwarded as
		/// given.
		/// </summary>
		[Route("GetClientFactory"), HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		/// <summary>
		/// Same as GetClientFactory, but for the entity's custom-event strings.
		/// </summary>
		[Route("GetClientFactoryCustomEvents"), HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		#endregion
		#region Meta Infos

		/// <summary>
		/// Prefixes entityName with the service namespace before asking for metadata, and unless
		/// allComposition is true keeps only entries whose ClassName equals entityName. Example:
		/// PrdRemarcacao becomes
		/// Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao, and
		/// related entries are dropped. With the default empty name the full name is the namespace
		/// plus a trailing dot, and the filter keeps only entries with an empty ClassName.
		/// </summary>
		[Route("GetMetaData"), HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			var metaInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao." + entityName, false, true);
			// The filtered branch builds a new list, while the allComposition branch returns the
			// context's list itself.
			return allComposition ? metaInfo : metaInfo.Where(e => e.ClassName == entityName).ToList();
		}

		/// <summary>
		/// A fixed triple: the assembly namespace, the route prefix, and the route pattern with an
		/// ActionName placeholder.
		/// </summary>
		[Route("GetSecurityInfo"), HttpGet]
		public string[] GetSecurityInfo()
		{
			return new[] { @"Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao", @"BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestao/ActionName" };
		}

		#endregion
		#region Local Services Infos

		/// <summary>
		/// Always throws, because this service declares no local services.
		/// </summary>
		[Route("GetEntities"), HttpGet]
		public object[] GetEntities()
		{
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		#endregion
		#region Report Infos

		/// <summary>
		/// Zips the report template resolved from reportPath together with the reports and model
		/// assemblies from the site's bin folder, and returns the archive as base64.
		/// </summary>
		[Route("GetTemplateReport"), HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			var lxZip = new BeltaroZip();
			lxZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			// The path is mapped through the current HttpContext, so this action depends on
			// running inside an ASP.NET request.
			lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
			lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
			return Convert.ToBase64String(lxZip.GetZipBytes());
		}
        
		/// <summary>
		/// The same archive as GetTemplateReport without the template, holding just the two
		/// assemblies encoded as base64.
		/// </summary>
		[Route("GetReportDataSource"), HttpGet]
		public string GetReportDataSource()
		{
			var lxZip = new BeltaroZip();
			lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
			lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
			return Convert.ToBase64String(lxZip.GetZipBytes());
		}

		#endregion
		#region Domains

		/// <summary>
		/// Both domain actions go straight to DomainHelper and do not touch the repository or need
		/// its context.
		/// </summary>
		[Route("GetDomainsInfo"), HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return Domains.DomainHelper.GetDomainsInfo(domainNames);
		}

		/// <summary>
		/// Returns the value dictionary that DomainHelper gives for one domain name.
		/// </summary>
		[Route("GetDomainValues"), HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return Domains.DomainHelper.GetDomainValues(domainName);
		}
		#endregion
		#region LookupGeoMunicipio Query

		/// <summary>
		/// Each lookup below follows one pattern: GetAll returns the context's query for that
		/// lookup as it stands. ByEntitySearch parses jEntitySearch with the two-argument
		/// ParseFromJEntitySearch overload, passing true, and hands it to the context together with
		/// propertyName.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpGeoMunicipio"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            var query = repository.Context.GetAllLookUpGeoMunicipio();
            return query;
        }

		/// <summary>
		/// Unlike the entity searches further down, this uses the untyped parser and never passes
		/// the raw JSON to the context.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpGeoMunicipioByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpGeoMunicipioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpGeoPais Query

		/// <summary>
		/// LookUpGeoPais follows the same pattern as the municipality lookup above.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpGeoPais"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoPais> GetAllLookUpGeoPais()
        {
            var query = repository.Context.GetAllLookUpGeoPais();
            return query;
        }

		/// <summary>
		/// propertyName is forwarded untouched, and how it is used is decided by the context's
		/// search method.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpGeoPaisByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpGeoRegiao Query

		/// <summary>
		/// Same pass-through pattern, for LookUpGeoRegiao.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpGeoRegiao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoRegiao> GetAllLookUpGeoRegiao()
        {
            var query = repository.Context.GetAllLookUpGeoRegiao();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpGeoRegiao, with the same untyped parse.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpGeoRegiaoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoRegiao> GetLookUpGeoRegiaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpGeoRegiaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpGeoUnidadeFederacao Query

		/// <summary>
		/// Same pass-through pattern, for LookUpGeoUnidadeFederacao.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpGeoUnidadeFederacao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            var query = repository.Context.GetAllLookUpGeoUnidadeFederacao();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpGeoUnidadeFederacao.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpGeoUnidadeFederacaoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpLcfRegimeTributario Query

		/// <summary>
		/// Same pass-through pattern, for LookUpLcfRegimeTributario.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpLcfRegimeTributario"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario()
        {
            var query = repository.Context.GetAllLookUpLcfRegimeTributario();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpLcfRegimeTributario.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpLcfRegimeTributarioByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpLjvCanalVenda Query

		/// <summary>
		/// Same pass-through pattern, for LookUpLjvCanalVenda.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpLjvCanalVenda"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda()
        {
            var query = repository.Context.GetAllLookUpLjvCanalVenda();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpLjvCanalVenda.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpLjvCanalVendaByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpLjvCanalVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpLjvLoja Query

		/// <summary>
		/// LookUpLjvLoja has a second, separate lookup type, LookUpLjvLoja2, further down with its
		/// own pair of actions.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            var query = repository.Context.GetAllLookUpLjvLoja();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpLjvLoja.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpPrdTabelaPreco Query

		/// <summary>
		/// Same pass-through pattern, for LookUpPrdTabelaPreco.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpPrdTabelaPreco"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            var query = repository.Context.GetAllLookUpPrdTabelaPreco();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpPrdTabelaPreco.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpPrdTabelaPrecoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpTbcFilial Query

		/// <summary>
		/// LookUpTbcFilial likewise has a separate LookUpTbcFilial2 pair below.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpTbcFilial"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            var query = repository.Context.GetAllLookUpTbcFilial();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpTbcFilial.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpTbcRegiaoComercial Query

		/// <summary>
		/// Same pass-through pattern, for LookUpTbcRegiaoComercial.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpTbcRegiaoComercial"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial()
        {
            var query = repository.Context.GetAllLookUpTbcRegiaoComercial();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpTbcRegiaoComercial.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpTbcRegiaoComercialByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpTbcRegiaoComercialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpLjvLoja2 Query

		/// <summary>
		/// A distinct lookup type from LookUpLjvLoja, served by its own context methods.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpLjvLoja2"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvLoja2> GetAllLookUpLjvLoja2()
        {
            var query = repository.Context.GetAllLookUpLjvLoja2();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpLjvLoja2.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpLjvLoja2ByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpLjvLoja2> GetLookUpLjvLoja2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpLjvLoja2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpTbcFilial2 Query

		/// <summary>
		/// A distinct lookup type from LookUpTbcFilial, served by its own context methods.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpTbcFilial2"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcFilial2> GetAllLookUpTbcFilial2()
        {
            var query = repository.Context.GetAllLookUpTbcFilial2();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpTbcFilial2.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpTbcFilial2ByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpTbcFilial2> GetLookUpTbcFilial2ByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpTbcFilial2ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpPrdArtigo Query

		/// <summary>
		/// Same pass-through pattern, for LookUpPrdArtigo.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpPrdArtigo"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            var query = repository.Context.GetAllLookUpPrdArtigo();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpPrdArtigo.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpPrdArtigoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpPrdArtigoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpPrdSkuProduto Query

		/// <summary>
		/// Same pass-through pattern, for LookUpPrdSkuProduto.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            var query = repository.Context.GetAllLookUpPrdSkuProduto();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpPrdSkuProduto.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region LookUpSkuMenor Query

		/// <summary>
		/// Same pass-through pattern, for LookUpSkuMenor, the last lookup in the list.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetAllLookUpSkuMenor"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            var query = repository.Context.GetAllLookUpSkuMenor();
            return query;
        }

		/// <summary>
		/// Search variant for LookUpSkuMenor.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetLookUpSkuMenorByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(string propertyName, string jEntitySearch)
        {
            var query = repository.Context.GetLookUpSkuMenorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
            return query;
        }

		#endregion
		#region BmEntityProperty Query

		/// <summary>
		/// Returns the context's property metadata for entityName, read relative to parentDataPath,
		/// as a materialized list.
		/// </summary>
		[Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            var query = repository.Context.GetBmEntityProperties(entityName, parentDataPath);
            return query;
        }

		#endregion
		#region PrdRemarcacao Query

		/// <summary>
		/// Returns the context's GetPrdRemarcacao query unchanged.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetPrdRemarcacao()
        {
            var query = repository.Context.GetPrdRemarcacao();
            return query;
        }

		/// <summary>
		/// InativarRemarcacao also calls this action in-process to find a record by id.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetPrdRemarcacaoNoAssociations()
        {
            var query = repository.Context.GetPrdRemarcacaoNoAssociations();
            return query;
        }

		/// <summary>
		/// Parses jEntitySearch against the PrdRemarcacao type, with all three flags false, and
		/// gives the context both the parsed search and the raw JSON.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetPrdRemarcacaoByEntitySearch(string jEntitySearch)
        {
            var query = repository.Context.GetPrdRemarcacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Same parse as above, handed to the NoAssociations search method; the Excel and report
		/// exports build their queries through this method too.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetPrdRemarcacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var query = repository.Context.GetPrdRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Exports the PrdRemarcacao rows that match a JSON search. parameters needs at least three
		/// entries: [0] the search JSON, [1] its translated form, passed on as
		/// JExpressionTranslated, and [2] the property-to-caption map. A shorter array throws
		/// IndexOutOfRangeException.
		/// </summary>
		[Route("GetPrdRemarcacaoToExcel"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoToExcel(string[] parameters)
        {
			var jExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyMappings = parameters[2];

			// Splits the mapping string into a dictionary using the given separator and bracket
			// characters. Keys are matched against property names and values become captions.
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), jExpression, false, false, false);
            // Sorting by IdRemarcacao with the dynamic LINQ string gives the export a fixed row
            // order.
            var queryable = repository.Context.GetPrdRemarcacaoByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdRemarcacao asc");

            // The metadata flag is false here, while the report export asks with true.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", false);

            // With an empty map the metadata is left as returned, so its own browsable flags and
            // order decide the columns.
            if (dbPropertyMappings.Count > 0)
            {
                // Shows a property only if the map names it, and replaces its caption when the
                // mapped value is not empty. Order is the key's position in the map, and -1 for
                // hidden properties. Example: keys DataFimVigencia then IdRemarcacao give those
                // columns Order 0 and 1, and every other property gets IsBrowsable false with
                // Order -1.
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs its own count query, and the export then enumerates the query again.
            // Example: 10,000 rows × 12 browsable columns = 120,000, which returns the in-memory
            // workbook as base64. The other branch returns the string that
            // CreateExcelDocumentFileMapPath produces under the name PrdRemarcacao.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao>.CreateExcelDocumentFileMapPath(
                    "PrdRemarcacao",
                    new ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao>.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

		/// <summary>
		/// Produces a report definition for PrdRemarcacao rather than rows. parameters needs six
		/// entries: report path, search JSON, translated search, caption map, service bus URL and a
		/// media flag.
		/// </summary>
		[Route("GetPrdRemarcacaoToReportXml"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoToReportXml(string[] parameters)
        {
			var reportPath = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyMappings = parameters[3];
			var serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts True or False in any letter case, gives false for null,
			// and throws FormatException for any other text.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			// Same map format as the Excel export.
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao), jExpression, false, false, false);
			var queryable = repository.Context.GetPrdRemarcacaoByEntitySearchNoAssociations(expression, jExpression);
            
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao", true);
			
			// Same reshaping as in the Excel export, this time applied to the metadata fetched
			// with the flag true.
			if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive holds the report XML, named reportPath plus .trdx. That XML names the
            // data-source assembly, the class and its GetPrdRemarcacao member, together with the
            // raw and translated expressions, the service bus URL and the media flag.
            var lxZip = new BeltaroZip();
            lxZip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportPath,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.CadastroRemarcacaoPrecoeGestaoDataSource",
                    DataSourceObject = "GetPrdRemarcacao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            // The same two bin assemblies as in GetReportDataSource are shipped next to the
            // definition.
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            // GetZipBytes is called after every entry has been added, so the encoded archive holds
            // all three entries.
            return Convert.ToBase64String(lxZip.GetZipBytes());
		}

        /// <summary>
        /// Returns at most 100 PrdRemarcacao rows found with a null search. They are materialized
        /// into a list before any details are filled.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetSamplePrdRemarcacao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacao> GetSamplePrdRemarcacao(string details)
        {
            var samples = repository.Context.GetPrdRemarcacaoByEntitySearchNoAssociations(null).Take(100).ToList();

            // details is a dash-separated list with empty pieces dropped, so A--B becomes A and B.
            // Each sample then has those details filled from the context, with the fixed argument
            // 5. A null or empty details string skips the filling.
            if (!details.IsNullOrEmpty())
                foreach (var item in samples)
                    item.FillDetails(repository.Context, null, null, details.Split('-').Where(s => !string.IsNullOrEmpty(s)).ToArray(), 5);

            // AsQueryable wraps the in-memory list, so any further query operators run over those
            // rows in memory.
            return samples.AsQueryable();
        }

		#endregion
		#region PrdRemarcacaoFilial Query

		/// <summary>
		/// Returns the context's GetPrdRemarcacaoFilial query unchanged.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoFilial"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetPrdRemarcacaoFilial()
        {
            var query = repository.Context.GetPrdRemarcacaoFilial();
            return query;
        }

		/// <summary>
		/// Returns the context's NoAssociations query for PrdRemarcacaoFilial.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoFilialNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetPrdRemarcacaoFilialNoAssociations()
        {
            var query = repository.Context.GetPrdRemarcacaoFilialNoAssociations();
            return query;
        }

		/// <summary>
		/// Typed parse against PrdRemarcacaoFilial, passing both the parsed search and the raw
		/// JSON, as for PrdRemarcacao.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoFilialByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByEntitySearch(string jEntitySearch)
        {
            var query = repository.Context.GetPrdRemarcacaoFilialByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// The NoAssociations search method that the PrdRemarcacaoFilial exports also use.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoFilialByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetPrdRemarcacaoFilialByEntitySearchNoAssociations(string jEntitySearch)
        {
            var query = repository.Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Same flow and parameter layout as GetPrdRemarcacaoToExcel, applied to
		/// PrdRemarcacaoFilial.
		/// </summary>
		[Route("GetPrdRemarcacaoFilialToExcel"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoFilialToExcel(string[] parameters)
        {
			var jExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyMappings = parameters[2];

			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), jExpression, false, false, false);
            // Ordered by IdRemarcacaoFilial so repeated exports list the rows in the same order.
            var queryable = repository.Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdRemarcacaoFilial asc");

            // Column metadata comes from PrdRemarcacaoFilial, so the caption map must use that
            // entity's property names.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial", false);

            if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Same 2,300,000 threshold on rows times visible columns. The paginated export is
            // named PrdRemarcacaoFilial.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial>.CreateExcelDocumentFileMapPath(
                    "PrdRemarcacaoFilial",
                    new ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial>.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

		/// <summary>
		/// Six-entry parameter layout as in the PrdRemarcacao report, with the XML pointing at the
		/// GetPrdRemarcacaoFilial data-source member.
		/// </summary>
		[Route("GetPrdRemarcacaoFilialToReportXml"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoFilialToReportXml(string[] parameters)
        {
			var reportPath = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyMappings = parameters[3];
			var serviceBusUrl = parameters[4];
			// A value other than True or False text throws before any query or metadata work is
			// done.
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial), jExpression, false, false, false);
			var queryable = repository.Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(expression, jExpression);
            
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial", true);
			
			// Same caption and order reshaping, applied to the metadata fetched with the flag
			// true.
			if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The .trdx entry name follows reportPath exactly, so a path with folders produces a
            // nested entry name.
            var lxZip = new BeltaroZip();
            lxZip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportPath,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.CadastroRemarcacaoPrecoeGestaoDataSource",
                    DataSourceObject = "GetPrdRemarcacaoFilial",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(lxZip.GetZipBytes());
		}

        /// <summary>
        /// Returns up to 100 rows, without the detail-filling step that GetSamplePrdRemarcacao has.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetSamplePrdRemarcacaoFilial"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial> GetSamplePrdRemarcacaoFilial(string details)
        {
            var samples = repository.Context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(null).Take(100).ToList();

            return samples.AsQueryable();
        }

		#endregion
		#region PrdSkuRemarcacao Query

		/// <summary>
		/// Returns the context's GetPrdSkuRemarcacao query unchanged.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdSkuRemarcacao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetPrdSkuRemarcacao()
        {
            var query = repository.Context.GetPrdSkuRemarcacao();
            return query;
        }

		/// <summary>
		/// Returns the context's NoAssociations query for PrdSkuRemarcacao.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdSkuRemarcacaoNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetPrdSkuRemarcacaoNoAssociations()
        {
            var query = repository.Context.GetPrdSkuRemarcacaoNoAssociations();
            return query;
        }

		/// <summary>
		/// Typed parse against PrdSkuRemarcacao, with all three flags false.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdSkuRemarcacaoByEntitySearch"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearch(string jEntitySearch)
        {
            var query = repository.Context.GetPrdSkuRemarcacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// The NoAssociations search method that the PrdSkuRemarcacao exports also use.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdSkuRemarcacaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetPrdSkuRemarcacaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var query = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Same three-entry flow as the other Excel exports, for PrdSkuRemarcacao.
		/// </summary>
		[Route("GetPrdSkuRemarcacaoToExcel"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdSkuRemarcacaoToExcel(string[] parameters)
        {
			var jExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyMappings = parameters[2];

			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), jExpression, false, false, false);
            // Ordered by IdPrdSkuRemarcacao, which gives a fixed row order.
            var queryable = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdPrdSkuRemarcacao asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao", false);

            if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Same threshold. Example: 200,000 SKU rows × 15 columns = 3,000,000, which takes the
            // paginated path named PrdSkuRemarcacao.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao>.CreateExcelDocumentFileMapPath(
                    "PrdSkuRemarcacao",
                    new ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao>.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

		/// <summary>
		/// Six-entry report layout, pointing the XML at the GetPrdSkuRemarcacao data-source member.
		/// </summary>
		[Route("GetPrdSkuRemarcacaoToReportXml"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdSkuRemarcacaoToReportXml(string[] parameters)
        {
			var reportPath = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyMappings = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao), jExpression, false, false, false);
			var queryable = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(expression, jExpression);
            
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao", true);
			
			if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The archive is laid out as in the other report exports.
            var lxZip = new BeltaroZip();
            lxZip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportPath,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.CadastroRemarcacaoPrecoeGestaoDataSource",
                    DataSourceObject = "GetPrdSkuRemarcacao",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(lxZip.GetZipBytes());
		}

        /// <summary>
        /// Returns up to 100 PrdSkuRemarcacao rows, materialized before being wrapped as a
        /// queryable.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetSamplePrdSkuRemarcacao"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao> GetSamplePrdSkuRemarcacao(string details)
        {
            var samples = repository.Context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(null).Take(100).ToList();

            return samples.AsQueryable();
        }

		#endregion
		#region Hierarchic Query

		/// <summary>
		/// Queries the composition type PrdRemarcacaoFilialParentComposition with the typed parser,
		/// passing both the parsed search and the raw JSON.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition> GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var query = repository.Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Exports composition rows but describes the columns with PrdRemarcacaoFilial metadata, so
		/// the caption map and column list use that entity's property names.
		/// </summary>
		[Route("GetPrdRemarcacaoFilialParentCompositionToExcel"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoFilialParentCompositionToExcel(string[] parameters)
        {
			var jExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyMappings = parameters[2];

			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			// Changing the name of the class to 'preloading' of PrdRemarcacaoFilialParentComposition ...
			jExpression = jExpression.Replace("PrdRemarcacaoFilial{", "PrdRemarcacaoFilialParentComposition{");
			// Both renames point at the composition type, so a search written for the child entity
			// or its parent parses against it. Example: PrdRemarcacao{...} becomes
			// PrdRemarcacaoFilialParentComposition{...}. Neither pattern occurs inside the other,
			// so the two Replace calls give the same result in either order.
			jExpression = jExpression.Replace("PrdRemarcacao{", "PrdRemarcacaoFilialParentComposition{");
			
			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition), jExpression, false, false, false);
            // Ordered by IdRemarcacaoFilial, the same key the plain PrdRemarcacaoFilial export
            // uses.
            var queryable = repository.Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdRemarcacaoFilial asc");

            // The base entity's metadata is used, not the composition type's.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial", false);

            if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Same threshold. The paginated file carries the base name PrdRemarcacaoFilial while
            // its rows are of the composition type.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition>.CreateExcelDocumentFileMapPath(
                    "PrdRemarcacaoFilial",
                    new ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition>.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

		/// <summary>
		/// Report for the composition type. Here jExpression is parsed exactly as received, and the
		/// metadata again comes from PrdRemarcacaoFilial.
		/// </summary>
		[Route("GetPrdRemarcacaoFilialParentCompositionToReportXml"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdRemarcacaoFilialParentCompositionToReportXml(string[] parameters)
        {
			var reportPath = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyMappings = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition), jExpression, false, false, false);
			var queryable = repository.Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(expression, jExpression);
            
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilial", true);
			
			if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The XML names GetPrdRemarcacaoFilialParentComposition as its data-source member.
            var lxZip = new BeltaroZip();
            lxZip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportPath,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.CadastroRemarcacaoPrecoeGestaoDataSource",
                    DataSourceObject = "GetPrdRemarcacaoFilialParentComposition",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(lxZip.GetZipBytes());
		}

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetSamplePrdRemarcacaoFilialParentComposition"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition> GetSamplePrdRemarcacaoFilialParentComposition(string details)
        {
            // Returns up to 100 composition rows from a null search.
            var samples = repository.Context.GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(null).Take(100).ToList();

            return samples.AsQueryable();
        }

		/// <summary>
		/// Typed query for PrdSkuRemarcacaoParentComposition, shaped like the PrdRemarcacaoFilial
		/// composition query.
		/// </summary>
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition> GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            var query = repository.Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
            return query;
        }

		/// <summary>
		/// Exports SKU composition rows described by PrdSkuRemarcacao metadata.
		/// </summary>
		[Route("GetPrdSkuRemarcacaoParentCompositionToExcel"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdSkuRemarcacaoParentCompositionToExcel(string[] parameters)
        {
			var jExpression = parameters[0];
			var jExpressionTranslated = parameters[1];
			var jPropertyMappings = parameters[2];

			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			// Changing the name of the class to 'preloading' of PrdSkuRemarcacaoParentComposition ...
			jExpression = jExpression.Replace("PrdSkuRemarcacao{", "PrdSkuRemarcacaoParentComposition{");
			// Renames both PrdSkuRemarcacao{ and PrdRemarcacao{ to the composition type. Example:
			// PrdSkuRemarcacao{...} becomes PrdSkuRemarcacaoParentComposition{...}. The second
			// pattern does not occur inside the first, so the order of the two calls does not
			// matter.
			jExpression = jExpression.Replace("PrdRemarcacao{", "PrdSkuRemarcacaoParentComposition{");
			
			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition), jExpression, false, false, false);
            // Ordered by IdPrdSkuRemarcacao, as in the plain SKU export.
            var queryable = repository.Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(expression, jExpression).OrderBy("IdPrdSkuRemarcacao asc");

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao", false);

            if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Same threshold. The paginated file is named PrdSkuRemarcacao.
            if (queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = queryable,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition>.CreateExcelDocumentFileMapPath(
                    "PrdSkuRemarcacao",
                    new ExcelExportPagination<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition>.EntitiesToExport
                    {
                        Entities = queryable,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

		/// <summary>
		/// Report for the SKU composition. jExpression is parsed as received, and the metadata
		/// comes from PrdSkuRemarcacao.
		/// </summary>
		[Route("GetPrdSkuRemarcacaoParentCompositionToReportXml"), HttpPost]
		[BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
        public string GetPrdSkuRemarcacaoParentCompositionToReportXml(string[] parameters)
        {
			var reportPath = parameters[0];
			var jExpression = parameters[1];
			var jExpressionTranslated = parameters[2];
			var jPropertyMappings = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			
			var dbPropertyMappings = StringExtension.ConvertToDictionary(jPropertyMappings, ",", "[", ":", "]");

			var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition), jExpression, false, false, false);
			var queryable = repository.Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(expression, jExpression);
            
			var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacao", true);
			
			if (dbPropertyMappings.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dbPropertyMappings.ContainsKey(p.Name);

                    if (p.IsBrowsable && !dbPropertyMappings[p.Name].IsNullOrEmpty())
                        p.Caption = dbPropertyMappings[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(dbPropertyMappings.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The XML names GetPrdSkuRemarcacaoParentComposition as its data-source member, and
            // the archive is laid out as in the other report exports.
            var lxZip = new BeltaroZip();
            lxZip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportPath,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.CadastroRemarcacaoPrecoeGestaoDataSource",
                    DataSourceObject = "GetPrdSkuRemarcacaoParentComposition",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lxZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(lxZip.GetZipBytes());
		}

        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("GetSamplePrdSkuRemarcacaoParentComposition"), HttpGet]
        public IQueryable<Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition> GetSamplePrdSkuRemarcacaoParentComposition(string details)
        {
            // Returns up to 100 SKU composition rows from a null search.
            var samples = repository.Context.GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(null).Take(100).ToList();

            return samples.AsQueryable();
        }

		#endregion
		#endregion


        #region SaveChanges

        /// <summary>
        /// Hands the Breeze save bundle to the repository and then disposes the repository's
        /// context before returning the SaveResult. _repository still points at that disposed
        /// context, so nothing after this call in the same controller instance should go through
        /// repository.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoControllerAuthorize]
		[Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // If the save throws, the dispose below is skipped and the exception propagates with
            // the context still open.
            var result = repository.SaveChanges(saveBundle);

            // Disposal follows the save because the save still needs the context.
            repository.Context.Dispose();

            return result;
        }

        #endregion

        #region Others Queries



        #endregion
	}
}
