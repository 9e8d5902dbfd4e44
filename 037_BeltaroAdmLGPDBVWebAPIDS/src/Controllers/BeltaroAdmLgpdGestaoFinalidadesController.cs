/*
 * Serves the management of data-processing purposes (the LPD_FINALIDADE records): listing them
 * with filters, creating, editing and deleting them, and listing the roots of the parent/child
 * hierarchy, the children of one parent and the available tenants. Purpose data is read through a
 * BeltaroLGPD context, and tenant descriptions through a separate BeltaroOperacional context, so
 * tenant names are filled in by a second lookup after the purpose rows are loaded. The remaining
 * actions are framework endpoints for assembly info, client metadata, report templates and Excel
 * or report export. They share one lazily created repository over the EmptyFilter domain type. The
 * purpose actions build their own contexts on every call instead of using that repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Net.Http;
using Beltaro.Adm.LGPD.BV.GestaoFinalidades;
using Beltaro.Adm.LGPD.BV.Domains;
using DomainHelper = Beltaro.Adm.LGPD.BV.Domains.DomainHelper;
using Beltaro.Adm.LGPD.BV.Contracts.Request;
using Beltaro.Adm.LGPD.BV.Contracts.Response;
using Beltaro.LGPD.BM;
using Beltaro.Operacional.BM;
using System.Data.Entity;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{

	#region Métodos de Serviço - Controlador Padrão

	/// <summary>
	/// Routes every action under the BeltaroAdmLgpdGestaoFinalidades prefix. The Breeze and
	/// basic-authentication filters apply to all actions, while the purpose and filter actions also
	/// carry the controller-specific authorize attribute.
	/// </summary>
	[RoutePrefix("BeltaroAdmLgpdGestaoFinalidades")]
	[BreezeController]
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmLgpdGestaoFinalidadesController : ApiController
    {
        /// <summary>
        /// Backing field for the repository property, null until that property is first read.
        /// </summary>
        private DataServiceRepository<GestaoFinalidadesDomainService> _repository = null;
        /// <summary>
        /// Threshold on rows multiplied by visible columns at which the Excel export switches to
        /// the paginated file path; 100,000 rows × 23 columns = 2,300,000 already reaches it.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Inicia a propriedade acessada pelos métodos do controller
        /// </summary>
        private DataServiceRepository<GestaoFinalidadesDomainService> repository
        {
            // Builds the repository on first access and reuses it for the rest of this controller
            // instance, so every framework action in one request shares the same context.
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<GestaoFinalidadesDomainService>(typeof(EmptyFilter));
                    // The context is marked secure right after creation, before any caller can use
                    // it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Filters are optional and combine with AND; a null or empty argument leaves that
        /// criterion out. Parent descriptions, the children flag and tenant names are added after
        /// the query runs, with one extra database lookup per returned row for each of them.
        /// </summary>
        [Route("ListarFinalidades")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IEnumerable<FinalidadeResponse> ListarFinalidades(string codigo, string descricao, DateTime? dataAtualizacaoInicial, DateTime? dataAtualizacaoFinal, bool? ativo)
        {
            // Tenants live in the operational context, so they cannot be joined in the purpose
            // query and are resolved separately below.
            BeltaroLGPD context = new BeltaroLGPD();
            BeltaroOperacional contextOperacional = new BeltaroOperacional();

            // Both date bounds are widened by one day and then compared strictly. For an initial
            // date of day 10 at 00:00 the test becomes > day 9 00:00, and for a final date of day
            // 20 at 00:00 it becomes < day 21 00:00, so the whole final day is included.
            dataAtualizacaoInicial = dataAtualizacaoInicial?.AddDays(-1);
            dataAtualizacaoFinal = dataAtualizacaoFinal?.AddDays(1);

            // The projection maps the origin-system code to a label, and any code other than UX,
            // Zenratix or OneTrust becomes "Desconhecido". Status and Ativo are both derived from
            // the inverted INATIVO flag. FinalidadePai starts as an empty string and is replaced
            // later for child rows.
            var query = context.LPD_FINALIDADE
                .Select(a => 
                    new FinalidadeResponse
                    {
                        IdFinalidade = a.ID_FINALIDADE,
                        Codigo = a.CODIGO,
                        DataAtualizacao = a.DATA_ATUALIZACAO,
                        Descricao = a.DESCRICAO,
                        FinalidadePai = "",
                        IdTenant = a.ID_TENANT,
                        Sistema = a.LX_SISTEMA_ORIGEM == (int)Sistema.UX ? "UX" : a.LX_SISTEMA_ORIGEM == (int)Sistema.Zenratix ? "Zenratix" : a.LX_SISTEMA_ORIGEM == (int)Sistema.OneTrust ? "One Trust" : "Desconhecido",
                        Status = a.INATIVO ? "Inativo" : "Ativo",
                        Ativo = !a.INATIVO,
                        IdFinalidadePai = a.ID_FINALIDADE_SUPERIOR,
                        IdSistema = a.LX_SISTEMA_ORIGEM
                    }
                );

            // Code and description use Contains, so they match substrings anywhere in the value.
            if(!String.IsNullOrEmpty(codigo))
            {
                query = query.Where(r => r.Codigo.Contains(codigo));
            }
            if (!String.IsNullOrEmpty(descricao))
            {
                query = query.Where(r => r.Descricao.Contains(descricao));
            }
            if (dataAtualizacaoInicial != null)
            {
                query = query.Where(r => r.DataAtualizacao > dataAtualizacaoInicial);
            }
            if (dataAtualizacaoFinal != null)
            {
                query = query.Where(r => r.DataAtualizacao < dataAtualizacaoFinal);
            }
            // The active filter compares the derived Status text: true keeps "Ativo" rows and
            // false keeps "Inativo" rows.
            if (ativo != null)
            {
                query = query.Where(r => ativo == true ? r.Status == "Ativo" : r.Status == "Inativo");
            }

            // Materializing here ends the database query. The loops below work on the in-memory
            // array and change the objects that will be returned.
            var finalidades = query.ToArray();

            // TemFilhos is only computed for root purposes, with one existence query per root;
            // child rows keep the default value of the property.
            foreach (var item in finalidades.Where(r => r.IdFinalidadePai == null))
            {
                item.TemFilhos = context.LPD_FINALIDADE.Any(f => f.ID_FINALIDADE_SUPERIOR == item.IdFinalidade);
            }

            // A child whose parent id has no matching row keeps the empty-string FinalidadePai set
            // in the projection.
            foreach (var item in finalidades.Where(r => r.IdFinalidadePai != null))
            {
                LPD_FINALIDADE pai = context.LPD_FINALIDADE.FirstOrDefault(f => f.ID_FINALIDADE == item.IdFinalidadePai);
                if (pai != null)
                {
                    item.FinalidadePai = pai.DESCRICAO;
                }
            }
            // Rows without a tenant id are skipped. If the tenant id matches no tenant row, Tenant
            // is set to null.
            foreach (var item in finalidades.Where(r => r.IdTenant != null))
            {
                LJV_ZENRATIX_TENANT tenant = contextOperacional.LJV_ZENRATIX_TENANT.FirstOrDefault(rt => rt.ID_TENANT == item.IdTenant);
                item.Tenant = tenant?.DESC_TENANT;
            }

            return finalidades;

        }

        /// <summary>
        /// Inserts a new purpose and returns true once SaveChanges succeeds. Any exception is
        /// rethrown unchanged, so a failure reaches the caller as an error response rather than as
        /// false.
        /// </summary>
        [Route("InserirFinalidade")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public Boolean InserirFinalidade(InserirFinalidadeRequest request)
        {
            try
            {
                BeltaroLGPD context = new BeltaroLGPD();

                // Status true in the request means active, hence INATIVO is its negation. The
                // update timestamp is the server's local time. The ID_BELTARO value comes from the
                // current user as resolved through the connBeltaroOperacional connection.
                LPD_FINALIDADE finalidade = new LPD_FINALIDADE
                {
                    CODIGO = request.Codigo,
                    DATA_ATUALIZACAO = DateTime.Now,
                    DESCRICAO = request.Descricao,
                    ID_FINALIDADE_SUPERIOR = request.IdFinalidadeSuperior,
                    ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", Sistema.PadraoBeltaro).Value,
                    ID_TENANT = request.IdTenant,
                    INATIVO = !request.Status,
                    LX_SISTEMA_ORIGEM = request.SistemaOrigem
                };

                // Marking the new entity as Added is what makes the following SaveChanges issue an
                // insert.
                context.Entry(finalidade).State = System.Data.Entity.EntityState.Added;

                context.SaveChanges();

                return true;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites every editable field of the purpose with the request values, including
        /// parent, tenant, status and origin system, and stamps the server's local time.
        /// </summary>
        [Route("EditarFinalidade")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public Boolean EditarFinalidade(EditarFinalidadeRequest request)
        {
            try
            {
                BeltaroLGPD context = new BeltaroLGPD();

                LPD_FINALIDADE finalidade = context.LPD_FINALIDADE.FirstOrDefault(f => f.ID_FINALIDADE == request.IdFinalidade);

                // When no purpose has the given id nothing is written, yet the method still
                // returns true, so callers cannot tell a missing record from a successful edit.
                if (finalidade != null)
                {
                    finalidade.CODIGO = request.Codigo;
                    finalidade.DATA_ATUALIZACAO = DateTime.Now;
                    finalidade.DESCRICAO = request.Descricao;
                    finalidade.ID_FINALIDADE_SUPERIOR = request.IdFinalidadeSuperior;
                    finalidade.ID_TENANT = request.IdTenant;
                    finalidade.INATIVO = !request.Status;
                    finalidade.LX_SISTEMA_ORIGEM = request.SistemaOrigem;

                    // The entity is already tracked after FirstOrDefault; the explicit Modified
                    // state makes SaveChanges write every column.
                    context.Entry(finalidade).State = System.Data.Entity.EntityState.Modified;

                    context.SaveChanges();
                }

                return true;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike insert and edit, this action never throws to the caller. Each outcome is returned
        /// as an object with sucesso and mensagem, and any exception is turned into sucesso = false
        /// carrying the exception message.
        /// </summary>
        [Route("ExcluirFinalidade")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public Object ExcluirFinalidade(int idFinalidade)
        {
            try
            {
                BeltaroLGPD context = new BeltaroLGPD();

                LPD_FINALIDADE finalidade = context.LPD_FINALIDADE.FirstOrDefault(f => f.ID_FINALIDADE == idFinalidade);

                if (finalidade != null)
                {
                    // Deletion is refused while the purpose has any associated consent; the check
                    // runs before the entity is marked for deletion.
                    bool definido = finalidade.LPD_FINALIDADE_CONSENTIMENTO_LISTA.Any();
                    if (definido)
                    {
                        return new { sucesso = false, mensagem = "Não é possível excluir uma finalidade que possua consentimentos associados" };
                    }

                    context.Entry(finalidade).State = System.Data.Entity.EntityState.Deleted;
                    context.SaveChanges();

                    return new { sucesso = true, mensagem = "" };
                }
                // Reached only when no purpose has the given id.
                return new { sucesso = false, mensagem = "Registro não encontrado" };

            }
            catch (Exception erro)
            {
                // Failures from SaveChanges, such as a database constraint rejecting the delete,
                // also end up here.
                return new { sucesso = false, mensagem = erro.Message };
            }
        }

        /// <summary>
        /// Returns only root purposes, those with no ID_FINALIDADE_SUPERIOR. Here FinalidadePai is
        /// null rather than the empty string used in ListarFinalidades, and TemFilhos is not
        /// computed.
        /// </summary>
        [Route("ListarFinalidadesPai")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IEnumerable<FinalidadeResponse> ListarFinalidadesPai()
        {
            BeltaroLGPD context = new BeltaroLGPD();
            BeltaroOperacional contextOperacional = new BeltaroOperacional();
            var query = context.LPD_FINALIDADE
                .Where(a => a.ID_FINALIDADE_SUPERIOR == null)
                .Select(a =>
                    new FinalidadeResponse
                    {
                        IdFinalidade = a.ID_FINALIDADE,
                        Codigo = a.CODIGO,
                        DataAtualizacao = a.DATA_ATUALIZACAO,
                        Descricao = a.DESCRICAO,
                        FinalidadePai = null,
                        IdTenant = a.ID_TENANT,
                        Sistema = a.LX_SISTEMA_ORIGEM == (int)Sistema.UX ? "UX" : a.LX_SISTEMA_ORIGEM == (int)Sistema.Zenratix ? "Zenratix" : a.LX_SISTEMA_ORIGEM == (int)Sistema.OneTrust ? "One Trust" : "Desconhecido",
                        Status = a.INATIVO ? "Inativo" : "Ativo",
                        Ativo = !a.INATIVO,
                        IdFinalidadePai = null,
                        IdSistema = a.LX_SISTEMA_ORIGEM

                    }
                );

            // After materializing, tenant names are filled in with one operational-context lookup
            // per row that has a tenant id.
            var finalidades = query.ToArray();

            foreach (var item in finalidades.Where(r => r.IdTenant != null))
            {
                LJV_ZENRATIX_TENANT tenant = contextOperacional.LJV_ZENRATIX_TENANT.FirstOrDefault(rt => rt.ID_TENANT == item.IdTenant);
                item.Tenant = tenant?.DESC_TENANT;
            }

            return finalidades;

        }

        /// <summary>
        /// Loads the parent once so that its description can be copied onto every child row.
        /// </summary>
        [Route("ListarFinalidadesFilhas")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IEnumerable<FinalidadeResponse> ListarFinalidadesFilhas(int idFinalidadePai)
        {
            BeltaroLGPD context = new BeltaroLGPD();
            BeltaroOperacional contextOperacional = new BeltaroOperacional();

            var pai = context.LPD_FINALIDADE.FirstOrDefault(f => f.ID_FINALIDADE == idFinalidadePai);

            // Only direct children of idFinalidadePai are selected. A missing tenant id is
            // projected as 0, so the tenant loop below also runs for those rows and finds a tenant
            // only if one has id 0; otherwise Tenant is null.
            var query = context.LPD_FINALIDADE
                .Where(a => a.ID_FINALIDADE_SUPERIOR == idFinalidadePai)
                .Select(a =>
                    new FinalidadeResponse
                    {
                        IdFinalidade = a.ID_FINALIDADE,
                        Codigo = a.CODIGO,
                        DataAtualizacao = a.DATA_ATUALIZACAO,
                        Descricao = a.DESCRICAO,
                        FinalidadePai = pai.DESCRICAO,
                        IdTenant = a.ID_TENANT ?? 0,
                        Sistema = a.LX_SISTEMA_ORIGEM == (int)Sistema.UX ? "UX" : a.LX_SISTEMA_ORIGEM == (int)Sistema.Zenratix ? "Zenratix" : a.LX_SISTEMA_ORIGEM == (int)Sistema.OneTrust ? "One Trust" : "Desconhecido",
                        Status = a.INATIVO ? "Inativo" : "Ativo",
                        Ativo = !a.INATIVO,
                        IdFinalidadePai = a.ID_FINALIDADE_SUPERIOR,
                        IdSistema = a.LX_SISTEMA_ORIGEM
                    }
                );

            var finalidades = query.ToArray();
            foreach (var item in finalidades.Where(r => r.IdTenant != null))
            {
                LJV_ZENRATIX_TENANT tenant = contextOperacional.LJV_ZENRATIX_TENANT.FirstOrDefault(rt => rt.ID_TENANT == item.IdTenant);
                item.Tenant = tenant?.DESC_TENANT;
            }

            return finalidades;

        }

        /// <summary>
        /// Lists every tenant as an id and description pair, with no filtering.
        /// </summary>
        [Route("ListarTenants")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IEnumerable<TenantResponse> ListarTenants()
        {
            BeltaroOperacional contextOperacional = new BeltaroOperacional();

            var query = contextOperacional.LJV_ZENRATIX_TENANT
                .Select(a =>
                    new TenantResponse
                    {
                        Id = a.ID_TENANT,
                        Descricao = a.DESC_TENANT
                    }
                );

            // The query is returned without being executed; it runs when the response is
            // serialized.
            return query;

        }
   

        #endregion

    #region Métodos de Serviço - Gerais

    /// <summary>
    /// Reports the full names of the web service and domain-service assemblies, plus the model
    /// assembly name as reported by the repository context.
    /// </summary>
    [Route("AssemblyInfo")]
        [HttpGet]
        // Método para verificar a versão do modelo
        public object AssemblyInfo()
        {
            return new
            {
                Webservice = typeof(BeltaroAdmLgpdGestaoFinalidadesController).Assembly.FullName,
                DomainService = typeof(GestaoFinalidadesDomainService).Assembly.FullName,
                Entities = repository.Context.GetModelAssemblyName(),
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        // Método para retornar uma lista de domain service para criação do lado cliente
        public String[] GetClientDomains(Boolean erp = false)
        {
            var clientDomains = repository.Context.GetClientDomains(erp);
            return clientDomains;
        }
       
        [Route("GetClientService")]
        [HttpGet]
        // Método para retornar uma lista de serviços para criação das facotrys do lado cliente
        public String[] GetClientService(Boolean erp = false)
        {
            var clientService = repository.Context.GetClientService(erp);
            return clientService;
        }
    
        [Route("GetClientFactory")]
        [HttpGet]
        // Método para retornar uma lista de facotrys para criação do lado cliente
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }
    
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        // Método para retornar uma lista de eventos de uma factory para criação do lado cliente
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactory;
        }

        [Route("GetMetaData")]
        [HttpGet]
        // Método para retornar uma lista de metadados
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the GestaoFinalidades namespace to form the full type
            // name passed to the repository context.
            var metaDataList = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoFinalidades." + entityName, false, true);
            // Unless allComposition is set, only the entry whose ClassName equals entityName is
            // kept. With the default empty entityName, that leaves only entries whose ClassName is
            // empty.
            if (!allComposition) return metaDataList.Where(e => e.ClassName == entityName).ToList();
            return metaDataList;
        }
   
        [Route("GetSecurityInfo")]
        [HttpGet]
        // Método que retorna quem deve ser liberado no segurança para liberar este serviço
         public String[] GetSecurityInfo()
        {
			// The three names returned are the module, the route prefix and a prefix/ActionName
			// pattern.
			return new String[] {
					"Beltaro.Adm.LGPD.BV",
					"BeltaroAdmLgpdGestaoFinalidades",
					"BeltaroAdmLgpdGestaoFinalidades/ActionName" };
        }
        
        [Route("GetEntities")]
        [HttpGet]
        // Método usado para buscar uma coleção de serviços locais marcados com a tag do LocalServices
        public object[] GetEntities()
        {
            // Always throws, so any call to this endpoint ends in an error.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packs the report template found from reportPath together with the two report-related
        /// assemblies from the site's bin folder into a zip, and returns the zip bytes
        /// Base64-encoded.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same package as GetTemplateReport without a template: only the two assemblies from bin.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        // Ação padrão para adicionar Manager e DataSource de report.
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
 
        #endregion

        #region Métodos de Serviço - Específicos

        [Route("GetDomainsInfo")]
		[HttpGet]
        // Método para retornar informações dos Domínios 
        public string[] GetDomainsInfo(String domainNames)
        {
            var domainsInfo = DomainHelper.GetDomainsInfo(domainNames);
            return domainsInfo;
        }
    
        [Route("GetDomainValues")]
        [HttpGet]
        // Método para retornar informações dos Domínios 
        public Dictionary<string, string> GetDomainValues(String domainName)
        {
            var domainsInfo = DomainHelper.GetDomainValues(domainName);
            return domainsInfo;
        }

        /// <summary>
        /// Delegates to the repository context, passing entityName and parentDataPath through
        /// unchanged.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        // Método que retorna as propriedades de uma BM
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// The filter actions below all query the EmptyFilter type through the shared repository.
        /// The EntitySearch variants first parse the JSON search with ParseFromJEntitySearch, then
        /// pass both the parsed search and the raw string to the context.
        /// </summary>
        [Route("GetEmptyFilter")]
        [HttpGet]
		[BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
		public IQueryable<EmptyFilter> GetEmptyFilter()
        {
            return repository.Context.GetEmptyFilter().AsQueryable<EmptyFilter>();
        }

        [Route("GetEmptyFilterNoAssociations")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterNoAssociations()
        {
            return repository.Context.GetEmptyFilterNoAssociations().AsQueryable<EmptyFilter>();
        }

        [Route("GetEmptyFilterByEntitySearch")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterByEntitySearch(String jEntitySearch)
        {

            return repository.Context.GetEmptyFilterByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jEntitySearch, false, false, false), jEntitySearch).AsQueryable<EmptyFilter>();
        }

        [Route("GetEmptyFilterByEntitySearchNoAssociations")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public IQueryable<EmptyFilter> GetEmptyFilterByEntitySearchNoAssociations(String jEntitySearch)
        {

            return repository.Context.GetEmptyFilterByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jEntitySearch, false, false, false), jEntitySearch).AsQueryable<EmptyFilter>();
        }

        /// <summary>
        /// Builds an Excel export of the filtered EmptyFilter rows, using the caller's column
        /// selection, captions and order.
        /// </summary>
        [Route("GetEmptyFilterToExcel")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public String GetEmptyFilterToExcel(string[] parameters)
        {
            // The parameters array is read by position: 0 is the search filter, 1 the translated
            // expression passed to the export, and 2 the column dictionary. With fewer than three
            // elements the indexing throws.
            string filterJEntity = parameters[0];
            string jArraynArrayToExport = parameters[1];
            string jExpression = parameters[2];
            // ConvertToDictionary yields a map from property name to caption, and its key order
            // becomes the column order.
            var propertiesSorted = jExpression.ConvertToDictionary();
            
            var searchOption = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), filterJEntity, false, false, false);
            // Rows are ordered by Id with a dynamic-LINQ order string, giving the export a fixed
            // sequence.
            var entities = repository.Context.GetEmptyFilterByEntitySearchNoAssociations(searchOption, filterJEntity).AsQueryable<EmptyFilter>().OrderBy("Id asc");

            List<BeltaroEntityReferenceInfo> metadataEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", false, false);

            // With an empty column dictionary the metadata defaults for visibility, caption and
            // order are kept as they are.
            if (propertiesSorted.Count > 0)
            {
                foreach (var p in metadataEntities[0].Properties)
                {
                    // A property is visible only if it appears in the dictionary, and a non-empty
                    // dictionary value replaces its caption. For keys [Nome, Id], Nome gets Order
                    // 0, Id gets Order 1, and every other property is hidden with Order -1.
                    p.IsBrowsable = propertiesSorted.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propertiesSorted[p.Name].IsNullOrEmpty()) p.Caption = propertiesSorted[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesSorted.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs a separate count query. When rows × visible columns reach the
            // threshold, the paginated exporter returns a string path to the created file;
            // otherwise the workbook is built in memory and returned as Base64.
            return (entities.Count() * metadataEntities[0].Properties.Count(p => p.IsBrowsable)) >= maxObjectExcelReturned ?
                ExcelExportPagination<EmptyFilter>.CreateExcelDocumentFileMapPath("EmptyFilter", new[] { new ExcelExportPagination<EmptyFilter>.EntitiesToExport { Entities = entities, Metadata = metadataEntities.First(), JExpressionTranslated = jArraynArrayToExport } }) :
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadataEntities.First(), JExpressionTranslated = jArraynArrayToExport } }));
        }

        /// <summary>
        /// Produces a zip holding a generated .trdx report definition plus the two report
        /// assemblies, and returns it Base64-encoded.
        /// </summary>
        [Route("GetEmptyFilterToReportXml")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public String GetEmptyFilterToReportXml(string[] parameters)
        {
            // Positional parameters: 0 report name, 1 query expression, 2 translated expression, 3
            // column dictionary, 4 service bus URL, 5 media flag as text.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            var propertiesSorted = parameters[3].ConvertToDictionary();
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
            // FormatException on other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var searchOption = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilter), jQueryExpression, false, false, false);
            var entities = repository.Context.GetEmptyFilterByEntitySearchNoAssociations(searchOption, jQueryExpression);
            List<BeltaroEntityReferenceInfo> metadataEntities = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.GestaoFinalidades.EmptyFilter", true, false);

            // The same visibility, caption and order rules as in the Excel export are applied to
            // the report's metadata.
            if (propertiesSorted.Count > 0)
            {
                foreach (var p in metadataEntities[0].Properties)
                {
                    p.IsBrowsable = propertiesSorted.ContainsKey(p.Name);
                    if (p.IsBrowsable && !propertiesSorted[p.Name].IsNullOrEmpty()) p.Caption = propertiesSorted[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesSorted.Keys.ToArray(), p.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // No rows are passed to CreateXmlReport. It receives the query expression, translated
            // expression and service bus URL, together with the GestaoFinalidadesDataSource type
            // and its GetEmptyFilter member as the report's data source.
            zip.AddStringContent(reportName + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = reportName,
                    Metadata = metadataEntities.First(),
                    DataSourceAssembly = "Beltaro.Adm.LGPD.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.LGPD.BV.Reports.GestaoFinalidadesDataSource",
                    DataSourceObject = "GetEmptyFilter",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Runs the search with no criteria and returns at most the first 100 rows, buffered in a
        /// list before being exposed as a queryable.
        /// </summary>
        [Route("GetSampleEmptyFilter")]
        [HttpGet]
		[BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
		public IQueryable<EmptyFilter> GetSampleEmptyFilter(String details)
        {
            List<EmptyFilter> result = repository.Context.GetEmptyFilterByEntitySearchNoAssociations((string)null, "").Take(100).ToList<EmptyFilter>();

            return result.AsQueryable<EmptyFilter>();
        }

        #endregion

        #region Métodos de Serviço - Clientes

        /// <summary>
        /// Applies a Breeze save bundle through the shared repository and returns its SaveResult.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoFinalidadesControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
		{
			var result = repository.SaveChanges(saveBundle);
            // The repository context is disposed right after the save, so no other repository
            // member may be used on this controller instance afterwards.
            repository.Context.Dispose();
			return result;
		}
		
		#endregion
	}
}
