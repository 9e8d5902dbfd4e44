/*
 * Serves an HTTP API for payment conditions and their installments, and pushes a stored payment
 * condition to an external integration. Most query, lookup and metadata actions forward straight
 * to the context of a repository that is created lazily, after parsing JSON search strings into
 * EntitySearch objects. The spreadsheet and report exports share one pattern: parse the search,
 * query without associations, load metadata, reshape its visible columns from caller arguments,
 * then either build a file or zip a report definition with the report assemblies and return it as
 * base64. SaveChanges applies a Breeze save bundle through the same repository and then disposes
 * its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Adm.CadastroBase.BV.Processos;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;


namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action below sits under this route prefix, and the class-level Breeze and
    /// authentication attributes apply to each of them. Most actions also carry the per-action
    /// authorize attribute, but not all of them do.
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseCondicaoPagamentoAdm")]
    [Breeze.WebApi2.BreezeController]
    [ODataBasicAuthenticationFilter] 
    public class BeltaroAdmCadastroBaseCondicaoPagamentoAdmController : ApiController
    {
        /// <summary>
        /// The limit is compared with rows times visible columns, not with rows alone. For example,
        /// 10000 rows with 12 visible columns gives 120000, which builds the file in memory; 200000
        /// rows with 15 columns gives 3000000, which goes to the paginated writer.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000; //A quantidade máxima de objetos que o Excel suporta é de 1048576 linhas e 16384 colunas.

        [Route("BuscaCondicaoPgtoErp")]
        [HttpGet]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string BuscaCondicaoPgtoErp(int? IdCondicaoPagamento)
        {
            // The optional id is handed to the integration lookup unchanged, null included, and
            // its string comes back to the caller untouched.
            return IntegracaoTeltaRenCondicaoPgto.BuscarCondicaoPgto(IdCondicaoPagamento);
        }

        [Route("GetUtilizaIntegracao")]
        [HttpGet]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public bool GetUtilizaIntegracao()
        {
            // AtualizaCondTeltaRen calls this action directly as its gate, so turning the
            // parameter off turns that push into a no-op that returns an empty string.
            return BeltaroParameters.GetParameter<bool>("UTILIZA_INTEGRACAO_UX_ERP_BELTARO");
        }

        [Route("AtualizaCondTeltaRen")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string AtualizaCondTeltaRen(int IdCondicaoPagamento)
        {
            // This value becomes the percentage of the single installment sent for a VISTA
            // condition.
            int RetornoTeltaRenNumero = 100;

            if (GetUtilizaIntegracao())
            {
                BeltaroAdministrativo db = new BeltaroAdministrativo();
                // Include loads the installment collection in the same query, so the count and
                // indexes used below come from the loaded list. FirstOrDefault yields null for an
                // unknown id, which ends in the empty-string return.
                Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO condPagto = db.LNF_CONDICAO_PAGAMENTO.Include("LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA").Where(w => w.ID_CONDICAO_PAGAMENTO == IdCondicaoPagamento).FirstOrDefault();
                // The list is null only when no condition was found, and that case never enters
                // the block below, so the loops can index it freely.
                List<Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO_PARCELA> parcelas = condPagto != null ? condPagto.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.ToList() : null;

                if (condPagto != null)
                {
                    // The current local time, formatted to millisecond precision, is sent as the
                    // transfer time of this request.
                    string dataParaTransferencia = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now);

                    // A type code of 1 maps to "VISTA" and any other code maps to "D.D.D.". The
                    // installment count starts as the number of loaded installments, and both
                    // flags are sent as false.
                    CondicaoPgtoResponse condPagtoRequest = new CondicaoPgtoResponse()
                    {
                        condicaoPgto = condPagto.CODIGO_COND_PAGTO.Trim(),
                        tipoCondicao = condPagto.LX_TIPO_COND_PAGTO == 1 ? "VISTA" : "D.D.D.",
                        descCondPgto = condPagto.DESC_CONDICAO_PGTO.Trim(),
                        numeroParcelas = parcelas.Count(),
                        exclusivoBeltaro = false,
                        inativo = false,
                        dataParaTransferencia = dataParaTransferencia
                    };
                    
                    //Verifica se tem 12 parcelas, caso nao complete com 0
                    for (int i = 0; i < parcelas.Count(); i++)
                    {
                        // Position i fills the numbered pair i+1, taking days from DIAS_PARCELA
                        // and the percentage from PORC_PARCELA. With 3 installments, pairs 1 to 3
                        // are filled. Positions 12 and above fall into default, so only the first
                        // twelve entries in list order reach the request.
                        switch (i)
                        {
                            case 0:
                                condPagtoRequest.parcela1 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem1 = parcelas[i].PORC_PARCELA;
                                break;
                            case 1:
                                condPagtoRequest.parcela2 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem2 = parcelas[i].PORC_PARCELA;
                                break;
                            case 2:
                                condPagtoRequest.parcela3 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem3 = parcelas[i].PORC_PARCELA;
                                break;
                            case 3:
                                condPagtoRequest.parcela4 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem4 = parcelas[i].PORC_PARCELA;
                                break;
                            case 4:
                                condPagtoRequest.parcela5 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem5 = parcelas[i].PORC_PARCELA;
                                break;
                            case 5:
                                condPagtoRequest.parcela6 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem6 = parcelas[i].PORC_PARCELA;
                                break;
                            case 6:
                                condPagtoRequest.parcela7 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem7 = parcelas[i].PORC_PARCELA;
                                break;
                            case 7:
                                condPagtoRequest.parcela8 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem8 = parcelas[i].PORC_PARCELA;
                                break;
                            case 8:
                                condPagtoRequest.parcela9 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem9 = parcelas[i].PORC_PARCELA;
                                break;
                            case 9:
                                condPagtoRequest.parcela10 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem10 = parcelas[i].PORC_PARCELA;
                                break;
                            case 10:
                                condPagtoRequest.parcela11 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem11 = parcelas[i].PORC_PARCELA;
                                break;
                            case 11:
                                condPagtoRequest.parcela12 = parcelas[i].DIAS_PARCELA;
                                condPagtoRequest.porcentagem12 = parcelas[i].PORC_PARCELA;
                                break;
                            default:
                                break;
                        }
                    }

                    // Padding starts where the previous loop stopped. With 3 installments, i runs
                    // from 3 to 11 and zeroes pairs 4 to 12. With 12 or more installments the loop
                    // body never runs. Zeroing them explicitly gives each of the twelve pairs a
                    // value in the request.
                    for (int i = parcelas.Count(); i < 12; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                condPagtoRequest.parcela1 = 0;
                                condPagtoRequest.porcentagem1 = 0;
                                break;
                            case 1:
                                condPagtoRequest.parcela2 = 0;
                                condPagtoRequest.porcentagem2 = 0;
                                break;
                            case 2:
                                condPagtoRequest.parcela3 = 0;
                                condPagtoRequest.porcentagem3 = 0;
                                break;
                            case 3:
                                condPagtoRequest.parcela4 = 0;
                                condPagtoRequest.porcentagem4 = 0;
                                break;
                            case 4:
                                condPagtoRequest.parcela5 = 0;
                                condPagtoRequest.porcentagem5 = 0;
                                break;
                            case 5:
                                condPagtoRequest.parcela6 = 0;
                                condPagtoRequest.porcentagem6 = 0;
                                break;
                            case 6:
                                condPagtoRequest.parcela7 = 0;
                                condPagtoRequest.porcentagem7 = 0;
                                break;
                            case 7:
                                condPagtoRequest.parcela8 = 0;
                                condPagtoRequest.porcentagem8 = 0;
                                break;
                            case 8:
                                condPagtoRequest.parcela9 = 0;
                                condPagtoRequest.porcentagem9 = 0;
                                break;
                            case 9:
                                condPagtoRequest.parcela10 = 0;
                                condPagtoRequest.porcentagem10 = 0;
                                break;
                            case 10:
                                condPagtoRequest.parcela11 = 0;
                                condPagtoRequest.porcentagem11 = 0;
                                break;
                            case 11:
                                condPagtoRequest.parcela12 = 0;
                                condPagtoRequest.porcentagem12 = 0;
                                break;
                            default:
                                break;
                        }
                    }

                    //Caso a condição seja "A vista" so passa uma parcela com 100% e com 1 dia
                    if (condPagtoRequest.tipoCondicao.Trim() == "VISTA")
                    {
                        condPagtoRequest.numeroParcelas = 1;
                        condPagtoRequest.parcela1 = 1;
                        condPagtoRequest.porcentagem1 = RetornoTeltaRenNumero;
                    }

                    // The integration returns a flag and a message; only the message string goes
                    // back to the HTTP caller.
                    Tuple<bool, string> resultado = IntegracaoTeltaRenCondicaoPgto.AtualizaCondicaoTeltaRen(condPagtoRequest);

                    return resultado.Item2;
                }
            }

            // This is reached when the integration parameter is off or when no condition has the
            // given id.
            return "";
        }

        #region "Brz Services - DataService"

        /// <summary>
        /// Get DomainService repository
        /// </summary>
        private DataServiceRepository<CondicaoPagamentoAdmDomainService> repository
        {
            // Web API builds a controller per request, so this repository lives for one request.
            // It is created on first access and registers the two entity types that this service
            // exposes.
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CondicaoPagamentoAdmDomainService>(new[]{typeof(LnfCondicaoPagamento), typeof(LnfCondicaoPagamentoParcela)}
);
                    // IsSecure is set once, right after creation and before any caller can reach
                    // the context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// The backing field stays null until the repository property is first read.
        /// </summary>
        private DataServiceRepository<CondicaoPagamentoAdmDomainService> _repository = null;

        public BeltaroAdmCadastroBaseCondicaoPagamentoAdmController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading the model assembly name goes through the repository, so this call also
            // creates it if it does not exist yet.
            return new { apiAssemblyName = typeof (BeltaroAdmCadastroBaseCondicaoPagamentoAdmController).Assembly.FullName, serviceAssemblyName = typeof (CondicaoPagamentoAdmDomainService).Assembly.FullName, modelAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged to pick which set of client domains the
            // context returns.
            string[] returnValue = repository.Context.GetClientDomains(erp);
            return returnValue;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through as GetClientDomains, but for the client service definitions.
            string[] returnValue = repository.Context.GetClientService(erp);
            return returnValue;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // The entity name and erp flag are forwarded; the context builds the client factory
            // text for that entity.
            string[] returnValue = repository.Context.GetClientFactory(entityName, erp);
            return returnValue;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same as GetClientFactory, but returns the custom event definitions for the entity.
            string[] returnValue = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return returnValue;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the service namespace, so the default empty name
            // asks for the namespace followed by a trailing dot. This overload passes false and
            // true, unlike the export actions below.
            var returnValue = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm." + entityName, false, true);
            // When allComposition is false, only entries whose ClassName equals the requested
            // entity name are kept. For example, "LnfCondicaoPagamento" keeps that entry and drops
            // every other entry that came back with it.
            return allComposition ? returnValue : returnValue.Where(e => e.ClassName == entityName).ToList(); // Returns local
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings are returned: the namespace, the route prefix, and the route
            // prefix followed by a literal ActionName segment.
            return new[] { "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseCondicaoPagamentoAdm", "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local entity list, so every call ends in this exception.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        #region Reports

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // The zip holds the report template resolved from reportPath plus the two assemblies
            // from the site's bin folder. Base64 lets the archive travel as a plain string.
            BeltaroZip z = new BeltaroZip();
            z.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // This is the same archive as GetTemplateReport, but without a template, so only the
            // two assemblies are sent.
            BeltaroZip z = new BeltaroZip();
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        #endregion

        #region Domains

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lookups go to the shared domain helper and do not use the repository.
            return Beltaro.Adm.CadastroBase.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // The named domain's values come back as a string-to-string dictionary straight from
            // the helper.
            return Beltaro.Adm.CadastroBase.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LOOKUPS

        #region Lookup - LookUpMvdDocumentoTipo

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Each lookup pair has the same shape: GetAll returns the full queryable, and
            // ByEntitySearch filters it. The ByEntitySearch variants parse the search without a
            // target type, unlike the entity actions further down.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The property name and the parsed search are forwarded together; the context decides
            // how the property narrows the lookup.
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region Lookup - LookUpMvdDocumentoTipo1

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo1")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo1> GetAllLookUpMvdDocumentoTipo1()
        {
            // This lookup follows the GetAll shape described for LookUpMvdDocumentoTipo above.
            return repository.Context.GetAllLookUpMvdDocumentoTipo1();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipo1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo1> GetLookUpMvdDocumentoTipo1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered variant of the lookup above, parsed the same way, without a target type.
            return repository.Context.GetLookUpMvdDocumentoTipo1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region Lookup - LookUpTcsMoedaIndicador

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetAllLookUpTcsMoedaIndicador")]
        [HttpGet]
        public IQueryable<LookUpTcsMoedaIndicador> GetAllLookUpTcsMoedaIndicador()
        {
            // Full queryable of the currency-indicator lookup, forwarded unchanged.
            return repository.Context.GetAllLookUpTcsMoedaIndicador();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLookUpTcsMoedaIndicadorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered currency-indicator lookup, using the same property-name and search pair.
            return repository.Context.GetLookUpTcsMoedaIndicadorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region Lookup - LookUpLnfCondicaoPagamento

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Lookup over the payment conditions themselves, forwarded unchanged.
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered payment-condition lookup; the search is parsed without a type, like the
            // other lookups.
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #region Lookup - LookUpMvdDocumentoTipoParcela

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipoParcela")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipoParcela> GetAllLookUpMvdDocumentoTipoParcela()
        {
            // Full queryable of the installment document-type lookup.
            return repository.Context.GetAllLookUpMvdDocumentoTipoParcela();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoParcelaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipoParcela> GetLookUpMvdDocumentoTipoParcelaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Filtered installment document-type lookup, built like the other ByEntitySearch
            // lookups.
            return repository.Context.GetLookUpMvdDocumentoTipoParcelaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }

        #endregion

        #endregion

        #region BMs

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both arguments go straight to the context, which returns the property metadata of
            // the named entity under the given parent data path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region LnfCondicaoPagamento

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // The plain variant and the NoAssociations variant differ only in which context method
            // they call; the exports below all use the NoAssociations query.
            return repository.Context.GetLnfCondicaoPagamento();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoNoAssociations()
        {
            return repository.Context.GetLnfCondicaoPagamentoNoAssociations();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the LnfCondicaoPagamento type, and both the parsed
            // object and the raw JSON string are passed on to the context.
            return repository.Context.GetLnfCondicaoPagamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as above, but the query comes from the NoAssociations method of the
            // context.
            return repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfCondicaoPagamentoToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoToExcel(string[] parameters)
        {
            // The parameters are read by position: 0 is the search JSON, 1 is the translated
            // expression text, and 2 holds the column arguments. An array with fewer than three
            // elements fails here with an index exception.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var extraArgs = parameters[2].ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch);
            // The dynamic OrderBy string sorts rows by id ascending, so the export has a fixed row
            // order.
            var data = repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdCondicaoPagamento asc");
            // Metadata is fetched with the single-argument overload here; the report export passes
            // an extra true.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento");
            // Empty column arguments leave the metadata as returned, with its default visibility,
            // captions and order.
            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    // A property stays visible only if its name is a key in the arguments, and a
                    // non-empty value replaces its caption. For example, keys IdCondicaoPagamento
                    // and X give IdCondicaoPagamento order 0 and X order 1; every other property
                    // is hidden with order -1.
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }
            // Count runs the query once to size the export, and the chosen writer then enumerates
            // it again. Below the limit, the file bytes are built and base64-encoded; otherwise
            // the string returned by the paginated writer, named after the entity, is passed
            // straight back.
            return data.Count()*metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned 
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated })) 
                : ExcelExportPagination<LnfCondicaoPagamento>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamento", new ExcelExportPagination<LnfCondicaoPagamento>.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
        }

        [Route("GetLnfCondicaoPagamentoToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoToReportXml(string[] parameters)
        {
            // Report parameters are read by position: 0 is the report name, 1 the search JSON, 2
            // the translated expression, 3 the column arguments, 4 the service bus URL and 5 the
            // media flag.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            var extraArgs = parameters[3].ConvertToDictionary();
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for
            // null, and throws a FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch);
            var data = repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // The true argument distinguishes this metadata request from the spreadsheet export's
            // overload.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento", true);

            // The column-argument rules are the same as in the spreadsheet export: listed keys
            // become visible, non-empty values become captions, and key position sets the order.
            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip z = new BeltaroZip();
            // The archive entry is named after the report with a .trdx extension. It holds the
            // report definition, which names the data-source assembly, type and method, together
            // with the search and service bus URL, rather than the rows themselves.
            z.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.CondicaoPagamentoAdmDataSource",
                DataSourceObject = "GetLnfCondicaoPagamento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two assemblies as in GetReportDataSource are added next to the definition.
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamento> GetSampleLnfCondicaoPagamento(string details)
        {
            // With no search and an empty JSON string, the query returns the first 100 rows, and
            // ToList loads them so that details can be filled object by object.
            var returnValue = repository.Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // The details argument is split on hyphens with empty parts dropped, so "A-B--C" fills
            // details A, B and C, and an empty or null value skips filling.
            if (!details.IsNullOrEmpty())
                foreach (LnfCondicaoPagamento item in returnValue)
                    item.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
            return returnValue.AsQueryable();
        }

        #endregion

        #region LnfCondicaoPagamentoParcela

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoParcela")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela()
        {
            // Unfiltered installment queryable, forwarded unchanged.
            return repository.Context.GetLnfCondicaoPagamentoParcela();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoParcelaNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaNoAssociations()
        {
            // Installment queryable taken from the NoAssociations method of the context.
            return repository.Context.GetLnfCondicaoPagamentoParcelaNoAssociations();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoParcelaByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearch(string jEntitySearch)
        {
            // The search is parsed against the installment type, and the raw JSON goes along with
            // it.
            return repository.Context.GetLnfCondicaoPagamentoParcelaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The parse is the same as above, with the query taken from the NoAssociations method.
            return repository.Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfCondicaoPagamentoParcelaToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoParcelaToExcel(string[] parameters)
        {
            // The parameter layout matches the condition export: 0 is the search, 1 the translated
            // expression, 2 the column arguments.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var extraArgs = parameters[2].ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch);
            // Rows are sorted by installment id ascending before sizing and export.
            var data = repository.Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdCondicaoPagamentoParcela asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela");
            // Column visibility, captions and order follow the same key-based rules as the
            // condition export.
            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The size check is rows times visible columns against the limit; large exports go to
            // the paginated writer named after the installment entity.
            return data.Count()*metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated })) 
                : ExcelExportPagination<LnfCondicaoPagamentoParcela>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamentoParcela", new ExcelExportPagination<LnfCondicaoPagamentoParcela>.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
        }

        [Route("GetLnfCondicaoPagamentoParcelaToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoParcelaToReportXml(string[] parameters)
        {
            // The six positional parameters follow the same layout as the condition report export.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            var extraArgs = parameters[3].ConvertToDictionary();
            var serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcela), jEntitySearch);
            var data = repository.Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela", true);

            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip z = new BeltaroZip();
            // The definition points at the installment method of the shared report data source.
            z.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.CondicaoPagamentoAdmDataSource",
                DataSourceObject = "GetLnfCondicaoPagamentoParcela",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamentoParcela")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcela> GetSampleLnfCondicaoPagamentoParcela(string details)
        {
            // The details argument is accepted but not read; the first 100 installments come back
            // without details filled.
            var returnValue = repository.Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnValue.AsQueryable();
        }

        #endregion

        #region LnfCondicaoPagamentoParcelaParentComposition

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search is parsed against the parent-composition type, which is distinct from the
            // plain installment type.
            return repository.Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfCondicaoPagamentoParcelaParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoParcelaParentCompositionToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var extraArgs = parameters[2].ConvertToDictionary();
            // Type tags for both the installment and the condition in the incoming search are
            // rewritten to the composition type, so a search built for either entity parses
            // against LnfCondicaoPagamentoParcelaParentComposition.
            jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamentoParcela{", "LnfCondicaoPagamentoParcelaParentComposition{");jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoParcelaParentComposition{");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch);
            var data = repository.Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdCondicaoPagamentoParcela asc");
            // The column metadata and, below, the paginated file name come from the plain
            // installment entity, while the rows come from the composition query.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela");
            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The same rows-times-columns check chooses between the in-memory and paginated
            // writers, here typed to the composition entity.
            return data.Count()*metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated })) 
                : ExcelExportPagination<LnfCondicaoPagamentoParcelaParentComposition>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamentoParcela", new ExcelExportPagination<LnfCondicaoPagamentoParcelaParentComposition>.EntitiesToExport() { Entities = data, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
        }

        [Route("GetLnfCondicaoPagamentoParcelaParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public string GetLnfCondicaoPagamentoParcelaParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            var extraArgs = parameters[3].ConvertToDictionary();
            var serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // The type-tag rewrite is the same as in the composition spreadsheet export, done
            // before the search is parsed.
            jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamentoParcela{", "LnfCondicaoPagamentoParcelaParentComposition{");jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoParcelaParentComposition{");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch);
            var data = repository.Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // The report also takes its metadata from the plain installment entity, with the extra
            // true argument.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela", true);

            if (extraArgs.Count > 0)
            {
                foreach (PropertyDefinitions p in metaData[0].Properties)
                {
                    p.IsBrowsable = extraArgs.ContainsKey(p.Name);
                    if (p.IsBrowsable && !extraArgs[p.Name].IsNullOrEmpty())
                        p.Caption = extraArgs[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(extraArgs.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip z = new BeltaroZip();
            // The definition points at the composition method of the shared report data source,
            // and the rewritten search string is embedded in it.
            z.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.CondicaoPagamentoAdmDataSource",
                DataSourceObject = "GetLnfCondicaoPagamentoParcelaParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            z.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(z.GetZipBytes());
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamentoParcelaParentComposition")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetSampleLnfCondicaoPagamentoParcelaParentComposition(string details)
        {
            // As with the installment sample, details are ignored and the first 100 composition
            // rows are returned.
            var returnValue = repository.Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return returnValue.AsQueryable();
        }

        #endregion

        #region SaveChanges

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save bundle goes to the repository as a whole, and its result is captured before
            // the context is disposed and then returned.
            SaveResult returnValue = repository.SaveChanges(saveBundle);
            repository.Context.Dispose(); // Dispose db connection
            return returnValue;
        }

        #endregion

    }
}
