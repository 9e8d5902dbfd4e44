/*
 * Serves the accounts-payable analytic query over HTTP, built around FinPagarAnalitico rows. Read
 * endpoints return those rows and lookup lists straight from a lazily built domain-service
 * repository. Export endpoints run the same searches and turn them into base64 Excel files or
 * zipped report definitions, and save endpoints push client change sets back through that
 * repository. A separate batch action opens its own BeltaroFinanceiro context and transaction to
 * move due dates on selected payables, rolling back the whole batch if any row was issued after
 * the new date. Cached saves are queued under a transaction id and later submitted or cancelled
 * through the queue endpoints.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Net.Http;
  using System.Reflection;
  using System.Security.Permissions;
  using System.ServiceModel;
  using System.ServiceModel.DomainServices.Server;
  using System.Web;
  using System.Web.Http;
  using Breeze.ContextProvider;
  using Breeze.WebApi2;
  using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar;
  using LookUpTbcPfj = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpTbcPfj;
  using LookUpTbcFilial = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpTbcFilial;
  using LookUpFinConta = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.LookUpFinConta;
  using LookUpMvdDocumentoMovResumo = Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.LookUpMvdDocumentoMovResumo;
  using LookUpCtbCentroResultado = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpCtbCentroResultado;
  using LookUpTbcFilialMatrizContabil = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpTbcFilialMatrizContabil;
  using Beltaro.Adm.Fin.Consulta.BV.Domains;
  using Beltaro.Business.Tools;
  using Beltaro.DataService;
  using Beltaro.Financeiro.BM;
  using Beltaro.LinqExtensions.Dynamic;
  using Beltaro.Tools;
  using Beltaro.Data;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;

  /// <summary>
  /// Every action is reached under this route prefix and passes the class-level
  /// basic-authentication filter; the per-action authorize attribute is applied to the data, export
  /// and save actions, while the metadata, client-generation, domain and report-template actions
  /// carry only the class-level filter.
  /// </summary>
  [RoutePrefix("BeltaroAdmFinConsultaConsultaAnaliticaContasPagar")]
  [BreezeController]
	[ODataBasicAuthenticationFilter]
  public class BeltaroAdmFinConsultaConsultaAnaliticaContasPagarController : ApiController
  {
    #region Private Members

    /// <summary>
    /// Limit on rows multiplied by visible columns for building the Excel file in one piece; at or
    /// above it the paginated exporter is used. Example: 100,000 rows with 25 visible columns gives
    /// 2,500,000, which is not below 2,300,000, so the paginated branch runs; 50,000 rows with 20
    /// columns gives 1,000,000 and takes the single-file branch.
    /// </summary>
    private const Int32 maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the repository property; stays null until an action first touches the
        /// repository.
        /// </summary>
        private DataServiceRepository<ConsultaAnaliticaContasPagarDomainService> _repository = null;
        private DataServiceRepository<ConsultaAnaliticaContasPagarDomainService> repository
        {
            get
            {
                // The first access builds the repository with FinPagarAnalitico as its only
                // registered entity type; later accesses return the same instance, so all actions
                // in one controller instance share one context.
                if (this._repository == null)
                {
                    this._repository = new DataServiceRepository<ConsultaAnaliticaContasPagarDomainService>(new Type[]
                    {
            typeof(FinPagarAnalitico)
                    });
                    // Set right after construction so the flag is already on before any action
                    // uses the context.
                    this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }

        #endregion : Private Members
        #region Methods

        /// <summary>
        /// Sets one new due date on every grid row posted as JSON in the request body, choosing the
        /// table from each row's IdOperacaoFinalidade and the record from IdDocumento. All updates
        /// run inside one transaction on a fresh BeltaroFinanceiro context, and Commit is reached
        /// only if no row was emitted after dataVencimento and every row type is known. Any
        /// exception rolls back and is returned as success=false with its message instead of an
        /// HTTP error.
        /// </summary>
        [HttpPost]
        [Route("AlteracaoEmLote")]
        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        public object AlteracaoEmLote(DateTime dataVencimento)
        {
            // Declared outside the try so the catch can return it; the sorted set orders the error
            // lines and collapses identical ones. It stays empty for failures other than the
            // emission-date check.
            SortedSet<string> registrosComDataInvalida = new SortedSet<string>();
            // Null until BeginTransaction succeeds, which lets the catch roll back only when a
            // transaction really exists.
            System.Data.Entity.DbContextTransaction transacao = null;
            try
            {
                // The raw body is read as text and parsed into a dynamic JSON array; each
                // element's properties are read by name below, so the client's field names must
                // match exactly.
                dynamic itensDataGrid = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

                BeltaroFinanceiro finBm = new BeltaroFinanceiro();
                transacao = finBm.Database.BeginTransaction();

                int tipoDoc = 0;
                int idDoc = 0;
                int alterados = 0;
                string atendimento = "";
                string parcela = "";
                // Turns true at the first row emitted after the new due date and is never reset,
                // so every later row is skipped for updating; rows saved before it are undone by
                // the rollback that follows the final throw.
                bool completaDados = false;

                List<registrosSelecionadosComErroDeData> registrosSelecionadosComErroDeData = new List<registrosSelecionadosComErroDeData>();
                bool ehDocumento = false;
                foreach (dynamic item in itensDataGrid)
                {
                    // These dynamic reads convert JSON values to int and DateTime at run time; a
                    // missing or non-convertible field throws and ends up in the catch.
                    tipoDoc = item.IdOperacaoFinalidade;
                    idDoc = item.IdDocumento;
                    DateTime dataEmissao = item.Emissao;
                    ehDocumento = false;

                    // A non-null NrDocumento wins over Atendimento and marks the row as a
                    // document; with neither present the identifier is empty, which the message
                    // loop prints as blank.
                    if(item.NrDocumento != null)
                    {
                        atendimento = item.NrDocumento;
                        ehDocumento = true;
                    }
                    else if (item.Atendimento != null)
                        atendimento = item.Atendimento;
                    else
                        atendimento = "";

                    parcela = item.Parcela != null ? item.Parcela : "";

                    // Only a strictly later emission is an error: emission one day after
                    // dataVencimento is collected here, while emission on the same day as
                    // dataVencimento is accepted.
                    if (dataEmissao > dataVencimento)
                    {
                        completaDados = true;
                        registrosSelecionadosComErroDeData.Add(new registrosSelecionadosComErroDeData(atendimento, parcela, dataEmissao, ehDocumento));
                    }

                    // Valid rows are updated only while no error has been seen, but invalid rows
                    // keep being collected, so the final message lists every offending row of the
                    // batch.
                    if(dataEmissao <= dataVencimento && !completaDados)
                    {
                        switch (tipoDoc)
                        {
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Parcela:

                                // Each case loads the matching rows by primary key, sets both
                                // VENCIMENTO and VENCIMENTO_REAL to the new date, marks them
                                // modified and saves at once; the save joins the open transaction,
                                // so nothing is permanent until Commit. An id that matches nothing
                                // changes no data but is still counted as altered.
                                List<FIN_PAGAR_PARCELA> parcelasAlteradas = finBm.FIN_PAGAR_PARCELA.Where(f => f.ID_PAGAR_PARCELA == idDoc).ToList();

                                foreach (FIN_PAGAR_PARCELA parc in parcelasAlteradas)
                                {
                                    parc.VENCIMENTO = dataVencimento;
                                    parc.VENCIMENTO_REAL = dataVencimento;

                                    finBm.Entry(parc).State = System.Data.Entity.EntityState.Modified;
                                }

                                finBm.SaveChanges();

                                break;
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Cheque:

                                List<FIN_PAGAR_CHEQUE> chequesAlterados = finBm.FIN_PAGAR_CHEQUE.Where(f => f.ID_PAGAR_CHEQUE == idDoc).ToList();

                                foreach (FIN_PAGAR_CHEQUE cheque in chequesAlterados)
                                {
                                    cheque.VENCIMENTO = dataVencimento;
                                    cheque.VENCIMENTO_REAL = dataVencimento;

                                    finBm.Entry(cheque).State = System.Data.Entity.EntityState.Modified;
                                }

                                finBm.SaveChanges();

                                break;
                            // These four finalidade values all live in FIN_PAGAR_DOC, so they
                            // share the ID_PAGAR_DOC update.
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Documento:
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Nf_Entrada:
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Catalogo:
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.NFTS:

                                List<FIN_PAGAR_DOC> docsAlterados = finBm.FIN_PAGAR_DOC.Where(f => f.ID_PAGAR_DOC == idDoc).ToList();

                                foreach (FIN_PAGAR_DOC doc in docsAlterados)
                                {
                                    doc.VENCIMENTO = dataVencimento;
                                    doc.VENCIMENTO_REAL = dataVencimento;

                                    finBm.Entry(doc).State = System.Data.Entity.EntityState.Modified;
                                }

                                finBm.SaveChanges();

                                break;
                            // Aviso rows are kept in FIN_AVISO_CREDITO rather than in a payables
                            // table, so they are looked up by ID_AVISO_CREDITO.
                            case (int)Beltaro.Financeiro.BM.FIN_PAGAR.OperacaoFinalidade.Aviso:

                                List<FIN_AVISO_CREDITO> avisosCreditoAlterados = finBm.FIN_AVISO_CREDITO.Where(f => f.ID_AVISO_CREDITO == idDoc).ToList();

                                foreach (FIN_AVISO_CREDITO avisoCredito in avisosCreditoAlterados)
                                {
                                    avisoCredito.VENCIMENTO = dataVencimento;
                                    avisoCredito.VENCIMENTO_REAL = dataVencimento;

                                    finBm.Entry(avisoCredito).State = System.Data.Entity.EntityState.Modified;
                                }

                                finBm.SaveChanges();

                                break;
                            default:
                                // Any other finalidade aborts the whole batch: the catch rolls
                                // back saves made for earlier rows and returns an empty
                                // invalid-date list.
                                throw new Exception("Tipo de documento não selecionado.");
                        }

                        // Counts rows that went through the switch, not database records actually
                        // changed.
                        alterados++;
                    }
                }

                // Each rejected row becomes one text line, labelled as document or atendimento,
                // with the parcel shown only when non-empty and the emission formatted dd/MM/yyyy.
                if (registrosSelecionadosComErroDeData.Count > 0)
                {
                    foreach(registrosSelecionadosComErroDeData regError in registrosSelecionadosComErroDeData)
                    {
                        if (regError.getEhDocumento()) {
                            if (regError.getParcela().Length > 0)
                                registrosComDataInvalida.Add("-> Nº Documento: " + regError.getDocumentoAtendimento() + " | Parcela: " + regError.getParcela() + " | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                            else
                                registrosComDataInvalida.Add("-> Nº Documento: " + regError.getDocumentoAtendimento() + " | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                        } else
                        {
                            // A non-document row with an empty identifier is labelled BRANCO so
                            // the line still identifies it by parcel and emission.
                            if (regError.getDocumentoAtendimento().Length > 0)
                            {
                                if (regError.getParcela().Length > 0)
                                    registrosComDataInvalida.Add("-> Nº Atendimento: " + regError.getDocumentoAtendimento() + " | Parcela: " + regError.getParcela() + " | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                                else
                                    registrosComDataInvalida.Add("-> Nº Atendimento: " + regError.getDocumentoAtendimento() + " | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                            } else
                            {
                                if (regError.getParcela().Length > 0)
                                    registrosComDataInvalida.Add("-> Nº Doc / Atend: BRANCO | Parcela: " + regError.getParcela() + " | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                                else
                                    registrosComDataInvalida.Add("-> Nº Doc / Atend: BRANCO | Emissão: " + regError.getEmissao().ToString("dd/MM/yyyy"));
                            }
                        }
                    }

                    // Throwing only after the list is filled sends control to the catch, which
                    // rolls back this batch's saves and returns the message together with every
                    // formatted line.
                    throw new Exception("Data de vencimento (" + dataVencimento.ToString("dd/MM/yyyy") + ") não pode ser menor que a data de emissão.");
                }

                // Reached only when every row had a known type and no emission later than the new
                // date.
                transacao.Commit();
                return Json(new { success = true, message = "Datas de vencimento alteradas para: " + dataVencimento.ToString("dd/MM/yyyy"), registrosAlterados = alterados });
            }
            catch (Exception ex)
            {
                // Guards against an exception thrown before the transaction was opened, such as a
                // body that fails to parse.
                if (transacao != null)
                    transacao.Rollback();
                // The error result always reports zero altered rows, since the rollback undoes
                // every save of the batch.
                return Json(new { success = false, message = ex.Message.ToString(), registrosAlterados = 0, registrosComDataInvalida = registrosComDataInvalida });
            }
        }

        /// <summary>
        /// Holds the identifier, parcel, emission and document flag of one rejected row until the
        /// message loop formats it; the fields are set only by the constructor, and callers read
        /// them through the get methods.
        /// </summary>
        private struct registrosSelecionadosComErroDeData
        {
            private string documentoAtendimento;
            private string parcela;
            private DateTime emissao;
            private bool ehDocumento;

            public registrosSelecionadosComErroDeData(string documentoAtendimento, string parcela, DateTime emissao, bool ehDocumento)
            {
                this.documentoAtendimento = documentoAtendimento;
                this.parcela = parcela;
                this.emissao = emissao;
                this.ehDocumento = ehDocumento;
            }

            public string getDocumentoAtendimento()
            {
                return this.documentoAtendimento;
            }

            public string getParcela()
            {
                return this.parcela;
            }

            public DateTime getEmissao()
            {
                return this.emissao;
            }

            public bool getEhDocumento()
            {
                return this.ehDocumento;
            }
        }

        /// <summary>
        /// Reports the full names of the controller and domain-service assemblies and the model
        /// assembly name; reading repository here builds it if no earlier action did.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                domainManagerType = typeof(BeltaroAdmFinConsultaConsultaAnaliticaContasPagarController).Assembly.FullName,
                domainServiceType = typeof(ConsultaAnaliticaContasPagarDomainService).Assembly.FullName,
                modelServiceType = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This and the next three actions forward their arguments unchanged to the repository
        /// context and return its string array as is.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(Boolean erp = false)
        {
            var sContent = repository.Context.GetClientDomains(erp);

            return sContent;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(Boolean erp = false)
        {
            var sContent = repository.Context.GetClientService(erp);

            return sContent;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
            var sContent = repository.Context.GetClientFactory(entityName, erp);

            return sContent;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            var sContent = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return sContent;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
            // The full type name is built by prefixing the namespace to entityName; with
            // allComposition false only entries whose ClassName equals entityName are kept, so
            // with the default empty name the filter keeps only entries whose ClassName is empty.
            List<BeltaroEntityReferenceInfo> referenceInfo = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar." + entityName,false,true);

            return allComposition
                ? referenceInfo
                : referenceInfo.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed identifiers: the namespace, the route prefix of this controller, and that
            // prefix followed by ActionName.
            return new String[] { "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar", "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/ActionName" };
        }
        
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
          // Always throws, so callers get an error instead of an entity list.
          throw new Exception("Não há 'LocalServices' para este serviço.");   
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the report template located by ReportExport with the Reports and BV assemblies
            // from the site's bin folder and returns the archive as base64 text; MapPath goes
            // through HttpContext.Current, so this needs a live ASP.NET request.
            BeltaroZip zipTemplate = new BeltaroZip();
            zipTemplate.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipTemplate.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipTemplate.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipTemplate.GetZipBytes());
        }
        
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same archive as GetTemplateReport minus the template file, giving the client only
            // the assemblies that carry the data source.
            BeltaroZip zipTemplate = new BeltaroZip();
            zipTemplate.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipTemplate.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipTemplate.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain information comes from DomainHelper, not from the repository, so this action
            // never builds the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Each lookup below comes as a pair: the GetAll action returns the whole list from the
        /// context, and the ByEntitySearch action parses jEntitySearch with the overload that takes
        /// no entity type and passes it with propertyName to the matching context query.
        /// </summary>
        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpFinConta")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return repository.Context.GetAllLookUpFinConta();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpFinContaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoMovResumo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoMovResumo();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpMvdDocumentoMovResumoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoMovResumoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpCtbCentroResultado")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return repository.Context.GetAllLookUpCtbCentroResultado();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpCtbCentroResultadoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpCtbCentroResultadoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpTbcFilialMatrizContabil")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetAllLookUpTbcFilialMatrizContabil()
        {
            return repository.Context.GetAllLookUpTbcFilialMatrizContabil();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpTbcFilialMatrizContabilByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetLookUpTbcFilialMatrizContabilByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialMatrizContabilByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetAllLookUpFinContaFinanceira")]
        [HttpGet]
        public IQueryable<LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira()
        {
            return repository.Context.GetAllLookUpFinContaFinanceira();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetLookUpFinContaFinanceiraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaFinanceiraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards entityName and parentDataPath to the context and returns its property list
            // unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetFinPagarAnalitico")]
        [HttpGet]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnalitico()
        {
          // The plain and NoAssociations variants differ only in which context query they call;
          // filtering, paging and ordering requested by the client are applied by the Breeze
          // controller on the returned IQueryable.
          return repository.Context.GetFinPagarAnalitico();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetFinPagarAnaliticoNoAssociations")]
        [HttpGet]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoNoAssociations()
        {
            return repository.Context.GetFinPagarAnaliticoNoAssociations();
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetFinPagarAnaliticoByEntitySearch")]
        [HttpGet]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearch(string jEntitySearch)
        {
          // Search variants parse jEntitySearch against the FinPagarAnalitico type and also hand
          // the raw JSON text to the context.
          return repository.Context.GetFinPagarAnaliticoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false), jEntitySearch);
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetFinPagarAnaliticoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false), jEntitySearch);
        }

        [Route("GetFinPagarAnaliticoToExcel")]
        [HttpPost]
		[BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        public string GetFinPagarAnaliticoToExcel(string[] parameters)
        {
            // Expects at least three entries in this order: search JSON, translated expression
            // text and headers JSON; a shorter array throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jHeaders = parameters[2];

            var dctHeader = jHeaders.ConvertToDictionary();

						var queryString = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false);
            // Sorted by Agrupador ascending through a dynamic LINQ string; the query does not run
            // until it is counted or exported below.
            var entities = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(queryString, jEntitySearch).OrderBy("Agrupador asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico");

            // With no headers sent the stored metadata visibility and captions are kept. Otherwise
            // only sent columns stay visible: headers Valor with caption Total and Vencimento with
            // an empty caption make Valor visible as Total at order 0 and Vencimento visible with
            // its stored caption at order 1, and every other property hidden at order -1.
            if (dctHeader.Count > 0)
            {            
                foreach (var pMetadata in metadata[0].Properties)
                {
                    pMetadata.IsBrowsable = dctHeader.ContainsKey(pMetadata.Name);
                    if (pMetadata.IsBrowsable && !dctHeader[pMetadata.Name].IsNullOrEmpty())
                        pMetadata.Caption = dctHeader[pMetadata.Name];

                    pMetadata.Order = pMetadata.IsBrowsable
                        ? Array.IndexOf(dctHeader.Keys.ToArray(), pMetadata.Name)
                        : -1;
                }
            }

            // Count() runs its own query before the exporter enumerates the rows again. The
            // single-file branch returns the file bytes as base64, while the paginated branch
            // returns the string from CreateExcelDocumentFileMapPath directly, with no base64
            // encoding done here.
            return entities.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                    new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }))
                : ExcelExportPagination<FinPagarAnalitico>.CreateExcelDocumentFileMapPath("FinPagarAnalitico",
                    new ExcelExportPagination<FinPagarAnalitico>.EntitiesToExport[] { new ExcelExportPagination<FinPagarAnalitico>.EntitiesToExport() { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetFinPagarAnaliticoToReportXml")]
        [HttpPost]
		[BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        public string GetFinPagarAnaliticoToReportXml(string[] parameters)
        {
            // Expects six entries in this order: report name, search JSON, translated expression,
            // headers JSON, service bus URL and media flag; Convert.ToBoolean accepts only true or
            // false in any letter case and throws FormatException for other text.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jHeaders = parameters[3];
            var serviceBusUrl = parameters[4];
						var hasMedia = Convert.ToBoolean(parameters[5]);

						var dctHeader = jHeaders.ConvertToDictionary();

						var queryString = EntitySearch.ParseFromJEntitySearch(typeof(FinPagarAnalitico), jEntitySearch, false);
            var entities = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(queryString, jEntitySearch);
           	// Unlike the Excel export, the metadata is requested with an extra true argument, and
           	// the rows are not sorted here.
           	var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico", true);

            // Same header mapping as the Excel export: sent columns become visible, non-empty
            // captions replace the stored ones, and order follows the position in the header
            // dictionary.
            if (dctHeader.Count > 0)
            {
                foreach (var pMetadata in metadata[0].Properties)
                {
                    pMetadata.IsBrowsable = dctHeader.ContainsKey(pMetadata.Name);
                    if (pMetadata.IsBrowsable && !dctHeader[pMetadata.Name].IsNullOrEmpty())
                        pMetadata.Caption = dctHeader[pMetadata.Name];

                    pMetadata.Order = pMetadata.IsBrowsable
                        ? Array.IndexOf(dctHeader.Keys.ToArray(), pMetadata.Name)
                        : -1;
                }
            }

            var zipResult = new BeltaroZip();
            // The report definition is added as an entry named after the report with a .trdx
            // extension; the data source assembly, class and method are given as text, so they
            // must match the Reports assembly's names exactly, which is why both assemblies are
            // zipped alongside.
            zipResult.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                        DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.ConsultaAnaliticaContasPagarDataSource",
                        DataSourceObject = "GetFinPagarAnalitico",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }));

            zipResult.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            zipResult.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(zipResult.GetZipBytes());
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("GetSampleFinPagarAnalitico")]
        [HttpGet]
        public IQueryable<FinPagarAnalitico> GetSampleFinPagarAnalitico(string details)
        {
            // details is not used; the search is null with empty JSON and only the first 100 rows
            // are loaded into memory, so any further query the client applies runs in memory over
            // at most 100 rows.
            var entities = repository.Context.GetFinPagarAnaliticoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return entities.AsQueryable();
        }
        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
          // Saves a Breeze save bundle through the repository, then disposes its context; nothing
          // after this in the same controller instance should use repository again.
          SaveResult ret = repository.SaveChanges(saveBundle);
          repository.Context.Dispose();
          return ret;
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("SaveFinPagarAnalitico")]
        [HttpPost]
        public List<FinPagarAnalitico> SaveFinPagarAnalitico(List<FinPagarAnalitico> dataList)
        {
            // A null or empty list skips the save, but the context is still disposed and an empty
            // list is returned.
            if (dataList != null && dataList.Count > 0)
            { 
                var changes = new List<ChangeSetEntry>();
                // Only inserted, updated and deleted parents take part; unchanged rows marked N
                // are left out of the change set. ToArray takes a snapshot before the loop changes
                // the entities.
                foreach (var rParent in dataList.Where(e => e.ChangeState.InList(new[] { "I", "U", "D" })).ToArray())
                {
                  // Details are reset before flattening only for a deleted parent; other parents
                  // are flattened with their details and reset afterwards, so this order decides
                  // which child entities enter the change set.
                  if (rParent.ChangeState == "D") 
                    rParent.ResetDetails();
					
					        foreach (var rEntity in (List<object>)rParent.GetFlatEntities())
                    {
                        var changeState = rEntity.GetPropertyValue("ChangeState") as string;
                        if (changeState.InList(new[] { "I", "U", "D" }))
                        {
                            var doOperation = changeState == "I" ? DomainOperation.Insert
                                : changeState == "D" ? DomainOperation.Delete
                                : DomainOperation.Update;

						                // The entry id is the current list size, giving 0, 1, 2
						                // and so on in insertion order; HasMemberChanges is set
						                // only for updates, and no original entity is supplied.
						                changes.Add(new ChangeSetEntry(changes.Count, rEntity, null, doOperation) { HasMemberChanges = doOperation == DomainOperation.Update });
                        }
                    }

                    if (rParent.ChangeState != "D")
                      rParent.ResetDetails();
                }

                // All collected entries are saved in a single call to the context.
                repository.Context.SaveEntities(changes, false);
            }

            repository.Context.Dispose();

            var value = (dataList ?? new List<FinPagarAnalitico>()).Where(e => e.ChangeState.InList(new[] { "I", "U", "N" })).ToList();
            foreach (var rParent in value.ToArray())
            {
                if (rParent.ChangeState == "N")
                  rParent.ResetDetails();
				        else
				          rParent.ResetChangeState();
            }

            return value;
        }

        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("SaveFinPagarAnaliticoInCache")]
        [HttpPost]
        public void SaveFinPagarAnaliticoInCache(SaveInformation<FinPagarAnalitico> saveInfo)
        {
            // Validation runs before queueing, so an invalid save never enters the queue; the save
            // action is named by a text literal, which the compiler does not check against the
            // method name.
            saveInfo.Validate<FinPagarAnalitico>();

            QueueTransaction.SaveTransaction<FinPagarAnalitico>(
                saveInfo,
                System.Reflection.Assembly.GetExecutingAssembly().FullName, 
                this.ControllerContext,
                "SaveFinPagarAnalitico");
        }

        /// <summary>
        /// Rebuilds the entity list from JSON and, when a view map is given and the change list
        /// holds an entry for its parent view, replaces entities with that entry's returned objects
        /// before saving through SaveFinPagarAnalitico.
        /// </summary>
        public List<FinPagarAnalitico> SaveFinPagarAnalitico__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
        	var dataList = SerializationManager<List<FinPagarAnalitico>>.JsonToObject(jsonString);

          if (!viewMapInfo.IsNullOrEmpty() &&
              changes.Count > 0)
          {
            var viewMap = ViewMapHelper.Parse(viewMapInfo);

            // The replacement happens only if some change carries the parent view's component
            // name; the first such change supplies the objects.
            if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
              dataList = viewMap.ReplaceEntities<FinPagarAnalitico>(dataList, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
          }
					
          return SaveFinPagarAnalitico(dataList);
        }
	
        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<String, List<Object>> SubmitAllChanges(Guid transactionID)
        {
          // An unknown id throws ArgumentOutOfRangeException instead of returning an empty result.
          var trans = QueueTransaction.GetTransaction(transactionID);
          if (trans.IsNull())
            throw new ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

          var value = new Dictionary<String, List<Object>>();
      	  var component = trans.SubmitTansaction();

          // Results are keyed by component name; two components with the same name make
          // Dictionary.Add throw ArgumentException.
          foreach (var item in component)
              value.Add(item.ComponentName, (List<Object>)item.ListReturnedObjects);

          return value;
        }
        [BeltaroAdmFinConsultaConsultaAnaliticaContasPagarControllerAuthorize]
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
          // An unknown id is ignored silently, so cancelling twice does not raise an error.
          var trans = QueueTransaction.GetTransaction(transactionID);
          if (!trans.IsNull())
            trans.DeleteCache();
        }
        #endregion : Methods
    }
}

#pragma warning restore 1591
