/*
 * Exposes a Web API controller that connects an external tenant-based system to the LGPD request
 * store. It lists and edits tenant credentials, records incoming external requests, returns
 * pending requests joined with their tenant credentials, and marks external items as synchronized.
 * Anonymization, purpose/consent and configuration calls are handed on to the LGPD rule classes.
 * ProcessaAtualizacaoCliente reads a JSON client payload stored on an external request item, turns
 * it into a CrmPfj row and a consent request through the two private helpers, submits both through
 * other controllers, and then finalizes the request. Each action creates its own database
 * contexts, so no state is shared between calls.
 */
using Beltaro.Adm.LGPD.BV.Contracts;
using Beltaro.Adm.LGPD.BV.Contracts.Response;
using Beltaro.Adm.LGPD.BV.Entities;
using Beltaro.Adm.LGPD.BV.WebAPI.DS.Helpers;
using Beltaro.Business.Tools;
using Beltaro.LGPD.BM;
using Beltaro.LGPD.BM.Contracts;
using Beltaro.LGPD.BM.Rules;
using Beltaro.LGPD.BM.Rules.Model;
using Beltaro.LGPD.BM.WebAPI.Controllers;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo;
using Beltaro.Operacional.ClienteVarejo.BV.WebAPI.Controllers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Serialization;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level authentication filter applies to every action, and all routes sit under the
    /// given prefix. All actions except ConsultarConfiguracao also carry the controller-specific
    /// authorize attribute.
    /// </summary>
    [RoutePrefix("BeltaroAdmLgpdGestaoSolicitacoes")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdGestaoSolicitacoesController : ApiController
    {
        #region auth

        /// <summary>
        /// Returns the credentials of every tenant not flagged INATIVO, including password, user
        /// and service bus URL. The projection is an IQueryable that only runs when the response is
        /// serialized.
        /// </summary>
        [Route("ListarTenants")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult ListarTenants()
        {
            var dbContext = new Beltaro.Operacional.BM.BeltaroOperacional();

            var credentialTenants = dbContext.LJV_ZENRATIX_TENANT.Where(w => w.INATIVO == false).Select(x => new CredentialTenant
            {
                clientId = x.CLIENT_ID, tenantId = x.ID_TENANT, password = x.SENHA, servicebusUrl = x.URL_BASE, user = x.USUARIO
            });
            
            return Ok(credentialTenants);
        }

        /// <summary>
        /// Changes only CLIENT_ID on the tenant with the given id. It answers 400 when no tenant
        /// matches and 204 on success.
        /// </summary>
        [Route("AtualizarTenant")]
        [HttpPut]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult AtualizarTenant(int tenantId, string clientId)
        {
            var dbContext = new Beltaro.Operacional.BM.BeltaroOperacional();

            // Unlike ObterSolicitacoesPendentes and ProcessaAtualizacaoCliente, this lookup does
            // not call ClearFilters on the tenant set first.
            var tenant = dbContext.LJV_ZENRATIX_TENANT.FirstOrDefault(x => x.ID_TENANT == tenantId);

            if (tenant == null)
                return BadRequest("Tenant não encontrado");

            tenant.CLIENT_ID = clientId;
            // The context does not detect changes by itself: the change is marked, as the other screens do.
            dbContext.Entry(tenant).State = System.Data.Entity.EntityState.Modified;
            dbContext.SaveChanges();

            return new HttpStatusCodeResult(HttpStatusCode.NoContent);
        }

        #endregion

        /// <summary>
        /// Maps the incoming package onto the LGPD business contract and creates the external
        /// request through Solicitacao. It then returns the generated request id and one id per
        /// created item.
        /// </summary>
        [Route("SalvarPackage")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult SalvarPackage([FromBody] Contracts.SolicitacaoExterna package)
        {
            var contextLgpd = new Beltaro.LGPD.BM.BeltaroLGPD();

            Solicitacao solicitacao = new Solicitacao(contextLgpd);

            // Every item is typed as CPF whatever it carries, and ValorDado falls back to Chave.
            // For example, an item with Chave "K1" and no ValorDado is stored with ValorDado "K1".
            // Itens is a lazy Select, so a null Itens makes the mapping throw inside this call.
            var response = solicitacao.CriarSolicitacaoExterna(

                new Beltaro.LGPD.BM.Contracts.SolicitacaoExternaContract()
                {
                    Identificador = package.Identificador,
                    Observacao = package.Observacao,
                    SistemaSolicitante = package.SistemaSolicitante,
                    TenantId = package.TenantId,
                    TipoSolicitacao = package.TipoSolicitacao,
                    Itens =
                        package.Itens.Select(i =>
                            new Beltaro.LGPD.BM.Contracts.SolicitacaoExternaItem()
                            {
                                Acao = i.Acao,
                                Chave = i.Chave,
                                Conteudo = i.Conteudo,
                                TipoDado = Beltaro.LGPD.BM.Enums.LX_TIPO_DADO_LGPD.CPF,
                                ValorDado = i.ValorDado ?? i.Chave
                            })
                    
                });

            // Item ids come from LPD_SOLICITACAO_EXTERNA_ITEM_LISTA on the entity returned by
            // CriarSolicitacaoExterna. The ids are therefore whatever that call leaves populated
            // after creation.
            return Ok(new SolicitacaoExternaResponse() { IdSolicitacaoExterna = response.ID_SOLICITACAO_EXTERNA, Itens = response.LPD_SOLICITACAO_EXTERNA_ITEM_LISTA.Select(x => new SolicitacaoExternaItemResponse() { IdSolicitacaoExterna = x.ID_SOLICITACAO_EXTERNA, IdSolicitacaoExternaItem = x.ID_SOLICITACAO_EXTERNA_ITEM}) });
        }

        /// <summary>
        /// Builds the worklist for the external system: pending requests read by raw SQL, each
        /// paired in memory with its tenant credentials. A request with no known tenant gets a null
        /// Tenant.
        /// </summary>
        [Route("ObterSolicitacoesPendentes")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult ObterSolicitacoesPendentes([FromUri] string cpf = null)
        {
            List<PendingRequest> result = new List<PendingRequest>();

            BeltaroLGPD contextLgpd = new Beltaro.LGPD.BM.BeltaroLGPD();

            var dbContextZenratix = new Beltaro.Operacional.BM.BeltaroOperacional();

            // Filters on the tenant set are cleared and no INATIVO condition is applied. Requests
            // therefore still resolve credentials for inactive tenants.
            dbContextZenratix.LJV_ZENRATIX_TENANT.ClearFilters();
            // All tenants are loaded into memory because the join with the SQL results below runs
            // in LINQ to Objects, not in the database.
            var tenants = dbContextZenratix.LJV_ZENRATIX_TENANT.ToList();

            // The first branch keeps only the oldest status-1 row for each pair of requesting
            // system and received value, using ROW_NUMBER ordered by ID_SOLICITACAO. For example,
            // status-1 requests 10, 12 and 15 for the same system and value yield only 10. The
            // second branch fixes LINHA at 1, so it keeps every status-2 request whose temporality
            // row is due (DATA_PREVISTA_EXECUCAO not after now) or flagged REPROCESSAR. Without an
            // external item, CHAVE_EXTERNA falls back to the received value, LX_ACAO defaults to 1
            // and ID_TENANT is null.
            var query = contextLgpd.Database.SqlQuery<PendingRequestViewModel>($@"
                        SELECT * FROM (
                            SELECT 
                                ROW_NUMBER() OVER(PARTITION BY S.ID_SISTEMA_SOLICITANTE, S.VALOR_DADO_RECEBIDO ORDER BY S.ID_SOLICITACAO ASC) AS LINHA,
                                S.ID_SOLICITACAO,
                                EI.ID_SOLICITACAO_EXTERNA_ITEM,
                                ISNULL(EI.CHAVE_EXTERNA, S.VALOR_DADO_RECEBIDO) as CHAVE_EXTERNA,
                                S.STATUS LX_STATUS,
                                COALESCE(EI.LX_ACAO, cast(1 as smallint)) LX_ACAO,
                                CAST(NULL AS VARCHAR(100)) MENSAGEM,
                                E.EX_ID_TENANT ID_TENANT
                            FROM LX_LPD.LPD_SOLICITACAO S WITH(NOLOCK)
                        LEFT JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA_ITEM EI WITH(NOLOCK) ON S.ID_SOLICITACAO = EI.ID_SOLICITACAO
                        LEFT JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA E WITH(NOLOCK) ON EI.ID_SOLICITACAO_EXTERNA = E.ID_SOLICITACAO_EXTERNA
                        WHERE S.STATUS IN (1)
						UNION ALL
						 SELECT 
                                1 AS LINHA,
                                S.ID_SOLICITACAO,
                                EI.ID_SOLICITACAO_EXTERNA_ITEM,
                                ISNULL(EI.CHAVE_EXTERNA, S.VALOR_DADO_RECEBIDO) as CHAVE_EXTERNA,
                                S.STATUS LX_STATUS,
                                COALESCE(EI.LX_ACAO, cast(1 as smallint)) LX_ACAO,
                                CAST(NULL AS VARCHAR(100)) MENSAGEM,
                                E.EX_ID_TENANT ID_TENANT
                            FROM LX_LPD.LPD_SOLICITACAO S WITH(NOLOCK)
                        LEFT JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA_ITEM EI WITH(NOLOCK) ON S.ID_SOLICITACAO = EI.ID_SOLICITACAO
                        LEFT JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA E WITH(NOLOCK) ON EI.ID_SOLICITACAO_EXTERNA = E.ID_SOLICITACAO_EXTERNA
                        WHERE S.STATUS IN (2) AND EXISTS (SELECT 1 FROM LX_LPD.LPD_SOLICITACAO_TEMPORALIDADE WHERE ID_SOLICITACAO = S.ID_SOLICITACAO AND (DATA_PREVISTA_EXECUCAO <= GETDATE() OR REPROCESSAR = 1))
                        --UNION ALL
						 --SELECT 
                               --1 AS LINHA,
                               --S.ID_SOLICITACAO,
                               --EI.ID_SOLICITACAO_EXTERNA_ITEM,
                               --ISNULL(EI.CHAVE_EXTERNA, S.VALOR_DADO_RECEBIDO) as CHAVE_EXTERNA,
                               --S.STATUS LX_STATUS,
                               --COALESCE(EI.LX_ACAO, cast(1 as smallint)) LX_ACAO,
                               --CAST(NULL AS VARCHAR(100)) MENSAGEM,
                               --E.EX_ID_TENANT ID_TENANT
                        --FROM LX_LPD.LPD_SOLICITACAO S WITH(NOLOCK)
                        --JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA_ITEM EI WITH(NOLOCK) ON S.ID_SOLICITACAO = EI.ID_SOLICITACAO
                        --JOIN LX_LPD.LPD_SOLICITACAO_EXTERNA E WITH(NOLOCK) ON EI.ID_SOLICITACAO_EXTERNA = E.ID_SOLICITACAO_EXTERNA
                        --WHERE S.STATUS IN (3) AND INDICA_SINCRONIZADO = 0 /*concluido processo precisa avisar zenratix*/
                        ) A
                        WHERE LINHA = 1").ToList();

            // GroupJoin followed by SelectMany over DefaultIfEmpty is a left outer join. Rows
            // whose ID_TENANT is null or matches no loaded tenant are kept with a null tenant. The
            // tenant key is cast to int? so it compares with the nullable ID_TENANT.
            result = query.GroupJoin(tenants, item => item.ID_TENANT, tenant => (int?) tenant.ID_TENANT, 
                (item, g) => new {item, g}).SelectMany(a => a.g.DefaultIfEmpty(),
                (a, tenant) =>
                {
                    // The credentials block is only built when a tenant matched. The other fields
                    // are copied straight from the SQL row.
                    return new PendingRequest()
                    {
                        chave = a.item.CHAVE_EXTERNA,
                        Tenant = tenant == null ? null : new CredentialTenant() { clientId = tenant.CLIENT_ID, tenantId = tenant.ID_TENANT, password = tenant.SENHA, servicebusUrl = tenant.URL_BASE, user = tenant.USUARIO},
                        requestId = a.item.ID_SOLICITACAO,
                        requestItemId = a.item.ID_SOLICITACAO_EXTERNA_ITEM,
                        status = a.item.LX_STATUS,
                        acao = a.item.LX_ACAO
                    };
                    
                }).ToList();

            return Ok(result);
        }

        /// <summary>
        /// Marks one external item as synchronized. The item is found only when its id matches and
        /// its parent external request belongs to the given tenant. Otherwise the call answers 400,
        /// and on success it answers 204.
        /// </summary>
        [Route("SincronizarSolicitaoExterna")]
        [HttpPut]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult SincronizarSolicitaoExterna(int tenantId, int id)
        {
            var contextLgpd = new Beltaro.LGPD.BM.BeltaroLGPD();

            // The condition on the parent's EX_ID_TENANT goes through the navigation property.
            // Entity Framework translates it into a join in the generated SQL.
            var solicitacaoItem = contextLgpd.LPD_SOLICITACAO_EXTERNA_ITEM.FirstOrDefault(x => 
                x.LPD_SOLICITACAO_EXTERNA.EX_ID_TENANT == tenantId
                && x.ID_SOLICITACAO_EXTERNA_ITEM == id);

            if (solicitacaoItem == null)
                return BadRequest("Solicitação não encontrada");

            solicitacaoItem.INDICA_SINCRONIZADO = true;
            // DateTime.Now stores the server's local time, not UTC.
            solicitacaoItem.DATA_SINCRONIZADO = DateTime.Now;
            contextLgpd.SaveChanges();

            return new HttpStatusCodeResult(HttpStatusCode.NoContent);
        }

        #region Anonimizar
        /// <summary>
        /// The route is spelled "AnomizarDados" and differs from the method name, so callers must
        /// use the route. Any exception from the rule class is not caught here.
        /// </summary>
        [Route("AnomizarDados")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult Anonimizar(int idSolicitacao)
        {
            var anonimizarClient = new Beltaro.LGPD.BM.Rules.AnonimizarDados();
            anonimizarClient.Anonimizar(idSolicitacao);

            return Ok();
        }

        /// <summary>
        /// Creates anonymization requests for the given CPF, email and brand. It returns the id
        /// fields of each request created, and any exception becomes a 400 carrying the exception
        /// message.
        /// </summary>
        [Route("CriarSolicitacaoAnonimizar")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult CriarSolicitacaoAnonimizar(string cpf, string email, int idBandeira, int? idSolicitacaoExterna = null, int? idSistemaSolicitante = null)
        {            
            try
            {
                // Only an explicit 0 is replaced by the ZENRATIX requesting-system value. A null
                // stays null, because null == 0 is false for an int?.
                idSistemaSolicitante = idSistemaSolicitante == 0 ? (int) Beltaro.LGPD.BM.Enums.LX_SISTEMA_SOLICITANTE_LGPD.ZENRATIX : idSistemaSolicitante;
                List<Beltaro.LGPD.BM.LPD_SOLICITACAO> response = new Beltaro.LGPD.BM.Rules.AnonimizarDados().CriarSolicitacaoAnonimizar(cpf, email, idBandeira, idSolicitacaoExterna, idSistemaSolicitante);

                List<SolicitacaoResponse> SolicitacaoResponseLista = new List<SolicitacaoResponse>();
                // One response entry is produced per LPD_SOLICITACAO returned, keeping the order
                // of the list.
                response.ForEach(x => SolicitacaoResponseLista.Add(new SolicitacaoResponse()
                {
                    IdSolicitacao = x.ID_SOLICITACAO,
                    IdGpecon = x.ID_GPECON,
                    IdBeltaro = x.ID_BELTARO
                }));

                return Ok(SolicitacaoResponseLista);
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Runs anonymization for a request restricted to the named rule, and returns 200 with no
        /// body once the rule class returns.
        /// </summary>
        [Route("AnonimizarPorRegra")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult AnonimizarPorRegra(int idSolicitacao, string nomeRegra)
        {
            var anonimizarClient = new Beltaro.LGPD.BM.Rules.AnonimizarDados();
            anonimizarClient.AnonimizarPorRegra(idSolicitacao, nomeRegra);

            return Ok();
        }

        /// <summary>
        /// Runs anonymization for a request restricted to the named table. Errors are not caught,
        /// as in the other anonymization actions.
        /// </summary>
        [Route("AnonimizarPorTabela")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult AnonimizarPorTabela(int idSolicitacao, string nomeTabela)
        {
            var anonimizarClient = new Beltaro.LGPD.BM.Rules.AnonimizarDados();
            anonimizarClient.AnonimizarPorTabela(idSolicitacao, nomeTabela);

            return Ok();
        }

        /// <summary>
        /// Returns whatever the Finalidade rule class reports as the registered purposes,
        /// serialized unchanged.
        /// </summary>
        [Route("ConsultarFinalidadeCadastrada")]
        [HttpGet]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult ConsultarFinalidadeCadastrada()
        {
            var anonimizarClient = new Beltaro.LGPD.BM.Rules.Finalidade();
            return Ok(anonimizarClient.ConsultarFinalidadeCadastrada());
        }

        /// <summary>
        /// Returns the bool directly instead of an IHttpActionResult, so Web API serializes it as
        /// the response body with status 200.
        /// </summary>
        [Route("IncluirFinalidadeConsentimento")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public bool IncluirFinalidadeConsentimento(List<LpdConsentimentoPDV> requestConsentimentoLista)
        {
            return new Beltaro.LGPD.BM.Rules.Finalidade().IncluirFinalidadeConsentimento(requestConsentimentoLista);
        }

        /// <summary>
        /// Applies a client update carried by an external request: it reads the JSON payload on the
        /// request's first external item and upserts the client through CrmPfjWebAPIController. It
        /// then submits the consents through BeltaroLgpdController and finalizes the external
        /// request.
        /// </summary>
        [Route("ProcessaAtualizacaoCliente")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult ProcessaAtualizacaoCliente([FromUri] int requestId)
        {
            CrmPfjWebAPIController controller = new CrmPfjWebAPIController();
            BeltaroLgpdController lgpdController = new BeltaroLgpdController();
            // This value is overwritten on the tenant lookup inside the try, even with null when
            // no tenant matches. It is only kept if an exception is thrown before that point.
            int? idBanderaRede = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2);
            var dbContextZenratix = new Beltaro.Operacional.BM.BeltaroOperacional();
            dbContextZenratix.LJV_ZENRATIX_TENANT.ClearFilters();
            // Solicitacao gets its own BeltaroLGPD context, separate from the Lgpd context that
            // loads the request and items below.
            Solicitacao solicitacao = new Solicitacao(new BeltaroLGPD());
            List<CrmPfj> Rows = new List<CrmPfj>();
            RequestFinalidade request = new RequestFinalidade();
            Client Cliente = new Client();
            long? IdCRMPJ = null;
			BeltaroLGPD Lgpd = new BeltaroLGPD();
            // A missing request throws before the try block, so it reaches Web API as an unhandled
            // error rather than a 400.
            Beltaro.LGPD.BM.LPD_SOLICITACAO lpdSolicitacao = Lgpd.LPD_SOLICITACAO.FirstOrDefault(x => x.ID_SOLICITACAO == requestId);
            if (lpdSolicitacao == null)
                throw new ApplicationException($"Solicitação não encontrada");


            try
            {
                Lgpd.LPD_SOLICITACAO_EXTERNA_ITEM.ClearFilters();
                // Only the first external item linked to the request is used. The query has no
                // ordering, so any one of several items may be chosen.
                var SolicitacaoItem = Lgpd.LPD_SOLICITACAO_EXTERNA_ITEM.FirstOrDefault(x => x.ID_SOLICITACAO == lpdSolicitacao.ID_SOLICITACAO);

                if (SolicitacaoItem == null)
                    throw new ApplicationException($"Solicitação Item não encontrada");

                Lgpd.LPD_SOLICITACAO_EXTERNA.ClearFilters();
                var solicitacaoExterna = Lgpd.LPD_SOLICITACAO_EXTERNA.FirstOrDefault(x => x.ID_SOLICITACAO_EXTERNA == SolicitacaoItem.ID_SOLICITACAO_EXTERNA);

                if (solicitacaoExterna == null)
                    throw new ApplicationException($"Solicitação Externa não encontrada");

                // The brand/network id comes from the tenant owning the external request, found
                // with filters cleared on the tenant set.
                idBanderaRede = dbContextZenratix.LJV_ZENRATIX_TENANT.FirstOrDefault(x => x.ID_TENANT == solicitacaoExterna.EX_ID_TENANT)?.ID_BANDEIRA_REDE;

                byte[] byteContent = SolicitacaoItem.CONTENT;
                // CONTENT is decoded as UTF-8 JSON text before deserializing. A null CONTENT makes
                // GetString throw.
                string s = System.Text.Encoding.UTF8.GetString(byteContent);
                Cliente = JsonConvert.DeserializeObject<Beltaro.Adm.LGPD.BV.Entities.Client>(s);
                

                // A payload that deserializes to null, such as the JSON text null, ends the call
                // with 200 and leaves the request unfinalized.
                if(Cliente == null)
                    return Ok();

                //busca o cliente no crmpfj se existir, se nao exixtir não faz nada
                if (!string.IsNullOrEmpty(Cliente.Documento))
                {
                    // Documento is tried first and projected to long?, so a miss gives null. That
                    // null lets the Documento2 lookup below run.
                    IdCRMPJ = dbContextZenratix.CRM_PFJ.Where(x => x.CNPJ_CPF == Cliente.Documento).Select(x => (long?)x.ID_CRM_PFJ).FirstOrDefault();
                }
                if (IdCRMPJ == null && !string.IsNullOrEmpty(Cliente.Documento2))
                {
                    // This projection is not nullable, so a miss on Documento2 gives 0, not null.
                    // The > 0 test below then treats 0 the same as not found and creates a new
                    // client row.
                    IdCRMPJ = dbContextZenratix.CRM_PFJ.Where(x => x.CNPJ_CPF == Cliente.Documento2).Select(x => x.ID_CRM_PFJ).FirstOrDefault();
                }
                else if (string.IsNullOrEmpty(Cliente.Documento) && string.IsNullOrEmpty(Cliente.Documento2))
                {
                    throw new ApplicationException($"Cliente não possui documento");
                }

                CrmPfj cliente = null;

                // A lifted comparison with null is false, so both null and 0 fall through with
                // cliente left null.
                if (IdCRMPJ > 0)
                {
                    var crmpfj = controller.GetCrmPfj((int)IdCRMPJ);

                    // The lookup must report Resultado true and a non-empty list. Otherwise the
                    // client counts as not found and the call fails.
                    if (crmpfj?.Resultado != true || crmpfj.CrmPfjList == null || !crmpfj.CrmPfjList.Any())
                        throw new ApplicationException($"Cliente não encontrado");

                    cliente = crmpfj.CrmPfjList.First();
                }

                //atualiza ou insere o cliente no crmpfj
                Rows.Add(PreencheCrmPjf(Cliente, cliente, idBanderaRede));
                // The consent request reads the tenant and requesting system from the item's
                // external request. That external request was already loaded through the same Lgpd
                // context.
                request = PreencheFinalidadeRequest(Cliente, SolicitacaoItem.LPD_SOLICITACAO_EXTERNA);

                // The client row is submitted before the consents. Finalization runs only when
                // neither call throws, and their results are not checked.
                var responseSubmit = controller.SubmitCrmPfj(Rows);
                var responseBeltaroLgpd = lgpdController.Finalidade(request);

                //finalizando SolicitacaoExterna
                solicitacao.FinalizarSolicitacaoExterna(lpdSolicitacao.ID_SOLICITACAO);
            }
            catch (Exception e)
            {
                throw e;
            }

            return Ok();
        }
    /// <summary>
    /// Merges the payload into an existing CrmPfj row, or into a new one when crm is null. Payload
    /// values replace existing ones only when they are non-null or non-empty. Only the first phone,
    /// address and network entry are read, and a null Telefones, Enderecos or Redes collection
    /// makes FirstOrDefault throw.
    /// </summary>
    private CrmPfj PreencheCrmPjf(Client cliente, CrmPfj crm, int? idBandeiraRede)
    {
        /*
        * campos nao mapeados
        * 
        * * INDICA_MFO 
        * * INDICA_CONTRIBUINTE_ICMS 
        * * INDICA_CLIENTE_PDV_ONLINE 
        * * INDICA_FILIAL_VAREJO 
        * * INDICA_FILIAL_VAREJISTA 
        * * INDICA_NAO_CONTRIBUINTE 
        * * INDICA_NAO_COMERC_IND 
        * * INDICA_EXPORTACAO 
        * * INDICA_GRUPO_ECONOMICO 
        * * INDICA_STATUS 
        * * PERCENTUAL_POPULARIDADE 
        * * PERCENTUAL_COMISSAO 
        * * DATA_CADASTRO_VAREJO 
        * * ID_CRM_PFJ_CADASTRO 
        * * DATA_ULTIMO_PAGAMENTO 
        * * ID_OPERACAO_CAIXA 
        * * ID_CAIXA 
        * * ID_CLIENTE 
        * * CODIGO_VERIFICACAO_CADASTRO 
        * * PERCENTUAL_DESCONTO 
        * * SALDO_CREDITO 
        * * USUARIO_ALTERACAO 
        * * USUARIO_CADASTRO 
        * * VALOR_TRANSACOES_CARTAO 
        * * CODIGO_SUFRAMA 
        * * CLIENTE_EMPREENDEDOR 
        * * ID_CRM_TIPO_PESSOA 
        * * TIPO_CONTRIBUINTE 
        * * INDICA_COR_RACA_ESTADO 
        * * CODIGO_COR_RACA_ESTADO 
        * * DATA_VALIDADE_LIMITE 
        * * INDICA_SPC_SERASA 
        * * SPC_SERASA_CONSULTADO 
        * * CNAE 
        * * ID_BELTARO 
        * * DESCRICAO_CNAE 
        * * INDICA_VOGEU 
        * * SALDO_CONSUMIDO_CREDITO 
        * * PERCENTUAL_MULTA_ATRASO 
        * * PERCENTUAL_JUROS
        */
        var response = crm ?? new CrmPfj();
        // A null brand/network id keeps the row's current value instead of clearing it.
        response.IdBandeiraRede = idBandeiraRede ?? response.IdBandeiraRede;

        // A new row gets a registration date and an existing row gets an alteration date, never
        // both.
        if (crm == null)
            response.DataCadastro = DateTime.Now;

        if (crm != null)
            response.DataAlteracao = DateTime.Now;

        if (!string.IsNullOrEmpty(cliente.Nome))
        {
            response.RazaoSocialNomeCompleto = cliente.Nome;
            response.NomeCliente = cliente.Nome;
        }

        // An existing row keeps its own CnpjCpf. A new row takes Documento, or Documento2 when
        // Documento is empty: Documento "" with Documento2 "123" gives "123".
        response.CnpjCpf = crm == null ? string.IsNullOrEmpty(cliente.Documento) ? cliente.Documento2 : cliente.Documento : crm.CnpjCpf;

        // CodigoPfj is only filled when empty, using the same Documento/Documento2 fallback. An
        // existing code is never replaced.
        if (String.IsNullOrEmpty(response.CodigoPfj))
        {
            response.CodigoPfj = string.IsNullOrEmpty(cliente.Documento) ? cliente.Documento2 : cliente.Documento;
        }

        var telefone = cliente.Telefones.FirstOrDefault();

        if (telefone != null)
        {
            response.Telefone = telefone.Telefone ?? response.Telefone;
            response.Ddd = telefone.Ddd ?? response.Ddd;
            response.Ddi = telefone.Ddi ?? response.Ddi;
            // Phone type 2 becomes 1 and every other value, including null, becomes 3. The result
            // is always set when a phone exists.
            response.LxTipoTelefone = (byte) (telefone.TipoTelefone == 2 ? 1 : 3);
        }

        var endereco = cliente.Enderecos.FirstOrDefault();

        if (endereco != null)
        {
            response.Bairro = endereco.Bairro ?? response.Bairro;
            response.Cep = endereco.Cep ?? response.Cep;
            // The payload's Endereco field maps to Logradouro. Only neighbourhood, postcode,
            // street, country and state are copied from the address.
            response.Logradouro = endereco.Endereco ?? response.Logradouro;
            response.DescPais = endereco.Pais ?? response.DescPais;
            response.DescUf = endereco.Uf ?? response.DescUf;
        }

        var rede = cliente.Redes.FirstOrDefault();

        if (rede != null)
        {
            // The first network entry's Endereco becomes the electronic address, keeping the
            // current value when it is null.
            response.EnderecoEletronico = rede.Endereco ?? response.EnderecoEletronico;
        }

        return response;
    }

    /// <summary>
    /// Builds a request with exactly one LpdFinalidade that holds every consent from the payload.
    /// Permitido maps to Consentido, and the other fields are copied as they are.
    /// </summary>
    private RequestFinalidade PreencheFinalidadeRequest(Client cliente, LPD_SOLICITACAO_EXTERNA solicitacaoExterna)
    {
        var response = new RequestFinalidade();

        List<LpdConsentimento> req = new List<LpdConsentimento>();
        List<LpdFinalidade> Finalidades = new List<LpdFinalidade>();
        cliente.Finalidades.ForEach(x => req.Add(
            new LpdConsentimento()
            {
                Codigo = x.Codigo,
                Consentido = x.Permitido,
                Descricao = x.Descricao,
                DataHora = x.DataHora,
                TermoVinculado = x.TermoVinculado,
                TermoVisualizado = x.TermoVisualizado,
            })
        );
        // Cpf uses the same Documento-then-Documento2 fallback as the client row. The requesting
        // system and tenant come from the external request.
        Finalidades.Add(
            new LpdFinalidade()
            {
                Cpf = string.IsNullOrEmpty(cliente.Documento) ? cliente.Documento2 : cliente.Documento,
                Consentimentos = req,
                IdSistema = solicitacaoExterna.LX_SISTEMA_SOLICITANTE,
                IdTenant = solicitacaoExterna.EX_ID_TENANT
            });
        response.Finalidades = Finalidades;

        return response;
    }
        #endregion

        /// <summary>
        /// Lacks the controller-specific authorize attribute, so only the class-level
        /// authentication filter guards this read.
        /// </summary>
        [Route("ConsultarConfiguracao")]
        [HttpGet]
        public IHttpActionResult ConsultarConfiguracao(string sigla, int idGrupo)
        {
            Beltaro.LGPD.BM.LPD_CONFIGURACAO response = new Beltaro.LGPD.BM.Rules.Configuracao().ConsultarConfiguracao(sigla, idGrupo);

            return Ok(response);
        }            
        
        
        /// <summary>
        /// Returns the string produced by the Configuracao rule class as a 200 body. That string is
        /// not inspected here.
        /// </summary>
        [Route("AlterarConfiguracao")]
        [HttpPost]
        [BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorize]
        public IHttpActionResult AlterarConfiguracao(LpdConfiguracao config)
        {
            string response = new Beltaro.LGPD.BM.Rules.Configuracao().AlterarConfiguracao(config);

            return Ok(response);

        }
    }
}
