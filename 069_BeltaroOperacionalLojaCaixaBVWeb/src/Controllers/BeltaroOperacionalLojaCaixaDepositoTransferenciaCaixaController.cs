/*
 * Web API controller for cash deposits and transfers, built around the ContaMov entity. SalvaMov
 * takes the first submitted movement and turns it into a two-sided financial document: a debit on
 * the origin account and a credit on the destination account. It saves that document through its
 * own financial context. Every other action delegates to a DataServiceRepository that is built
 * lazily and cached in _repository; these cover metadata, lookups, queries filtered by JSON
 * EntitySearch strings, Excel and report exports, and Breeze change saving. SaveChanges disposes
 * the repository's context, so it must be the last repository use on a controller instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Security.Principal;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Financeiro.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller para processamento das requisições referente a entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaController : ApiController
    {
        /// <summary>
        /// Cap on rows multiplied by visible columns in GetContaMovToExcel. Below it the workbook
        /// is built in memory and returned as Base64; at or above it the paginated exporter is used
        /// instead.
        /// </summary>
        const Int32 maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Grava Movimetno financeiro de caixa.
        /// </summary>
        /// <param name="LstContaMov">Lista de movimentos de caixa para converter em movimento financeiro e gravar para integração.</param>
        /// <returns></returns>
        [Route("SalvaMov")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        public object SalvaMov(ContaMov[] LstContaMov)
        {
            // A fresh financial context is created on each call. It is separate from the
            // repository below, so this save does not go through the Breeze save pipeline.
            var _contextDataService = new Beltaro.Financeiro.BM.BeltaroFinanceiro();
            // One document with two summaries (origin and destination), each owning a one-item
            // list of account movements.
            MVD_DOCUMENTO_MOV _lDOC = new MVD_DOCUMENTO_MOV();
            MVD_DOCUMENTO_MOV_RESUMO _lDOKMR = new MVD_DOCUMENTO_MOV_RESUMO();
            MVD_DOCUMENTO_MOV_RESUMO _lDOKMR2 = new MVD_DOCUMENTO_MOV_RESUMO();
            FIN_CONTA_MOV _lDOKFCM = new FIN_CONTA_MOV();
            FIN_CONTA_MOV _lDOKFCM2 = new FIN_CONTA_MOV();

            List<MVD_DOCUMENTO_MOV_RESUMO> _lMVD_DOCUMENTO_MOV_RESUMO = new List<MVD_DOCUMENTO_MOV_RESUMO>();
            List<FIN_CONTA_MOV> _lFIN_CONTA_MOV = new List<FIN_CONTA_MOV>();
            List<FIN_CONTA_MOV> _lFIN_CONTA_MOV2 = new List<FIN_CONTA_MOV>();

            // Nothing escapes this method: it returns either true or the caught Exception object
            // as the response body. An empty or null LstContaMov fails on the first [0] access and
            // comes back as that exception.
            try
            {
                var lstParameters = new List<ParameterRequestInfo>();
                lstParameters.Add(new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" });

                // Default currency id 1 is used when the MOEDA_PADRAO_FINANCEIRO parameter is
                // missing or empty. A non-numeric value makes Int16.Parse throw, and the catch
                // returns that exception.
                Int16 idMoedaIndicador = 1;
                List<ParameterRequestValue> _lParamValue = BeltaroParameters.GetParameterbyList(lstParameters);
                if (!String.IsNullOrEmpty((from r in _lParamValue where r.Title == "MOEDA_PADRAO_FINANCEIRO" select r.Value).FirstOrDefault()))
                    idMoedaIndicador = Int16.Parse((from r in _lParamValue where r.Title == "MOEDA_PADRAO_FINANCEIRO" select r.Value).FirstOrDefault());

                // Only LstContaMov[0] is read from here on. If DataSaida is a nullable date, a
                // missing value makes this cast throw.
                _lDOC.DATA_MOVIMENTO = (DateTime)LstContaMov[0].DataSaida;
                _lDOC.DATA_DIGITACAO = DateTime.Now;
                _lDOC.INDICA_MOV_AUTOMATICO = false;
                // Copies whatever id the unsaved document holds at this point. The parent-child
                // link is also carried by the list assignments further down.
                _lDOKMR.ID_DOC_MOV = _lDOC.ID_DOC_MOV;
                _lDOKMR.ID_DOCUMENTO_TIPO = LstContaMov[0].IdDocumentoTipoOrigem;
                // The origin summary holds the negated amount and the destination summary the
                // positive one, so the pair nets to zero. Example: ValorMov 150 gives -150 here
                // and +150 at the destination summary.
                _lDOKMR.VALOR_MOV_RESUMO_PADRAO = -1 * LstContaMov[0].ValorMov;
                _lDOKMR.ID_OPERACAO_FINALIDADE = LstContaMov[0].IdOperacaoFinalidadeOrigem;
                // INDICA_PARTIDA is true on the origin summary and false on the destination
                // summary.
                _lDOKMR.INDICA_PARTIDA = true;
                _lDOKFCM.ID_DOC_MOV_RESUMO = _lDOKMR.ID_DOC_MOV_RESUMO;
                _lDOKFCM.ID_CONTA_MOV = LstContaMov[0].IdContaMov;
                _lDOKFCM.ID_MATRIZ_CONTABIL_PFJ = LstContaMov[0].IdFilialPfjMatrizContabil;
                _lDOKFCM.ID_FILIAL_PFJ = LstContaMov[0].IdFilialPfj;
                _lDOKFCM.ID_CONTA_FINANCEIRA = LstContaMov[0].IdContaOrigem;
                _lDOKFCM.ID_OPERACAO = LstContaMov[0].IdOperacaoOrigem;
                _lDOKFCM.ID_TIPO_VALOR = LstContaMov[0].IdTipoValor;
                _lDOKFCM.ID_MOEDA_INDICADOR = idMoedaIndicador;
                // The origin entry is dated by DataSaida, while the destination entry below uses
                // DataMov.
                _lDOKFCM.DATA_MOV = (DateTime)LstContaMov[0].DataSaida;
                _lDOKFCM.HISTORICO = LstContaMov[0].Historico;
                // With an exchange rate of 1, the movement and standard-currency columns carry the
                // same amount. Here the origin account is debited ValorMov and credited 0.
                _lDOKFCM.CAMBIO_MOV = 1;
                _lDOKFCM.CREDITO_MOV = 0;
                _lDOKFCM.DEBITO_MOV = LstContaMov[0].ValorMov;
                _lDOKFCM.CREDITO_MOV_PADRAO = 0;
                _lDOKFCM.DEBITO_MOV_PADRAO = LstContaMov[0].ValorMov;
                _lDOKFCM.DATA_REFERENCIA = LstContaMov[0].DataReferencia;

                _lFIN_CONTA_MOV.Add(_lDOKFCM);

                _lDOKMR.FIN_CONTA_MOV_LISTA = _lFIN_CONTA_MOV;
                _lMVD_DOCUMENTO_MOV_RESUMO.Add(_lDOKMR);

                _lDOKMR2 = new MVD_DOCUMENTO_MOV_RESUMO();

                _lDOKMR2.ID_DOC_MOV = _lDOC.ID_DOC_MOV;
                _lDOKMR2.ID_DOCUMENTO_TIPO = LstContaMov[0].IdDocumentoTipoDestino;
                _lDOKMR2.VALOR_MOV_RESUMO_PADRAO = LstContaMov[0].ValorMov;
                _lDOKMR2.ID_OPERACAO_FINALIDADE = LstContaMov[0].IdOperacaoFinalidadeDestino;
                _lDOKMR2.INDICA_PARTIDA = false;
                // Destination entry: it uses the destination branch, account and operation, and
                // credits ValorMov. Example: ValorMov 150 gives DEBITO 150 on the origin entry and
                // CREDITO 150 here.
                _lDOKFCM2 = new FIN_CONTA_MOV();
                _lDOKFCM2.ID_DOC_MOV_RESUMO = _lDOKMR.ID_DOC_MOV_RESUMO;
                _lDOKFCM2.ID_CONTA_MOV = LstContaMov[0].IdContaMov;
                _lDOKFCM2.ID_MATRIZ_CONTABIL_PFJ = LstContaMov[0].IdFilialPfjMatrizContabilDestino;
                _lDOKFCM2.ID_FILIAL_PFJ = LstContaMov[0].IdFilialPfjDestino;
                _lDOKFCM2.ID_CONTA_FINANCEIRA = LstContaMov[0].IdContaDestino;
                _lDOKFCM2.ID_OPERACAO = LstContaMov[0].IdOperacaoDestino;
                _lDOKFCM2.ID_TIPO_VALOR = LstContaMov[0].IdTipoValor;
                _lDOKFCM2.ID_MOEDA_INDICADOR = idMoedaIndicador;
                _lDOKFCM2.DATA_MOV = LstContaMov[0].DataMov;
                _lDOKFCM2.HISTORICO = LstContaMov[0].Historico;
                _lDOKFCM2.CAMBIO_MOV = 1;
                _lDOKFCM2.CREDITO_MOV = LstContaMov[0].ValorMov;
                _lDOKFCM2.DEBITO_MOV = 0;
                _lDOKFCM2.CREDITO_MOV_PADRAO = LstContaMov[0].ValorMov;
                _lDOKFCM2.DEBITO_MOV_PADRAO = 0;
                _lDOKFCM2.DATA_REFERENCIA = LstContaMov[0].DataReferencia;

                _lFIN_CONTA_MOV2.Add(_lDOKFCM2);

                _lDOKMR2.FIN_CONTA_MOV_LISTA = _lFIN_CONTA_MOV2;
                _lMVD_DOCUMENTO_MOV_RESUMO.Add(_lDOKMR2);

                // Only the document is added to the context explicitly. The summaries and account
                // entries reach it through these lists, so the list assignments must happen before
                // the Add call.
                _lDOC.MVD_DOCUMENTO_MOV_RESUMO_LISTA = _lMVD_DOCUMENTO_MOV_RESUMO;

                _contextDataService.MVD_DOCUMENTO_MOV.Add(_lDOC);

                // One SaveChanges writes the whole graph. A failure here is also caught and
                // returned rather than rethrown.
                _contextDataService.SaveChanges();

                return true;
            }
            catch (Exception err)
            {
                // The client must check whether the result is true or a serialized error object;
                // no error status is produced here.
                return err;
            }
        }

        /// <summary>
        /// Cached per controller instance; it is filled on first access to the repository property.
        /// </summary>
        private DataServiceRepository<DepositoTransferenciaCaixaDomainService> _repository = null;

        /// <summary>
        /// Contructor da classe.
        /// </summary>
        public BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaController()
        {
        }

        /// <summary>
        /// Propriedade que retorna o repositorio do dataService
        /// </summary>
        private DataServiceRepository<DepositoTransferenciaCaixaDomainService> repository
        {
            get
            {
                // Lazy creation with no locking: the first caller on this instance builds the
                // repository, and later calls reuse it.
                if (_repository == null)
                {
                    // Registered with the ContaMov type. IsSecure is set right after construction,
                    // before any action uses the context.
                    _repository = new DataServiceRepository<DepositoTransferenciaCaixaDomainService>(new Type[] { typeof(ContaMov) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Retorna informações dos assemblies do WebApi e DomainService referente a entidade/serviço (domínio) BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading lModel goes through the repository property, so this call also creates the
            // repository if needed.
            return new
            {
                lWebApi = typeof(BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaController).Assembly.FullName,
                lDomainService = typeof(DepositoTransferenciaCaixaDomainService).Assembly.FullName,
                lModel = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retorna informações dos clientes do domínio/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            // Pure delegation; the erp flag is passed through to the domain context unchanged.
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Retorna informaçãoes do clientes do domínio/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Retorna informações dos clientes da entidade na namespace BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            // Passes the entity name as received, along with the erp flag, to the domain context.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Retorna informações dos clientes da entidade na namespace BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Retorna os MetaDados com base na entidade referente a entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the fixed namespace prefix; with the default empty
            // name, only the prefix and a trailing dot are sent. When allComposition is false,
            // only entries whose ClassName equals entityName are kept. Example: "ContaMov" returns
            // just the ContaMov entry and drops composed types.
            var lstMetadatos = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa." + entityName, false, true);
            return allComposition ? lstMetadatos : lstMetadatos.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Retorna as informações de segurança do domínio BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa no metodo de web api e domainservice
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            // Fixed triple: the assembly namespace, the service route prefix, and a route pattern
            // with an ActionName placeholder.
            return new String[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa", "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa/ActionName" };
        }

		/// <summary>
        /// Retorna entidades sem hierarquia
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            // This service has no local entities, so the call always fails.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

		/// <summary>
        /// Serviço para processar o template no servidor do relatorio.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // The zip holds the report template resolved by ReportExport, plus the report and
            // domain assemblies from ~/bin. The client receives it as one Base64 string.
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(lZip.GetZipBytes());
        }

		/// <summary>
        /// Serviço para processar o DataSource do relatorio no servidor.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            // Same two assemblies as GetTemplateReport, without a template file.
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Retorna informação de quantidade de registros de um domínio.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // Delegates the domainNames string unchanged to DomainHelper.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retorna o dicionário de valores para a combo.
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // Returns the key/value pairs DomainHelper gives for the named domain, used to fill a
            // combo box.
            return DomainHelper.GetDomainValues(domainName);
        }

		        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetAllLookUpFilial")]
        [HttpGet]
        public IQueryable<LookUpFilial> GetAllLookUpFilial()
        {
            // The lookup is returned as IQueryable, so further filtering can still be composed on
            // it.
            return repository.Context.GetAllLookUpFilial();
        }

        /// <summary>
        /// Filtered branch lookup: jEntitySearch is parsed into an EntitySearch and sent along with
        /// the property name being looked up.
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetLookUpFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Invalid JSON in jEntitySearch fails inside ParseFromJEntitySearch before the domain
            // context is reached.
            return repository.Context.GetLookUpFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }


        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetAllLookUpFilialDestino")]
        [HttpGet]
        public IQueryable<LookUpFilialDestino> GetAllLookUpFilialDestino()
        {
            return repository.Context.GetAllLookUpFilialDestino();
        }

        /// <summary>
        /// Same pattern as the branch lookup, but for the destination branch list.
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetLookUpFilialDestinoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFilialDestino> GetLookUpFilialDestinoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpFilialDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }


        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetAllLookUpFinContaCorrente")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrente> GetAllLookUpFinContaCorrente()
        {
            return repository.Context.GetAllLookUpFinContaCorrente();
        }

        /// <summary>
        /// Filtered lookup of current accounts, using the parsed search plus the requested property
        /// name.
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetLookUpFinContaCorrenteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrente> GetLookUpFinContaCorrenteByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaCorrenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }


        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetAllLookUpFinContaCorrenteDestino")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrenteDestino> GetAllLookUpFinContaCorrenteDestino()
        {
            return repository.Context.GetAllLookUpFinContaCorrenteDestino();
        }

        /// <summary>
        /// Destination counterpart of the current-account lookup; parsing and delegation match the
        /// other ByEntitySearch lookups.
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetLookUpFinContaCorrenteDestinoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinContaCorrenteDestino> GetLookUpFinContaCorrenteDestinoByEntitySearch(String propertyName, String jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaCorrenteDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }


        /// <summary>
        /// Retorna a lista de MetaDados com base na entidade referente a entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// Parâmetro adicionalProperties são propriedades adicionais que deseja que sejam retornadas e que não são encontradas na entityType da namespace BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa.
        ///     O formato esperado dentro do parametro adicionalProperties é [{"name":"...", "caption":"...", "dataType":"...", "lenght":5, "displayFormat":"..."}, ...)]
        ///     onde name é o nome e caption a legenda como deseja que fique na tela.
        /// Parâmetro parentDataPath é propriedade base que deseja que o path de todas propriedades tenha de prefixo.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Metadata request forwarded as received; parentDataPath is the prefix placed on every
            // returned property path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetContaMov")]
        [HttpGet]
        public IQueryable<ContaMov> GetContaMov()
        {
            // Wrapped with AsQueryable so the Breeze controller can apply client query options on
            // top of the result.
            return repository.Context.GetContaMov().AsQueryable();
        }

        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetContaMovNoAssociations")]
        [HttpGet]
        public IQueryable<ContaMov> GetContaMovNoAssociations()
        {
            // Same as GetContaMov, but through the context method that leaves associations out.
            return repository.Context.GetContaMovNoAssociations().AsQueryable();
        }


        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa de acordo com o filtro/ordenação passado
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetContaMovByEntitySearch")]
        [HttpGet]
        public IQueryable<ContaMov> GetContaMovByEntitySearch(String jEntitySearch)
        {
            // The search string is parsed against the ContaMov type and also passed raw, so the
            // context receives both forms.
            return repository.Context.GetContaMovByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch), jEntitySearch).AsQueryable();
        }

        
        /// <summary>
        /// Retorna os registros da entidade/serviço BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa de acordo com o filtro/ordenação passado
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetContaMovByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ContaMov> GetContaMovByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Same filtering as GetContaMovByEntitySearch, through the variant that leaves
            // associations out.
            return repository.Context.GetContaMovByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch), jEntitySearch).AsQueryable();
        }


        /// <summary>
        /// Serviço para exportar para Excel o transfer object ContaMov
        /// </summary>
        [Route("GetContaMovToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        public String GetContaMovToExcel(String[] parameters)
        {
            // Expected order: [0] the filter expression that drives the query, [1] the translated
            // filter text written into the export, [2] the column mapping. A shorter array throws
            // here.
            var _jqueryExpression = parameters[0];
            var _jEntitySearch = parameters[1];
            var _mappingConfiguration = parameters[2];

            var lMapping = _mappingConfiguration.ConvertToDictionary();
            var _filterExp = EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), _jqueryExpression);
            // The fixed four-key ordering gives exported rows a stable order across calls.
            var lEntities = repository.Context.GetContaMovByEntitySearchNoAssociations(_filterExp, _jqueryExpression).AsQueryable().OrderBy("IdContaMov asc, IdTipoValor asc, IdDocumentoTipoOrigem asc, IdDocumentoTipoDestino asc");
            var lstMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", false, false);

            // An empty mapping leaves the metadata as it is. Otherwise a property is shown only if
            // the mapping has its name, its caption is replaced when the mapped value is
            // non-empty, and its column position is the key's index in the mapping. Example:
            // {IdContaMov:"Conta", Historico:""} shows IdContaMov as "Conta" at 0 and Historico
            // with its own caption at 1, and hides the rest at -1.
            if (lMapping.Count > 0)
            {
                foreach (var p in lstMetadata[0].Properties)
                {
                    p.IsBrowsable = lMapping.ContainsKey(p.Name);
                    if (p.IsBrowsable && !lMapping[p.Name].IsNullOrEmpty())
                        p.Caption = lMapping[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(lMapping.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Count() runs the query to get the row total, which is then multiplied by the visible
            // columns. Example: 100,000 rows × 25 columns = 2,500,000, which is not below
            // 2,300,000, so the paginated exporter is used. Its returned string comes from that
            // exporter rather than from Base64 encoding here.
            if (lEntities.Count() * lstMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = lEntities, 
                                                                                                                                                              Metadata = lstMetadata.First(), 
                                                                                                                                                              JExpressionTranslated = _jEntitySearch } }));
            else
                return ExcelExportPagination<ContaMov>.CreateExcelDocumentFileMapPath("ContaMov", new ExcelExportPagination<ContaMov>.EntitiesToExport[] { new ExcelExportPagination<ContaMov>.EntitiesToExport() { Entities = lEntities, 
                                                                                                                                                              Metadata = lstMetadata.First(), 
                                                                                                                                                              JExpressionTranslated = _jEntitySearch } });
        }

        /// <summary>
        /// Serviço para exportar para Report/Excel o transfer object ContaMov
        /// </summary>
        [Route("GetContaMovToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        public String GetContaMovToReportXml(String[] parameters)
        {
            // Six positional values are expected: report name, filter expression, translated
            // filter text, column mapping, service bus URL, and a media flag. A shorter array
            // throws.
            var _reportName = parameters[0];
            var _jqueryExpression = parameters[1];
            var _jEntitySearch = parameters[2];
            var _mappingConfiguration = parameters[3];
            var _serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case, and treats null as false.
            // Any other text throws.
            var _hasMedia = Convert.ToBoolean(parameters[5]);

            var lMapping = _mappingConfiguration.ConvertToDictionary();
            var _filterExp = EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), _jqueryExpression);
            var lEntities = repository.Context.GetContaMovByEntitySearchNoAssociations(_filterExp, _jqueryExpression);
            var lstMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa.ContaMov", true, false);

            // Same column mapping rules as in GetContaMovToExcel, applied to the metadata that
            // goes into the report.
            if (lMapping.Count > 0)
            {
                foreach (var p in lstMetadata[0].Properties)
                {
                    p.IsBrowsable = lMapping.ContainsKey(p.Name);
                    if (p.IsBrowsable && !lMapping[p.Name].IsNullOrEmpty())
                        p.Caption = lMapping[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(lMapping.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The generated .trdx definition names a data-source class and its GetContaMov method,
            // plus the filter strings. The two assemblies are zipped with it so the client has
            // that data source available.
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddStringContent(_reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() { ReportName = _reportName
                                                                                                                           ,Metadata = lstMetadata.First()
                                                                                                                           ,DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports"
                                                                                                                           ,DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.DepositoTransferenciaCaixaDataSource"
                                                                                                                           ,DataSourceObject = "GetContaMov"
                                                                                                                           ,JExpressionTranslated= _jEntitySearch
                                                                                                                           ,JQueryExpression = _jqueryExpression
                                                                                                                           ,ServiceBusUrl = _serviceBusUrl
                                                                                                                           ,HasMedia = _hasMedia }));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Consulta para gerar os registros de exemplo para a tela de layout de grids.
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("GetSampleContaMov")]
        [HttpGet]
        public IQueryable<ContaMov> GetSampleContaMov(String details)
        {
            // A null search and an empty expression apply no filter; the first 100 rows are
            // materialized for the grid layout preview.
            var lEntities = repository.Context.GetContaMovByEntitySearchNoAssociations((String)null, "").Take(100).ToList();
            return lEntities.AsQueryable();
        }

		/// <summary>
        /// Serviço que efetua a gravação das alterações recebidas do client
        /// </summary>
        [BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaControllerAuthorize()]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository. The context is then
            // disposed, so any later repository use on this instance would reach a disposed
            // context.
            var lResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return lResult;
        }
    }
}
