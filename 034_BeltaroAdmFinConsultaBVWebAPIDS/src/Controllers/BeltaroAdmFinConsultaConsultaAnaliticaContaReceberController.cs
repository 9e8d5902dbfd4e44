/*
 * Exposes the Web API for the analytic accounts-receivable query and, apart from one batch
 * endpoint, forwards each request to a lazily built repository over
 * ConsultaAnaliticaContaReceberDomainService. Most routes are thin wrappers: metadata and
 * client-code lookups, paired "GetAll…" and "…ByEntitySearch" lookups that parse a JSON search
 * string first, and reads of FinReceberAnalitico. Export routes use the same search and metadata
 * path and return Base64 text, either an Excel file or a zip holding a report definition plus the
 * report assemblies. Saving can run at once or be queued in a QueueTransaction under a Guid, which
 * SubmitAllChanges later runs and CancelAllChanges drops. AlteracaoEmLote skips the repository and
 * writes due dates straight to BeltaroFinanceiro tables inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Entity;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Breeze.ContextProvider;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber;
using LookUpCtbCentroResultado = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpCtbCentroResultado;
using BeltaroFinanceiro = Beltaro.Financeiro.View.BM.BeltaroFinanceiro;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Routes share the class prefix, and Breeze, OData basic authentication and, on most actions,
    /// the controller-specific authorize attribute all apply together.
    /// </summary>
    [RoutePrefix("BeltaroAdmFinConsultaConsultaAnaliticaContaReceber")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaConsultaAnaliticaContaReceberController : ApiController
    {
        /// <summary>
        /// Cell limit for the Excel export, counted as rows times visible columns, not as rows; at
        /// or above it the paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region botoes decondigo

        /// <summary>
        /// Holds one record rejected by AlteracaoEmLote because its emission date is later than the
        /// requested due date; the fields are private and set only by the constructor, so values
        /// are read through the get methods.
        /// </summary>
        struct registrosSelecionadosComErroDeData
        {
            string documentoAtendimento; 
            string parcela;
            DateTime emissao;
            bool ehDocumento;

            /// <summary>
            /// ehDocumento is true when the number came from NrDocumento, which later picks the "Nº
            /// Documento" label instead of "Nº Atendimento".
            /// </summary>
            public registrosSelecionadosComErroDeData(string documentoAtendimento,string parcela, DateTime emissao, bool ehDocumento)
            {
                this.documentoAtendimento = documentoAtendimento;
                this.parcela = parcela;
                this.emissao = emissao;
                this.ehDocumento = ehDocumento;
            }

            public string getDocumentoAtendimento()
            {
                return documentoAtendimento;
            }

            public string getParcela()
            {
                return parcela;
            }
            
            public DateTime getEmissao()
            {
                return emissao;
            }

            public bool getEhDocumento()
            {
                return ehDocumento;
            }

        }


        /// <summary>
        /// Sets VENCIMENTO and VENCIMENTO_REAL to dataVencimento for every record in the JSON body,
        /// all inside one transaction. The body item's IdOperacaoFinalidade selects the table and
        /// IdDocumento the row. The batch is all or nothing: any record whose emission is later
        /// than dataVencimento, or any unknown IdOperacaoFinalidade, causes a rollback of every row
        /// already saved. The result is a JSON object with Sucesso, Mensagem and
        /// QtdRegistrosAlterados, plus the rejected-record lines on failure.
        /// </summary>
        [Route("AlteracaoEmLote")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        public object AlteracaoEmLote(DateTime dataVencimento)
        {
            // Declared outside the try so the catch block can return it; a SortedSet keeps the
            // lines in sorted order and merges identical lines into one.
            SortedSet<string> lstDocError = new SortedSet<string>();
            // Stays null until BeginTransaction succeeds, which is how the catch block tells
            // whether there is anything to roll back.
            System.Data.Entity.DbContextTransaction transacao = null;

            try
            {
                //carregando dados do cliente recebido 
                dynamic lstok = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

                BeltaroFinanceiro db = new BeltaroFinanceiro();
                // Every SaveChanges in the loop runs inside this transaction, so rows saved early
                // are still undone if a later record fails.
                transacao = db.Database.BeginTransaction();

                int idFinOpFinalidade = 0;
                int idDoc = 0;
                int qtdRegistrosAlterados = 0;
                string nrDocumentoAtendimento = "";
                string nrParcela = "";

                DateTime dataEmissao;
                bool erroEmissao;
                // Once set it stays true for the rest of the loop, so no later record is updated;
                // the loop only goes on to collect further rejected records.
                bool erro = false;

                List<registrosSelecionadosComErroDeData> listaRegistrosErro = new List<registrosSelecionadosComErroDeData>();

                // lstok is the request body parsed as dynamic JSON and is expected to be an array
                // whose items carry IdOperacaoFinalidade, IdDocumento and Emissao, with optional
                // NrDocumento, Atendimento and Parcela; a missing or unconvertible required value
                // makes a cast throw and ends in the rollback path.
                foreach (var temp in lstok)
                {
                    idFinOpFinalidade = (int)temp.IdOperacaoFinalidade;
                    idDoc = (int)temp.IdDocumento;
                    dataEmissao = (DateTime)temp.Emissao;
                    // Reset for every item so the label flag never carries over from the previous
                    // record.
                    erroEmissao = false;

                    // NrDocumento takes precedence over Atendimento; when both are absent the
                    // number is left blank and the message later prints "BRANCO".
                    if (temp.NrDocumento != null)
                    {
                        nrDocumentoAtendimento = (string)temp.NrDocumento;
                        erroEmissao = true;
                    }
                    else if (temp.Atendimento != null)
                    {
                        nrDocumentoAtendimento = (string)temp.Atendimento;
                    }
                    else
                    {
                        nrDocumentoAtendimento = "";
                    }

                    if (temp.Parcela != null)
                    {
                        nrParcela = (string)temp.Parcela;
                    }
                    else
                    {
                        nrParcela = "";
                    }

                    // Equal dates are accepted; only an emission strictly later than the new due
                    // date is rejected.
                    if (dataEmissao > dataVencimento)
                    {
                        erro = true;
                        listaRegistrosErro.Add(new registrosSelecionadosComErroDeData(nrDocumentoAtendimento, nrParcela, dataEmissao, erroEmissao));
                    }

                    // Example with records A (valid), B (emission after the due date) and C
                    // (valid) in that order: A is saved, B sets erro and is recorded, C is
                    // skipped, and the exception after the loop rolls A back.
                    if ((dataEmissao <= dataVencimento) && (!erro))
                    {
                        // Each group of IdOperacaoFinalidade values maps to one table and its key
                        // column; a value outside these cases throws and rolls back the whole
                        // batch.
                        switch (idFinOpFinalidade)
                        {
                            case 5000998:
                            case 6000998:
                            case 6070998:
                                // The query filters on the primary key, so the list normally holds
                                // zero or one row; with no match nothing changes but the record is
                                // still counted.
                                var objEditParcelas = db.FIN_RECEBER_PARCELA.Where(f => f.ID_RECEBER_PARCELA == idDoc).ToList();

                                //altera a data de vencimento
                                foreach (var temp2 in objEditParcelas)
                                {
                                    temp2.VENCIMENTO = dataVencimento;
                                    temp2.VENCIMENTO_REAL = dataVencimento;
                                    // Marks the whole entity as modified, so SaveChanges writes
                                    // every column of the row, not only the two due-date fields.
                                    db.Entry(temp2).State = EntityState.Modified;
                                }

                                //salva as alterações
                                db.SaveChanges();
                                break;
                            case 6100998:
                                // Same update as the parcel case, applied to FIN_RECEBER_CHEQUE by
                                // ID_RECEBER_CHEQUE.
                                var objEditRPCheque = db.FIN_RECEBER_CHEQUE.Where(f => f.ID_RECEBER_CHEQUE == idDoc).ToList();

                                //altera a data de vencimento
                                foreach (var temp2 in objEditRPCheque)
                                {
                                    temp2.VENCIMENTO = dataVencimento;
                                    temp2.VENCIMENTO_REAL = dataVencimento;
                                    db.Entry(temp2).State = EntityState.Modified;
                                }

                                //salva as alterações
                                db.SaveChanges();
                                break;
                            case 6200998:
                                // Same update applied to FIN_RECEBER_CARTAO_PARCELA by
                                // ID_FIN_RECEBER_CARTAO_PARCELA.
                                var objEditPCCheque = db.FIN_RECEBER_CARTAO_PARCELA.Where(f => f.ID_FIN_RECEBER_CARTAO_PARCELA == idDoc).ToList();

                                //altera a data de vencimento
                                foreach (var temp2 in objEditPCCheque)
                                {
                                    temp2.VENCIMENTO = dataVencimento;
                                    temp2.VENCIMENTO_REAL = dataVencimento;
                                    db.Entry(temp2).State = EntityState.Modified;
                                }

                                //salva as alterações
                                db.SaveChanges();
                                break;
                            case 6300998:

                                // Same update applied to FIN_AVISO_DEBITO by ID_AVISO_DEBITO.
                                var objEditAD = db.FIN_AVISO_DEBITO.Where(f => f.ID_AVISO_DEBITO == idDoc).ToList();

                                //altera a data de vencimento
                                foreach (var temp2 in objEditAD)
                                {
                                    temp2.VENCIMENTO = dataVencimento;
                                    temp2.VENCIMENTO_REAL = dataVencimento;
                                    db.Entry(temp2).State = EntityState.Modified;
                                }

                                //salva as alterações
                                db.SaveChanges();
                                break;
                            default:
                                throw new Exception("Tipo de documento não selecionado.");
                        }
                        // Counts processed records, not rows actually found; it is only reported
                        // when the batch commits.
                        qtdRegistrosAlterados++;
                    }

                }//fim foreach

                // Any rejected record turns the whole request into a failure: one readable line is
                // built per record, then the throw below sends control to the rollback.
                if (listaRegistrosErro.Count() > 0)
                {
                    foreach (var temp in listaRegistrosErro)
                    {
                        // Picks the label: "Nº Documento" when the number came from NrDocumento,
                        // "Nº Atendimento" when it came from Atendimento, and "Nº Doc / Atend:
                        // BRANCO" when neither was sent; the Parcela part is added only when it is
                        // non-empty.
                        if (temp.getEhDocumento())
                        {
                            if(temp.getParcela().Length > 0)
                            {
                                // Example line for document 123, parcel 2: "-> Nº Documento: 123 |
                                // Parcela: 2 | Emissão: " followed by the emission date in
                                // dd/MM/yyyy.
                                lstDocError.Add("-> Nº Documento: " + temp.getDocumentoAtendimento() + " | Parcela: " + temp.getParcela() + " | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                            }
                            else
                            {
                                lstDocError.Add("-> Nº Documento: " + temp.getDocumentoAtendimento() + " | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                            }
                        }
                        else
                        {
                            if (temp.getDocumentoAtendimento().Length > 0)
                            {
                                if (temp.getParcela().Length > 0)
                                {
                                    lstDocError.Add("-> Nº Atendimento: " + temp.getDocumentoAtendimento() + " | Parcela: " + temp.getParcela() + " | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                                }
                                else
                                {
                                    lstDocError.Add("-> Nº Atendimento: " + temp.getDocumentoAtendimento() + " | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                                }
                            } else
                            {
                                if (temp.getParcela().Length > 0)
                                {
                                    lstDocError.Add("-> Nº Doc / Atend: BRANCO | Parcela: " + temp.getParcela() + " | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                                }
                                else
                                {
                                    lstDocError.Add("-> Nº Doc / Atend: BRANCO | Emissão: " + temp.getEmissao().ToString("dd/MM/yyyy"));
                                }
                            }
                        }
                    }
                    // The message gives only the requested due date; the per-record details reach
                    // the client through lstDocError in the catch block.
                    throw new Exception("Data de vencimento (" + dataVencimento.ToString("dd/MM/yyyy") + ") não pode ser menor que a data de emissão.");
                }

                // Reached only when no record was rejected and no exception was raised, so the
                // commit always covers the whole batch.
                transacao.Commit();
                return Json(new {
                    Sucesso = true,
                    Mensagem = "Datas de vencimento alteradas para: " + dataVencimento.ToString("dd/MM/yyyy"),
                    QtdRegistrosAlterados = qtdRegistrosAlterados
                });
            }
            catch (Exception err)
            {
                // A failure before BeginTransaction, such as an unreadable body, leaves transacao
                // null and skips the rollback.
                if (transacao != null)
                    transacao.Rollback();
                // The error path always reports zero changed records, because any rows saved
                // before the failure have been rolled back.
                return Json(new
                {
                    Sucesso = false,
                    Mensagem = err.Message.ToString(),
                    QtdRegistrosAlterados = 0,
                    DocSelecionadosComErroAoAlterar = lstDocError
                });
            }
        }
        #endregion

		#region fields
        /// <summary>
        /// Backing field for the repository property; it is built on first use within a controller
        /// instance.
        /// </summary>
        private DataServiceRepository<ConsultaAnaliticaContaReceberDomainService> _repository = null;

        private DataServiceRepository<ConsultaAnaliticaContaReceberDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is given FinReceberAnalitico as its only entity type, and
                    // IsSecure is set before the context is handed out.
                    _repository = new DataServiceRepository<ConsultaAnaliticaContaReceberDomainService>(new Type[] {	typeof(FinReceberAnalitico)    });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion

        #region constructors
        public BeltaroAdmFinConsultaConsultaAnaliticaContaReceberController()
        {
        }
        #endregion

        #region methods	
				
				
		/// <summary>
		/// Returns the full names of this controller's assembly and the domain service's assembly,
		/// plus the model assembly name reported by the context.
		/// </summary>
		[Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() 
        {
            return new
            {
                ProxyAssembly = this.GetType().Assembly.FullName,
                ObjectAssembly = typeof(Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.ConsultaAnaliticaContaReceberDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The client-code endpoints below pass the erp flag straight to the context and return
        /// whatever string arrays it produces.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Builds the qualified class name by adding the namespace in front of entityName
            // before asking the context for metadata.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber." + entityName, false, true);

            // With allComposition the complete metadata list is returned; otherwise only entries
            // whose ClassName equals entityName are kept.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed list: the module name, this controller's route prefix, and a pattern for
        /// its action routes.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() { return new string[] { "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaConsultaAnaliticaContaReceber", "BeltaroAdmFinConsultaConsultaAnaliticaContaReceber/ActionName" }; }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This endpoint has no data to return and always answers with an exception.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the named report template together with the two report assemblies from the
            // site's bin folder into one zip, returned as Base64 text.
            var lz = new BeltaroZip();
            lz.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same package as GetTemplateReport but without a template, so only the two assemblies
            // are zipped.
            var lz = new BeltaroZip();
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lists are served by DomainHelper without going through the repository.
            return Beltaro.Adm.Fin.Consulta.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Each lookup type has two routes: GetAll returns the whole query, and ByEntitySearch
        /// parses jEntitySearch with the true flag and filters on propertyName.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpFinAdmCartao")]
        [HttpGet]
        public IQueryable<LookUpFinAdmCartao> GetAllLookUpFinAdmCartao()
        {
            return repository.Context.GetAllLookUpFinAdmCartao();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpFinAdmCartaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinAdmCartao> GetLookUpFinAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinAdmCartaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpFinConta")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return repository.Context.GetAllLookUpFinConta();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpFinContaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoMovResumo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoMovResumo();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpMvdDocumentoMovResumoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoMovResumoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpCtbCentroResultado")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return repository.Context.GetAllLookUpCtbCentroResultado();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpCtbCentroResultadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpCtbCentroResultadoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgto")]
        [HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpTbcFilialMatrizContabil")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetAllLookUpTbcFilialMatrizContabil()
        {
            return repository.Context.GetAllLookUpTbcFilialMatrizContabil();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpTbcFilialMatrizContabilByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetLookUpTbcFilialMatrizContabilByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialMatrizContabilByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetAllLookUpFinContaCorrenteCaixa")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrenteCaixa> GetAllLookUpFinContaCorrenteCaixa()
        {
            // AsQueryable adapts what the context returns to the IQueryable return type declared
            // here; the same applies to the search variant below.
            return repository.Context.GetAllLookUpFinContaCorrenteCaixa().AsQueryable();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetLookUpFinContaCorrenteCaixaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrenteCaixa> GetLookUpFinContaCorrenteCaixaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaCorrenteCaixaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true)).AsQueryable();
        }


        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Lists the properties of entityName relative to parentDataPath, as reported by the
            // context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        
		[BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
		[Route("GetFinReceberAnalitico")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnalitico()
        {
            // The plain route returns the context's full query; the NoAssociations route is the
            // variant the export and sample routes build on.
            return repository.Context.GetFinReceberAnalitico();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetFinReceberAnaliticoNoAssociations")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoNoAssociations()
        {
            return repository.Context.GetFinReceberAnaliticoNoAssociations();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
		[Route("GetFinReceberAnaliticoByEntitySearch")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearch(string jEntitySearch)
        {
            // Both the parsed search and the raw JSON text are passed to the context, which
            // receives the search in both forms.
            return repository.Context.GetFinReceberAnaliticoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetFinReceberAnaliticoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Expects parameters in the order search JSON, translated expression, column list; returns
        /// Base64 Excel bytes, or, for large results, the string returned by the paginated
        /// exporter.
        /// </summary>
        [Route("GetFinReceberAnaliticoToExcel")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        public string GetFinReceberAnaliticoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties = parameters[2];
            // Parses the column list into a dictionary of property name to caption; an empty
            // caption keeps the metadata caption.
            Dictionary<string, string> omitProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            // Rows are then read from the NoAssociations query and sorted by Adquirente ascending
            // before export.
            var EntitySearchStr = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false);

            //Obtem os objetos com apenas os IDs e nullables.
            var dbQueryable = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(EntitySearchStr, jEntitySearch)
                                                .OrderBy("Adquirente asc");

            //Obtem os atributos do BM.
            var lstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico", false, false);

            // With no columns listed the metadata is left as it is, so its own visibility flags
            // decide which columns appear.
            if (omitProperties.Count > 0)
            {
                foreach (var temp in lstBeltaroEntityReferenceInfo[0].Properties)
                {
                    // Only listed properties stay visible; every other property of the entity is
                    // hidden, whatever its previous flag.
                    temp.IsBrowsable = omitProperties.ContainsKey(temp.Name);
                    if (temp.IsBrowsable && !omitProperties[temp.Name].IsNullOrEmpty())
                        temp.Caption = omitProperties[temp.Name];
                    // Column order follows the property's position in the dictionary's key array,
                    // so the first listed name gets 0, the next 1, and hidden properties get -1.
                    temp.Order = temp.IsBrowsable ? Array.IndexOf(omitProperties.Keys.ToArray(), temp.Name) : -1;
                }
            }

            // Count() runs the query once to size the output. Example: 100,000 rows × 20 visible
            // columns = 2,000,000, below 2,300,000, so one file is built in memory; 150,000 × 20 =
            // 3,000,000 goes to the paginated exporter.
            if ((dbQueryable.Count() * lstBeltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = dbQueryable,
                        Metadata = lstBeltaroEntityReferenceInfo.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }));
            else
                return ExcelExportPagination<FinReceberAnalitico>.CreateExcelDocumentFileMapPath("FinReceberAnalitico",
                    new ExcelExportPagination<FinReceberAnalitico>.EntitiesToExport()
                    {
                        Entities = dbQueryable,
                        Metadata = lstBeltaroEntityReferenceInfo.First(),
                        JExpressionTranslated = jExpressionTranslated
                    });
        }

        [Route("GetFinReceberAnaliticoToReportXml")]
        [HttpPost]
        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        public string GetFinReceberAnaliticoToReportXml(string[] parameters)
        {
            // Expects six parameters in this order: report name, search JSON, translated
            // expression, column list, service bus URL, and a boolean text for hasMedia;
            // Convert.ToBoolean throws unless the last one reads as true or false.
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> omitProperties = properties.ConvertToDictionary(",", "[", ":", "]");
            // Unlike the Excel route, the query is not sorted here and the metadata is requested
            // with its first flag set to true.
            var EntitySearchStr = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false);

            //Obtem os objetos com apenas os IDs e nullables.
            var dbQueryable = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(EntitySearchStr, jEntitySearch);

            //Obtem os atributos do BM.
            var lstBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico", true, false);

            // Same visibility, caption and order rules as in the Excel export.
            if (omitProperties.Count > 0)
            {
                foreach (var temp in lstBeltaroEntityReferenceInfo[0].Properties)
                {
                    temp.IsBrowsable = omitProperties.ContainsKey(temp.Name);
                    if (temp.IsBrowsable && !omitProperties[temp.Name].IsNullOrEmpty())
                        temp.Caption = omitProperties[temp.Name];
                    temp.Order = temp.IsBrowsable ? Array.IndexOf(omitProperties.Keys.ToArray(), temp.Name) : -1;
                }
            }

            BeltaroZip lz = new BeltaroZip();
            // The report definition is stored in the zip as reportName plus ".trdx"; it points to
            // the data source class in the reports assembly and carries the search JSON so that
            // data source can rerun the query.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = lstBeltaroEntityReferenceInfo.First(),
                    DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                    DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.ConsultaAnaliticaContaReceberDataSource",
                    DataSourceObject = "GetFinReceberAnalitico",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );
            // The two assemblies are packed with the definition so the client gets the data source
            // code along with the report.
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            lz.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("GetSampleFinReceberAnalitico")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetSampleFinReceberAnalitico(string details)
        {
            // The search is null and the JSON empty, and only the first 100 rows are loaded; they
            // are materialized before being returned as a queryable.
            var list = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return list.AsQueryable();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze save bundle path; the context is disposed as soon as the save result is
            // obtained.
            var retorno = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return retorno;
        }
		
		/// <summary>
		/// Saves a list of root entities whose ChangeState is I, U or D, writes all of them through
		/// a single SaveEntities call, and returns only the entities that still exist.
		/// </summary>
		[BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
		[Route("SaveFinReceberAnalitico")]
        [HttpPost]
        public List<FinReceberAnalitico> SaveFinReceberAnalitico(List<FinReceberAnalitico> dataList)
        {
            // For a null or empty list nothing is written, but the context is still disposed
            // below.
            if (dataList != null && dataList.Count > 0)
            {
                List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

                // ToArray copies the filtered roots first, so the loop does not enumerate the
                // query while the entities are being changed; roots in any other state are
                // skipped.
                foreach (var temp in dataList.Where(e => "I,U,D".InList(e.ChangeState)).ToArray())
                {
                    // For a delete the details are reset before flattening, and for inserts and
                    // updates only after it, so the order of these two calls decides which
                    // children become change-set entries.
                    if (temp.ChangeState == "D")
                        temp.ResetDetails();

                    // GetFlatEntities yields the root and its related entities as one list, and
                    // each carries its own ChangeState.
                    foreach (var temp1 in (List<object>)temp.GetFlatEntities())
                    {
                        string changeState = temp1.GetPropertyValue("ChangeState") as string;

                        if (changeState.InList("I,U,D"))
                        {
                            // The entry id is the current list length, so ids are 0, 1, 2… in the
                            // order the entities were flattened.
                            var changeSetEntry = changeSetEntries.Count;
                            var domainOperation = changeState == "I" ? DomainOperation.Insert : changeState == "D" ? DomainOperation.Delete : DomainOperation.Update;
                            // Only updates are flagged as having member changes.
                            changeSetEntries.Add(new ChangeSetEntry(changeSetEntry, temp1, null, domainOperation) { HasMemberChanges = domainOperation == DomainOperation.Update });
                        }
                    }

                    if (temp.ChangeState != "D")
                        temp.ResetDetails();
                }
                // All entries from all roots go to one SaveEntities call.
                repository.Context.SaveEntities(changeSetEntries, false);
            }

            repository.Context.Dispose();
            // Deleted roots are left out of the returned list; unchanged (N) roots are kept.
            List<FinReceberAnalitico> retorno = dataList.Where(e => "I,U,N".InList(e.ChangeState)).ToList();

            foreach (var temp in retorno.ToArray())
            {
                // Unchanged roots only have their details reset, while inserted or updated roots
                // have their change state reset so the client receives them as saved.
                if (temp.ChangeState == "N")
                    temp.ResetDetails();
                else
                    temp.ResetChangeState();
            }
            return retorno;
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("SaveFinReceberAnaliticoInCache")]
        [HttpPost]
        public void SaveFinReceberAnaliticoInCache(SaveInformation<FinReceberAnalitico> saveInfo)
        {
            // Validates before queuing, so an invalid request is not stored in the queue.
            saveInfo.Validate();
            // Stores the data under the transaction for later execution, naming this assembly and
            // "SaveFinReceberAnalitico" as the text of the save action to run when
            // SubmitAllChanges is called.
            QueueTransaction.SaveTransaction<FinReceberAnalitico>(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveFinReceberAnalitico");
        }

        /// <summary>
        /// Entry point without an HTTP route, used when a queued transaction runs: it rebuilds the
        /// list from JSON and passes it to SaveFinReceberAnalitico.
        /// </summary>
        public List<FinReceberAnalitico> SaveFinReceberAnalitico__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            var dataList = SerializationManager<List<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico>>.JsonToObject(jsonString);

            // Entity replacement is tried only when a view map is given and at least one earlier
            // change result exists.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                var viewMap = ViewMapHelper.Parse(viewMapInfo);

                // When a change belongs to the view map's ParentUIView, the first such change's
                // returned objects replace matching entities in the list before saving.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    dataList = viewMap.ReplaceEntities<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico>(dataList, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }
            return SaveFinReceberAnalitico(dataList);
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            // The Guid is the one under which the queued saves were stored.
            var transaction = Beltaro.DataService.QueueTransaction.GetTransaction(transactionID);

            // An unknown id is reported as an ArgumentOutOfRangeException whose message includes
            // the id.
            if (transaction.IsNull())
                throw new ArgumentOutOfRangeException($"Não foi possível localizar o objeto 'QueueTransaction', para ID={transactionID}");

            var result = new Dictionary<string, List<object>>();
            // Runs the queued saves; each result is then added to the dictionary under its
            // ComponentName, and Dictionary.Add throws if two results share the same name.
            var returnedObjects = transaction.SubmitTansaction();
            foreach (var cont in returnedObjects)
                result.Add(cont.ComponentName, (List<object>)cont.ListReturnedObjects);

            return result;
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContaReceberControllerAuthorize]
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            // An unknown id is ignored, so cancelling twice or cancelling an id that was never
            // created does not raise an error.
            var transaction = Beltaro.DataService.QueueTransaction.GetTransaction(transactionID);

            if (!transaction.IsNull())
                transaction.DeleteCache();
        }

        #endregion
    }
}
