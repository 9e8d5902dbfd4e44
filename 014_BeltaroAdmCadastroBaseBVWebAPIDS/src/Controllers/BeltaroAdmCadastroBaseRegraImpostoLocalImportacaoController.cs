/*
 * Serves, as an authorized Web API controller with Breeze support, the data service for tax rules
 * being imported. It reads rules from the administrative module and maps them to LcfImpostoRegra,
 * answers queries and lookups over LcfImpostoRegra, DadosImport and Regra_LISTA, and builds Excel
 * files and report packages from filtered results. Almost every endpoint goes through the lazily
 * created repository: its Context runs queries, supplies entity metadata and the lookup sets, and
 * SaveChanges commits a Breeze save bundle through the repository itself. The export endpoints
 * follow one flow: parse the JSON filter, query without associations, load the metadata, limit and
 * reorder its columns to the ones the caller sent, then either return base64 content or hand the
 * work to a paginated exporter. The report and template endpoints zip their content with two
 * assemblies from the site's bin folder and return the archive as base64.
 */
namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Reflection;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Adm.CadastroBase.BV;
    using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    /// <summary>
    /// Controller que disponibiliza os serviços do dataservice RegraImpostoLocalImportacao
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseRegraImpostoLocalImportacao")]
    [BreezeController]
    [ODataBasicAuthenticationFilter()]
    public class BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoController : ApiController {

        /// <summary>
        /// Upper bound on rows times visible columns for a single in-memory Excel file. At or above
        /// it, the export methods switch to the paginated exporter. For example, 50,000 rows with
        /// 40 visible columns give 2,000,000 cells and stay on the simple path, while 60,000 rows
        /// with the same columns give 2,400,000 and take the paginated one.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the repository property. It stays null until the first access to that
        /// property and is then reused for the life of this controller instance.
        /// </summary>
        private DataServiceRepository<RegraImpostoLocalImportacaoDomainService> _repository = null;
        
        /// <summary>
        /// Retorna o id  do usuario logado no beltaro
        /// </summary>
        [Route("GetIdBeltaroUsuario")]
        [HttpGet]
         [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public int GetIdBeltaroUsuario () {

            // The id is read through the named connection string. A null result becomes 0, so
            // callers receive 0 whenever no id is available for the current user.
            return new SecurityHelper().GetCurrentIdBeltaro("connBeltaroAdministrativo") ?? 0;

        }


        /// <summary>
        /// Busca regras de imposto para importação com base no id do Beltaro do erp   
        /// </summary>
        [Route("BuscarRegrasDeImpostoAImportar")]
        [HttpGet]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public List<LcfImpostoRegra> BuscarRegrasDeImpostoAImportar(int idBeltaro) {

            // Stays null unless at least one rule is found, so callers get null rather than an
            // empty list when nothing matches idBeltaro.
            List<LcfImpostoRegra> regras = null;
            // The rule business object is built over a new administrative context on every call.
            // It shares nothing with the repository property used by the other endpoints.
            Beltaro.Administrativo.BM.Rules.Impostos.RegraImposto regraImposto = new Administrativo.BM.Rules.Impostos.RegraImposto(new Beltaro.Administrativo.BM.BeltaroAdministrativo());
            // Source rows for the given idBeltaro come from the administrative module. The check
            // below treats a null result and an empty list the same way.
            List<Administrativo.BM.LCF_IMPOSTO_REGRA> regrasBeltaro = regraImposto.BuscaRegrasDeImpostoByIdBeltaroToImport(idBeltaro);

            // Only a non-null, non-empty source list leads to allocating the result list and
            // mapping its rows.
            if (regrasBeltaro != null && regrasBeltaro.Count() > 0) {
                regras = new List<LcfImpostoRegra>();

                LcfImpostoRegra regra = null;

                #region Estrutura objeto regra

                // One LcfImpostoRegra is produced per source row, in the order the source list
                // returns them. Duplicates in the source are kept as separate entries.
                foreach (Administrativo.BM.LCF_IMPOSTO_REGRA r in regrasBeltaro) {
                    // Scalar columns are copied directly. Each value read from a related entity
                    // (CFOP, tax, origin, operation, country, regime, purpose, formula,
                    // municipality, state) falls back to string.Empty when the relation is null,
                    // and IdCfop becomes null instead. Importar is always set to false, so every
                    // mapped rule reaches the client unselected.
                    regra = new LcfImpostoRegra {
                        AliquotaImposto = r.ALIQUOTA_IMPOSTO,
                        CodCfop = r.LCF_CODIGO_FISCAL_OPERACAO != null ? r.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP : string.Empty,
                        CodClassifFiscalFinal = r.COD_CLASSIF_FISCAL_FINAL,
                        CodClassifFiscalInicial = r.COD_CLASSIF_FISCAL_INICIAL,
                        CodImposto = r.LCF_IMPOSTO != null ? r.LCF_IMPOSTO.COD_IMPOSTO : string.Empty,
                        IdImpostoRegra = r.ID_IMPOSTO_REGRA,
                        CodOrigemMercadoria = r.LCF_ORIGEM_MERCADORIA != null ? r.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA : string.Empty,
                        DescImpostoRegra = r.DESC_IMPOSTO_REGRA,
                        DescOperacao = r.LCF_OPERACAO != null ? r.LCF_OPERACAO.DESC_OPERACAO : string.Empty,
                        DescPais = r.GEO_PAIS != null ? r.GEO_PAIS.DESC_PAIS : string.Empty,
                        IdCfop = r.LCF_CODIGO_FISCAL_OPERACAO == null ? (short?)null : r.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP,
                        Importar = false,
                        CodRegimeTributacao = r.LCF_REGIME_TRIBUTARIO != null ? r.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO : string.Empty,
                        CodRegTribNfe = r.LCF_REGIME_TRIBUTARIO != null ? r.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO : string.Empty,
                        DescFinalidade = r.LCF_FINALIDADE != null ? r.LCF_FINALIDADE.DESC_FINALIDADE : string.Empty,
                        DescFormula = r.LCF_FORMULA != null ? r.LCF_FORMULA.DESC_FORMULA : string.Empty,
                        IdFormula = r.ID_FORMULA,
                        LxIncidencia = r.LX_INCIDENCIA,
                        LxFormulaImposto = r.LX_FORMULA_IMPOSTO,
                        LxIndicadorPresenca = r.LX_INDICADOR_PRESENCA,
                        Pontuacao = r.PONTUACAO,
                        PorcDiferimento = r.PORC_DIFERIMENTO,
                        PorcMargemAgregada = r.PORC_MARGEM_AGREGADA,
                        PorcPagamento = r.PORC_PAGAMENTO,
                        PorcReducaoBase = r.PORC_REDUCAO_BASE,
                        PorcRecuperacao = r.PORC_RECUPERACAO,
                        PorcRetencao = r.PORC_RETENCAO,
                        SiglaMunicipio = r.GEO_MUNICIPIO != null ? r.GEO_MUNICIPIO.SIGLA_MUNICIPIO : string.Empty,
                        IdBeltaroLocal = r.ID_BELTARO_LOCAL,
                        IndicaOperacaoInterestadual = r.INDICA_OPERACAO_INTERESTADUAL,
                        SiglaUf = r.GEO_UNIDADE_FEDERACAO != null ? r.GEO_UNIDADE_FEDERACAO.SIGLA_UF : string.Empty,
                        IndicaConsumoFinal = r.INDICA_CONSUMO_FINAL,
                        VigenciaAte = r.VIGENCIA_ATE,
                        VigenciaDe = r.VIGENCIA_DE,
                        ValorAliquota = r.VALOR_ALIQUOTA,
                        IndicaListaNcm = r.INDICA_LISTA_NCM
                    };

                    regras.Add(regra);
                }

                #endregion

            }

            // Either null or a list with exactly one entry per source rule.
            return regras;

        }

        /// <summary>
        /// Cria uma instancia de Objeto utilizada para acessar os dados.
        /// </summary>
        private DataServiceRepository<RegraImpostoLocalImportacaoDomainService> repository {
            get {
                // Lazy creation: the repository is built on the first access to this property.
                // Endpoints that never touch it, such as GetSecurityInfo, GetDomainsInfo or
                // GetDomainValues, never create a data context.
                if (_repository == null) {
                    // The three types passed here are the entity types this data service handles:
                    // DadosImport, LcfImpostoRegra and Regra_LISTA. The query, export and sample
                    // endpoints below work on these same types.
                    _repository = new DataServiceRepository<RegraImpostoLocalImportacaoDomainService>(new Type[]{typeof(DadosImport), typeof(LcfImpostoRegra), typeof(Regra_LISTA)});
                    // IsSecure is set once, at creation. Every later call through this property
                    // therefore sees a context with it already enabled.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        
        /// <summary>
        /// Construtor da classe
        /// </summary>
        public BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoController() {
        }
        
        /// <summary>
        /// Retorna as informações dos assemblies utilizados no dataservice.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Returns an anonymous object holding three assembly full names. Reading the model
            // name goes through the repository property, so this call creates the repository if it
            // does not exist yet.
            return new {
                controller = this.GetType().Assembly.FullName,
                domainService = typeof(RegraImpostoLocalImportacaoDomainService).Assembly.FullName,
                model = repository.Context.GetModelAssemblyName()
            };
        }
        
        /// <summary>
        /// Retorna a lista de classes que possui implementação de lógica no cliente.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            // Forwards to the context. erp defaults to false when the query string leaves it out,
            // and the same default applies to the GetClientService and GetClientFactory endpoints
            // below.
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }
        
        /// <summary>
        /// Retorna o nome da classe de serviço implementada no cliente.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }
        
        /// <summary>
        /// Retorna o nome da classe de serviço implementada no cliente.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            // Passes entityName and erp unchanged to the context, as GetClientFactoryCustomEvents
            // does below; the context decides the returned names.
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }
        
        /// <summary>
        /// Retorna o nome da classe de serviço implementada no cliente.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }
        
        /// <summary>
        /// Retorna o json de mapemaneto entidades do assembly filtrado por entityName.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The full type name is built by prefixing this module's namespace. For example,
            // entityName "LcfImpostoRegra" asks for
            // "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", while the
            // default empty entityName yields a name ending in a dot.
            var list = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", entityName), false, true);
          
            // By default, only entries whose ClassName equals entityName are kept. With the empty
            // default, that means only entries with an empty ClassName. With allComposition true,
            // every entry the context returned is sent unfiltered.
            if (!allComposition) return list.Where(e => e.ClassName == entityName).ToList();
          
            return list;
        }
        
        /// <summary>
        /// Retorna as informações de segurança programática da controller.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // Returns three fixed strings: the module namespace, the route prefix, and a pattern
            // formed from the route prefix and "ActionName". No repository is created.
            return new[] {"Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseRegraImpostoLocalImportacao", "BeltaroAdmCadastroBaseRegraImpostoLocalImportacao/ActionName"};
        }
        
        /// <summary>
        /// Controir que cria e retorna os serviços locais.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities() {
            // This endpoint always throws, so every call to GetEntities ends in an error response
            // carrying this message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        /// <summary>
        /// Controir que cria e retorna os arquivos de relatório dentro do diretório passado como parametro (retorna em base64).
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            // The archive holds the report template resolved by ReportExport from reportPath, plus
            // the two assemblies added below.
            var beltaroZip = new BeltaroZip();
          
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath resolves the virtual bin path against the running site. It depends on
            // HttpContext.Current, so this code has to run within an ASP.NET request.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            
            // The zip bytes are returned as a base64 string, which the client has to decode before
            // opening the archive.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        /// <summary>
        /// Controir que cria e retorna os arquivos de datasource de relatório (retorna em base64).
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            // Builds the same package as GetTemplateReport minus the template: only the two
            // assemblies from bin, encoded as base64.
            var beltaroZip = new BeltaroZip();
          
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
          
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        /// <summary>
        /// Controir que cria e retorna a descrição dos domínios caso eles existam (retorna um array de string em base64).
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            // Forwards domainNames unchanged to DomainHelper; no repository or data context is
            // involved.
            return Beltaro.Adm.CadastroBase.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }
        
        /// <summary>
        /// Controir que cria e retorna o conteúdo de um domínio (Formato: Name/Value).
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            // Returns the name-to-value map that DomainHelper builds for domainName, without
            // touching the repository.
            return Beltaro.Adm.CadastroBase.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpGeoMunicipio
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpGeoMunicipio")]
        [HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio() {
             // Lookup endpoints come in pairs per related table. The GetAll method returns the
             // whole lookup set from the context, and the matching ByEntitySearch method filters
             // it with a parsed search.
             return repository.Context.GetAllLookUpGeoMunicipio();
        }
        /// <summary>
        /// Método utilizado para GetLookUpGeoMunicipio
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpGeoMunicipioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string jEntitySearch) {
            // The search JSON is parsed without an entity type here, unlike the main entity
            // queries further down. propertyName goes to the context together with the parsed
            // search.
            return repository.Context.GetLookUpGeoMunicipioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpGeoPais
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpGeoPais")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais() {
             return repository.Context.GetAllLookUpGeoPais();
        }
        /// <summary>
        /// Método utilizado para GetLookUpGeoPais
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpGeoUnidadeFederacao")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() {
             return repository.Context.GetAllLookUpGeoUnidadeFederacao();
        }
        /// <summary>
        /// Método utilizado para GetLookUpGeoUnidadeFederacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfCodigoFiscalOperacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfCodigoFiscalOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao() {
             return repository.Context.GetAllLookUpLcfCodigoFiscalOperacao();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfCodigoFiscalOperacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfFinalidade
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade() {
             return repository.Context.GetAllLookUpLcfFinalidade();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfFinalidade
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfFormula
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfFormula")]
        [HttpGet]
        public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula() {
             return repository.Context.GetAllLookUpLcfFormula();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfFormula
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfFormulaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfFormulaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfImposto
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto() {
             return repository.Context.GetAllLookUpLcfImposto();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfImposto
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfOperacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfOperacao")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao() {
             return repository.Context.GetAllLookUpLcfOperacao();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfOperacao
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfOrigemMercadoria
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfOrigemMercadoria")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria() {
             return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfOrigemMercadoria
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpLcfRegimeTributario
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpLcfRegimeTributario")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetAllLookUpLcfRegimeTributario() {
             return repository.Context.GetAllLookUpLcfRegimeTributario();
        }
        /// <summary>
        /// Método utilizado para GetLookUpLcfRegimeTributario
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpLcfRegimeTributarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributarioByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfRegimeTributarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Método utilizado para GetAllLookUpTbcGrupoEconomico
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
             return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
        /// <summary>
        /// Método utilizado para GetLookUpTbcGrupoEconomico
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch) {
            // The last lookup pair follows the same pattern as the geographic and fiscal lookups
            // above.
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch));
        }
        /// <summary>
        /// Retorna uma lista com os dados do tipo BmMetaDataProperty com as informações das entidades expostas na DomainService
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            // Returns property metadata for entityName, with parentDataPath passed through to the
            // context unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        /// <summary>
        /// Método utilizado para GetLcfImpostoRegra
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra() {
             // Returns the context query as IQueryable. The Breeze controller attribute can then
             // apply client query options to it before it runs.
             return repository.Context.GetLcfImpostoRegra();
        }
        
        /// <summary>
        /// Método utilizado para GetLcfImpostoRegraNoAssociations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLcfImpostoRegraNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations() {
             // Variant that asks the context for the entities without their associations.
             return repository.Context.GetLcfImpostoRegraNoAssociations();
        }
        
        /// <summary>
        /// Método utilizado para GetLcfImpostoRegra By EntitySearch
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLcfImpostoRegraByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(string jEntitySearch) {
            // The JSON search is parsed against LcfImpostoRegra's type, and the raw string is
            // passed along too, so the context receives both the parsed condition and its source
            // text.
            return repository.Context.GetLcfImpostoRegraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Método utilizado para GetLcfImpostoRegra By EntitySearch No Associations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetLcfImpostoRegraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(string jEntitySearch) {
            // Same as above but without associations. The Excel export and the report export reuse
            // this query with the same arguments.
            return repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch), jEntitySearch);
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetLcfImpostoRegraToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetLcfImpostoRegraToExcel(string[] parameters) {
            // parameters must hold at least three entries in this order: filter JSON, translated
            // filter text, and the visible-properties text. A shorter array makes this indexing
            // throw.
            var whereExpression = parameters[0];
            var expressionTranslated = parameters[1];
            var propertiesVisible = parameters[2];
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), whereExpression);
            // The query runs without associations and is ordered by IdImpostoRegra ascending
            // through a dynamic OrderBy string, so sheet rows follow the rule id.
            var listLcfImpostoRegra = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(whereCondition, whereExpression).OrderBy("IdImpostoRegra asc");
            // Loads the metadata for LcfImpostoRegra. Its first entry is the one whose Properties
            // are edited below and then passed to the exporter.
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "LcfImpostoRegra"));
            // When the caller sends no visible properties, the metadata is used as returned,
            // keeping its own visibility, captions and order.
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    // Only properties named in the dictionary stay visible; every other property
                    // is hidden from the export.
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    // A non-empty dictionary value replaces the caption. An empty value keeps the
                    // metadata caption but still makes the column visible.
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];                    
                    // Column order follows the dictionary's key order. With keys [IdImpostoRegra,
                    // DescImpostoRegra], IdImpostoRegra gets Order 0 and DescImpostoRegra gets
                    // Order 1, while any property absent from the dictionary gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // The size test below counts rows with a separate query, multiplies by the number of
            // visible columns, and compares the product with maxObjectExcelReturned. The query is
            // then enumerated again by whichever exporter runs.
            string reportPath;
            
            // excel simples
            if((listLcfImpostoRegra.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) {
                // Small result: the exporter builds the whole workbook in memory, and its bytes
                // are returned as base64.
                reportPath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                    Entities = listLcfImpostoRegra, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                }));
            } else { // excel com paginação por arquivo
                // Large result: the paginated exporter receives the same query and metadata plus
                // the entity name. Its returned string is passed back to the client without base64
                // encoding in this method.
                reportPath = ExcelExportPagination<LcfImpostoRegra>.CreateExcelDocumentFileMapPath("LcfImpostoRegra", new ExcelExportPagination<LcfImpostoRegra>.EntitiesToExport {
                    Entities = listLcfImpostoRegra, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                });
            }
            
            // Depending on the branch taken, the string is either base64 workbook content or the
            // value returned by the paginated exporter.
            return reportPath;
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetLcfImpostoRegraToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetLcfImpostoRegraToReportXml(string[] parameters) {
            // parameters must hold at least six entries in this order: report name, filter JSON,
            // translated filter, visible-properties text, service bus URL, and a boolean text for
            // media.
            var reportName = parameters[0];
            var whereExpression = parameters[1];
            var expressionTranslated = parameters[2];
            var propertiesVisible = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and treats null as
            // false. Any other text throws a FormatException before any query is built.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), whereExpression);
            var listLcfImpostoRegra = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(whereCondition, whereExpression);
            // cria o xml do relatório
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "LcfImpostoRegra"), true);
            // Applies the same visibility, caption and order rules as the Excel export, here to
            // metadata fetched with the extra true argument.
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];  
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // The report package is zipped in memory and holds a generated .trdx definition plus
            // the two bin assemblies.
            var zipReport = new BeltaroZip();
            
            // The definition is stored under reportName plus ".trdx". It names the data source
            // class in the Reports assembly with member GetLcfImpostoRegra, and the filter JSON,
            // its translated text, the service bus URL and the media flag are handed to the
            // generator.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName, 
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalImportacaoDataSource",
                DataSourceObject = "GetLcfImpostoRegra",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = whereExpression, 
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            
            // The assemblies are added after the definition; both are resolved from this site's
            // bin folder through HttpContext.Current.
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
    
            // Returns the whole archive, definition and assemblies together, as one base64 string.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
        
        /// <summary>
        /// Método utilizado para GetSampleLcfImpostoRegra
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetSampleLcfImpostoRegra")]
        [HttpGet]
        public IQueryable<LcfImpostoRegra> GetSampleLcfImpostoRegra(string details) {
            // Sample data comes from the no-associations query with a null condition and empty
            // search text. It is cut to the first 100 rows and materialized before returning.
            var listResult = repository.Context.GetLcfImpostoRegraByEntitySearchNoAssociations(null, "").Take(100).ToList();
            
            // AsQueryable wraps an in-memory list, so any further query options run in memory
            // rather than against the data source.
            return listResult.AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetDadosImport
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetDadosImport")]
        [HttpGet]
        public IQueryable<DadosImport> GetDadosImport() {
             // The context result is wrapped with AsQueryable, so it is exposed as IQueryable
             // whatever collection type the context returns.
             return repository.Context.GetDadosImport().AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetDadosImportNoAssociations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetDadosImportNoAssociations")]
        [HttpGet]
        public IQueryable<DadosImport> GetDadosImportNoAssociations() {
             return repository.Context.GetDadosImportNoAssociations().AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetDadosImport By EntitySearch
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetDadosImportByEntitySearch")]
        [HttpGet]
        public IQueryable<DadosImport> GetDadosImportByEntitySearch(string jEntitySearch) {
            // Uses the same parse-then-pass pattern as GetLcfImpostoRegraByEntitySearch, with
            // DadosImport as the target type for parsing.
            return repository.Context.GetDadosImportByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(DadosImport), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetDadosImport By EntitySearch No Associations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetDadosImportByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<DadosImport> GetDadosImportByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetDadosImportByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(DadosImport), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetDadosImportToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetDadosImportToExcel(string[] parameters) {
            // Uses the same three-entry parameter layout as GetLcfImpostoRegraToExcel; missing
            // entries make the indexing throw.
            var whereExpression = parameters[0];
            var expressionTranslated = parameters[1];
            var propertiesVisible = parameters[2];
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(DadosImport), whereExpression);
            // DadosImport rows are sorted by ID_BeltaroFrom ascending, so the sheet order follows
            // that column.
            var listDadosImport = repository.Context.GetDadosImportByEntitySearchNoAssociations(whereCondition, whereExpression).AsQueryable().OrderBy("ID_BeltaroFrom asc");
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "DadosImport"));
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];                    
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // Applies the same cell threshold as the LcfImpostoRegra export. For example, 100,000
            // rows with 20 visible columns give 2,000,000 cells and take the single-file path.
            string reportPath;
            
            // excel simples
            if((listDadosImport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) {
                reportPath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                    Entities = listDadosImport, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                }));
            } else { // excel com paginação por arquivo
                // The paginated path is keyed by the "DadosImport" name, and its result is
                // returned as is.
                reportPath = ExcelExportPagination<DadosImport>.CreateExcelDocumentFileMapPath("DadosImport", new ExcelExportPagination<DadosImport>.EntitiesToExport {
                    Entities = listDadosImport, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                });
            }
            
            return reportPath;
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetDadosImportToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetDadosImportToReportXml(string[] parameters) {
            // Uses the same six-entry layout as GetLcfImpostoRegraToReportXml, including the
            // boolean parse of the last entry.
            var reportName = parameters[0];
            var whereExpression = parameters[1];
            var expressionTranslated = parameters[2];
            var propertiesVisible = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(DadosImport), whereExpression);
            var listDadosImport = repository.Context.GetDadosImportByEntitySearchNoAssociations(whereCondition, whereExpression);
            // cria o xml do relatório
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "DadosImport"), true);
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];  
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            var zipReport = new BeltaroZip();
            
            // The data source member is GetDadosImport; otherwise the definition is built just as
            // for LcfImpostoRegra.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName, 
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalImportacaoDataSource",
                DataSourceObject = "GetDadosImport",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = whereExpression, 
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
    
            // Returns the definition and both assemblies zipped and encoded as base64.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
        
        /// <summary>
        /// Método utilizado para GetSampleDadosImport
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetSampleDadosImport")]
        [HttpGet]
        public IQueryable<DadosImport> GetSampleDadosImport(string details) {
            // Returns at most 100 DadosImport rows, with no filter, materialized before being
            // wrapped as IQueryable.
            var listResult = repository.Context.GetDadosImportByEntitySearchNoAssociations(null, "").Take(100).ToList();
            
            return listResult.AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetRegra_LISTA
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetRegra_LISTA")]
        [HttpGet]
        public IQueryable<Regra_LISTA> GetRegra_LISTA() {
             // Like GetDadosImport, wraps the context result with AsQueryable.
             return repository.Context.GetRegra_LISTA().AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetRegra_LISTANoAssociations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetRegra_LISTANoAssociations")]
        [HttpGet]
        public IQueryable<Regra_LISTA> GetRegra_LISTANoAssociations() {
             return repository.Context.GetRegra_LISTANoAssociations().AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetRegra_LISTA By EntitySearch
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetRegra_LISTAByEntitySearch")]
        [HttpGet]
        public IQueryable<Regra_LISTA> GetRegra_LISTAByEntitySearch(string jEntitySearch) {
            // The Regra_LISTA search is parsed against its own type, and the raw JSON is passed
            // alongside.
            return repository.Context.GetRegra_LISTAByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Regra_LISTA), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para GetRegra_LISTA By EntitySearch No Associations
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetRegra_LISTAByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Regra_LISTA> GetRegra_LISTAByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetRegra_LISTAByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Regra_LISTA), jEntitySearch), jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetRegra_LISTAToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetRegra_LISTAToExcel(string[] parameters) {
            // Uses the same three-entry parameter layout as the other Excel exports.
            var whereExpression = parameters[0];
            var expressionTranslated = parameters[1];
            var propertiesVisible = parameters[2];
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(Regra_LISTA), whereExpression);
            // Rows are sorted by ID_ImpostoRegra ascending before counting and export.
            var listRegra_LISTA = repository.Context.GetRegra_LISTAByEntitySearchNoAssociations(whereCondition, whereExpression).AsQueryable().OrderBy("ID_ImpostoRegra asc");
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "Regra_LISTA"));
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];                    
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // Boundary case: 23,000 rows with 100 visible columns give exactly 2,300,000 cells.
            // That is not below the limit, so the paginated path is taken.
            string reportPath;
            
            // excel simples
            if((listRegra_LISTA.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) {
                reportPath = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                    Entities = listRegra_LISTA, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                }));
            } else { // excel com paginação por arquivo
                // The paginated path is keyed by the "Regra_LISTA" name.
                reportPath = ExcelExportPagination<Regra_LISTA>.CreateExcelDocumentFileMapPath("Regra_LISTA", new ExcelExportPagination<Regra_LISTA>.EntitiesToExport {
                    Entities = listRegra_LISTA, 
                    Metadata = metaData.First(),
                    JExpressionTranslated = expressionTranslated
                });
            }
            
            return reportPath;
        }
        
        /// <summary>
        /// Controller que retornar o conteúdo da listagem dos dados em base 64.
        /// </summary>
        [Route("GetRegra_LISTAToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public string GetRegra_LISTAToReportXml(string[] parameters) {
            // Uses the same six-entry layout as the other report exports.
            var reportName = parameters[0];
            var whereExpression = parameters[1];
            var expressionTranslated = parameters[2];
            var propertiesVisible = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // deserialize
            var dic = propertiesVisible.ConvertToDictionary();
            // Efetua a query sem os dados de details (sem os lookup)
            var whereCondition = EntitySearch.ParseFromJEntitySearch(typeof(Regra_LISTA), whereExpression);
            var listRegra_LISTA = repository.Context.GetRegra_LISTAByEntitySearchNoAssociations(whereCondition, whereExpression);
            // cria o xml do relatório
            var metaData = repository.Context.GetMetaDataObject(string.Format("{0}.{1}", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao", "Regra_LISTA"), true);
            if (dic.Count > 0) {
                // ativa as propriedades existentes na lista, as propriedades do metadada que não constam na lista irão para IsBrowsable falso
                foreach (var prop in metaData[0].Properties) {
                    prop.IsBrowsable = dic.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dic[prop.Name].IsNullOrEmpty()) prop.Caption = dic[prop.Name];  
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            var zipReport = new BeltaroZip();
            
            // The data source member is GetRegra_LISTA; the remaining fields are filled as in the
            // other report exports.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName, 
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.RegraImpostoLocalImportacaoDataSource",
                DataSourceObject = "GetRegra_LISTA",
                JExpressionTranslated = expressionTranslated,
                JQueryExpression = whereExpression, 
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
    
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }
        
        /// <summary>
        /// Método utilizado para GetSampleRegra_LISTA
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("GetSampleRegra_LISTA")]
        [HttpGet]
        public IQueryable<Regra_LISTA> GetSampleRegra_LISTA(string details) {
            // The first 100 Regra_LISTA rows are materialized before details are filled, so
            // FillDetails runs on in-memory entities one by one.
            var listResult = repository.Context.GetRegra_LISTAByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A non-empty details value is split on '-' with empty entries dropped, so "A--B"
            // becomes the view names A and B, and FillDetails loads them for each sampled entity
            // using the repository context. Null or empty details skip this step.
            if (!details.IsNullOrEmpty())
                foreach (var e in listResult)
                    e.FillDetails(repository.Context,viewNames: details.Split(new[] {'-'}, StringSplitOptions.RemoveEmptyEntries));
    
            return listResult.AsQueryable();
        }
        
        /// <summary>
        /// Método utilizado para o envio das alterações realizadas.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize()]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle) {
            // The repository applies the Breeze save bundle and returns the SaveResult holding the
            // saved entities and key mappings.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed as soon as the save finishes, so no later call on this
            // controller instance should use repository.Context.
            repository.Context.Dispose();
            // The result was captured before disposal, so it is still returned intact after the
            // context is gone.
            return result;
            
        }
    }
}
