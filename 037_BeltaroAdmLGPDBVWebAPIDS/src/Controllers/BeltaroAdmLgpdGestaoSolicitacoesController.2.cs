/*
 * Serves maintenance of LGPD masking rules over Web API. The main controller builds a repository
 * over ManutencaoRegraLgpdDomainService on first use and serves Breeze metadata, client-domain
 * lists, queries over EmptyFilterManutencaoLgpd, Excel and report exports, and Breeze saves
 * through it. Two actions bypass that repository and work on the LPD_REGRAS table directly.
 * ObterRegras lists rules filtered by id and status. AlterarRegra updates a rule, flags the rule's
 * temporalidade requests for reprocessing and writes an audit log. The attributed actions are
 * gated by AuthorizeAttribute subclasses that build a "module#controller#controller/action" key
 * and pass it to BeltaroAutorization.CheckAuthorization.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Results;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Authorization keyed to the GestaoSolicitacoes controller name. For action "X" the key
    /// becomes
    /// "Beltaro.Adm.LGPD.BV#BeltaroAdmLgpdGestaoSolicitacoes#BeltaroAdmLgpdGestaoSolicitacoes/X".
    /// </summary>
    public class BeltaroAdmLgpdGestaoSolicitacoesControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // {1} appears twice in the format, so the controller name is both the second segment
            // and the prefix of the action path.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdGestaoSolicitacoes", actionContext.ActionDescriptor.ActionName));
        }
    }
    /// <summary>
    /// Every route of this controller sits under the BeltaroAdmLgpdManutencaoRegraLgpd prefix, and
    /// BreezeController lets Breeze apply client query options to the IQueryable results.
    /// </summary>
    [RoutePrefix("BeltaroAdmLgpdManutencaoRegraLgpd")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdManutencaoRegraLgpdController : ApiController
    {
        /// <summary>
        /// Limit on rows times visible columns in the Excel export. At or above it, the export
        /// switches from the single in-memory file to ExcelExportPagination.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<ManutencaoRegraLgpdDomainService> _repository = null;
        /// <summary>
        /// Built on first access with EmptyFilterManutencaoLgpd registered as its entity type, and
        /// marked secure once. Web API creates a controller per request, so each request gets its
        /// own repository.
        /// </summary>
        private DataServiceRepository<ManutencaoRegraLgpdDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ManutencaoRegraLgpdDomainService>(new Type[] { typeof(EmptyFilterManutencaoLgpd) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #region Verificar Regras Mascaramento
        [HttpGet]
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorize]
        [Route("ObterRegras")]
        public async Task<IHttpActionResult> ObterRegras(int idRegra, int statusRegra)
        {
            var bm = new Beltaro.LGPD.BM.BeltaroLGPD();
            var regras = new List<Beltaro.LGPD.BM.LPD_REGRAS>();
            var listaRegrasResponse = new List<Beltaro.LGPD.BM.LPD_REGRAS>();
            // A positive idRegra narrows the query to that one rule in the database. Zero or a
            // negative value reads the whole table.
            if (idRegra > 0)
                regras = bm.LPD_REGRAS.Where(x => x.ID_REGRAS == idRegra).ToList();
            else
            {
                // Status filtering below runs in memory on these loaded rows, not in SQL.
                regras = bm.LPD_REGRAS.ToList();
            }
            if (regras.Count > 0)
            {
                switch (statusRegra)
                {
                    case 0:
                        regras = regras.Where(x => x.INATIVO == false).ToList();
                        break;
                    case 1:
                        regras = regras.Where(x => x.INATIVO == true).ToList();
                        break;
                }
                foreach (var regra in regras)
                {
                    // Only these nine columns are copied into fresh objects, so the response
                    // carries them and no other property of the loaded entity.
                    listaRegrasResponse.Add(new Beltaro.LGPD.BM.LPD_REGRAS()
                    {
                        ID_REGRAS = regra.ID_REGRAS,
                        DESCRICAO = regra.DESCRICAO,
                        ID_CATALOGO = regra.ID_CATALOGO,
                        CONDICAO = regra.CONDICAO,
                        VALOR = regra.VALOR,
                        ID_OBRIGACAO_LEGAL = regra.ID_OBRIGACAO_LEGAL,
                        QUERY = regra.QUERY,
                        INATIVO = regra.INATIVO,
                        NOME_REGRA = regra.NOME_REGRA
                    });
                }
                return Ok(listaRegrasResponse);
            }
            else
            {
                return NotFound();
            }
        }
        #endregion

        #region AlterarRegra
        [HttpPost]
        [Route("AlterarRegra")]
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorize]
        public IHttpActionResult AlterarRegra(Beltaro.LGPD.BM.LPD_REGRAS regra)
        {
            var bm = new Beltaro.LGPD.BM.BeltaroLGPD();
            var operacionalBm = new Operacional.BM.BeltaroOperacional();
            var financeiroBm = new Financeiro.BM.BeltaroFinanceiro();
            // Read only to fill ID_BELTARO on the log detail row. A null result is stored as 0
            // there.
            var idBeltaro = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo", 2, null);
            // If no rule has this id, FirstOrDefault returns null and the next line throws before
            // anything is written.
            var regraEntity = bm.LPD_REGRAS.Where(x => x.ID_REGRAS == regra.ID_REGRAS).FirstOrDefault();
            // Compared before the stored value is overwritten, so the flag records whether INATIVO
            // actually changed. It picks the wording of the log description.
            bool flagAlterandoStatus = !regraEntity.INATIVO.Equals(regra.INATIVO);
            regraEntity.INATIVO = regra.INATIVO;
            regraEntity.VALOR = regra.VALOR;
            bm.Entry(regraEntity).State = System.Data.Entity.EntityState.Modified;
            // The count of written rows decides below whether an audit log is written at all.
            int result = bm.SaveChanges();

            var queryCriacao = new System.Text.StringBuilder();
            System.Data.SqlClient.SqlParameter[] parametersGenerated = new System.Data.SqlClient.SqlParameter[] { };

            // The rule id is passed as a SQL parameter rather than concatenated into the command
            // text.
            parametersGenerated = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@ID_REGRAS", regra.ID_REGRAS)
            };

            // Marks every temporalidade request tied to this rule for reprocessing. It runs
            // whatever result was and before the transaction scope, so a later failure in the
            // logging does not undo it.
            queryCriacao.AppendLine("UPDATE LX_LPD.LPD_SOLICITACAO_TEMPORALIDADE SET REPROCESSAR = 1 WHERE ID_REGRAS = @ID_REGRAS");
            bm.Database.ExecuteSqlCommand(queryCriacao.ToString(), parametersGenerated);
            try
            {
                // The log header and detail saves run inside this scope. If anything throws before
                // Complete, disposing the scope rolls them back, while the rule save and the
                // REPROCESSAR update stay committed.
                using (var scope = new System.Transactions.TransactionScope())
                {
                    //Recuperar tipo do documento
                    var tipoDocumento = financeiroBm.MVD_DOCUMENTO_TIPO.Where(x => x.SIGLA_DOCUMENTO_TIPO == "RGRLGPD").FirstOrDefault();
                    // If the lookup found no document type with sigla RGRLGPD, tipoDocumento is
                    // null and building the log throws.
                    if (result > 0)
                    {
                        //Registro de log de alteração
                        var logOcorrencia = new Operacional.BM.ADT_LOG_OCORRENCIA
                        {
                            ID_DOCUMENTO = regraEntity.ID_REGRAS,
                            DATA_HORA_LOG = DateTime.Now,
                            ID_DOCUMENTO_TIPO = tipoDocumento.ID_DOCUMENTO_TIPO,
                            ID_FILIAL_PFJ = null,
                            ID_GPECON = null,
                            ID_USUARIO = Operacional.BM.BeltaroOperacional.SecurityHelper.GetCurrentUserId().GetValueOrDefault(),
                            NUMERO_DOCUMENTO = 0,
                            CLASSE = "LPD_REGRAS",
                            LX_TIPO_OCORRENCIA = Convert.ToInt32(Operacional.BM.Domains.LX_TIPO_OCORRENCIA.Manutencao.Value)
                        };
                        // The header is saved on its own first so that its ID_LOG_OCORRENCIA is
                        // filled before the detail row reads it.
                        operacionalBm.ADT_LOG_OCORRENCIA.Add(logOcorrencia);
                        operacionalBm.SaveChanges();

                        //Log de detalhamento
                        var logDetalhe = new Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE
                        {
                            ID_LOG_OCORRENCIA = logOcorrencia.ID_LOG_OCORRENCIA,
                            ID_BELTARO = idBeltaro != null ? idBeltaro.GetValueOrDefault() : 0,
                            LOG_DETALHE = "Gestão de prazos de documentos para anonimização",
                            LOG_DESCRICAO = flagAlterandoStatus ? "Os campos VALOR e INATIVO foram alterados" : "O campo VALOR foi alterado"
                        };
                        // The detail text names VALOR and INATIVO together when the status flag
                        // was set, otherwise VALOR alone.
                        operacionalBm.ADT_LOG_OCORRENCIA_DETALHE.Add(logDetalhe);
                        operacionalBm.SaveChanges();
                    }
                    // Complete is reached even when result is 0, in which case the scope commits
                    // nothing.
                    scope.Complete();
                    return Ok();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the scoped block propagates to the caller after the scope has
                // been disposed without completing.
                throw ex;
            }
        }
        #endregion
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the Web API assembly, the domain-service assembly and the
            // model assembly named by the context. This action carries no authorize attribute.
            return new
            {
                WebAPIAssemblyInfo = this.GetType().Assembly.FullName,
                RepositoryAssemblyInfo = typeof(ManutencaoRegraLgpdDomainService).Assembly.FullName,
                ModelAssemblyInfo = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(Boolean erp = false)
        {
            // The erp flag is handed through unchanged to the context. The same applies to the
            // three client-generation actions below.
            return repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(Boolean erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(String entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // With entityName "EmptyFilterManutencaoLgpd" the lookup name is
            // "Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd". allComposition
            // returns every entry found. Otherwise only entries whose ClassName equals entityName
            // are kept.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd." + entityName, false, true);
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The third entry keeps the literal text "ActionName", whereas the authorize
            // attributes substitute the real action name.
            return new string[] { "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdManutencaoRegraLgpd", "BeltaroAdmLgpdManutencaoRegraLgpd/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Throws on every call, so this service offers no local entity list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the requested report template with the two report assemblies and returns the
            // archive as Base64 text.
            var reportFile = new BeltaroZip();
            reportFile.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));
            return Convert.ToBase64String(reportFile.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without a template file, for clients that only need
            // the data-source assemblies.
            var reportFile = new BeltaroZip();
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));
            return Convert.ToBase64String(reportFile.GetZipBytes());
        }

        #region Domains custom methods

        #region Domain GetDomainsInfo
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }
        #endregion

        #region Domain GetDomainValues
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #endregion

        #region BmMetaData custom methods

        #region BmMetaData Entity GetBmEntityProperties
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #endregion

        #region EmptyFilterManutencaoLgpd custom methods

        #region EmptyFilterManutencaoLgpd EmptyFilterManutencaoLgpd
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("GetEmptyFilterManutencaoLgpd")]
        [HttpGet]
        public IQueryable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpd()
        {
            // Wrapping in AsQueryable lets Breeze compose the client's filter, order and paging
            // onto the returned sequence.
            return repository.Context.GetEmptyFilterManutencaoLgpd().AsQueryable();
        }
        #endregion
        #region EmptyFilterManutencaoLgpd EmptyFilterManutencaoLgpdNoAssociations
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("GetEmptyFilterManutencaoLgpdNoAssociations")]
        [HttpGet]
        public IQueryable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdNoAssociations()
        {
            return repository.Context.GetEmptyFilterManutencaoLgpdNoAssociations().AsQueryable();
        }
        #endregion

        #endregion

        #region EmptyFilterManutencaoLgpd custom methods by EntitySearch

        #region EmptyFilterManutencaoLgpd EmptyFilterManutencaoLgpd by EntitySearch
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("GetEmptyFilterManutencaoLgpdByEntitySearch")]
        [HttpGet]
        public IQueryable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearch(string jEntitySearch)
        {
            // The JSON search text is parsed against EmptyFilterManutencaoLgpd and sent to the
            // context both parsed and raw.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilterManutencaoLgpd), jEntitySearch, false, false, false);
            return repository.Context.GetEmptyFilterManutencaoLgpdByEntitySearch(entitySearch, jEntitySearch).AsQueryable();
        }
        #endregion
        #region EmptyFilterManutencaoLgpd EmptyFilterManutencaoLgpd by EntitySearch NoAssociations
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilterManutencaoLgpd), jEntitySearch, false, false, false);
            return repository.Context.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable();
        }
        #endregion

        #endregion

        #region EmptyFilterManutencaoLgpd GetEmptyFilterManutencaoLgpdToExcel
        [Route("GetEmptyFilterManutencaoLgpdToExcel")]
        [HttpPost]
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        public string GetEmptyFilterManutencaoLgpdToExcel(string[] parameters)
        {
            // Parameters are positional: search JSON, translated query text, then column labels.
            // An array shorter than three throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jQuery = parameters[1];
            var jColumnsLabel = parameters[2];
            var dictionaryColumnLabel = jColumnsLabel.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilterManutencaoLgpd), jEntitySearch, false, false, false);
            // Ordered by ID ascending so exported rows come out in a stable order.
            var entities = repository.Context.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable().OrderBy("ID asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd", false, false);
            // With labels given, only listed properties stay visible. A non-empty label replaces
            // the caption, and the column order follows the position of the property's key. Keys A
            // then B give orders 0 and 1, and every unlisted property gets -1 and is hidden.
            if (dictionaryColumnLabel.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = dictionaryColumnLabel.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryColumnLabel[property.Name].IsNullOrEmpty()) property.Caption = dictionaryColumnLabel[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryColumnLabel.Keys.ToArray(), property.Name) : -1;
                }
            }
            string fileContent;
            // Runs a count query, then multiplies rows by visible columns. 100,000 rows × 20
            // columns = 2,000,000 stays in one in-memory file, while 100,000 × 25 = 2,500,000
            // reaches the limit and takes the paginated builder, whose returned string is passed
            // back unchanged.
            if ((entities.Count() * metaData[0].Properties.Where(p => p.IsBrowsable).Count()) < maxObjectExcelReturned)
                fileContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = (System.Collections.IEnumerable)entities, Metadata = metaData.First(), JExpressionTranslated = jQuery } }));
            else fileContent = ExcelExportPagination<EmptyFilterManutencaoLgpd>.CreateExcelDocumentFileMapPath(
                    "EmptyFilterManutencaoLgpd",
                    new ExcelExportPagination<EmptyFilterManutencaoLgpd>.EntitiesToExport[] {
                        new ExcelExportPagination<EmptyFilterManutencaoLgpd>.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jQuery }
                    }
                );
            return fileContent;
        }
        #endregion

        #region EmptyFilterManutencaoLgpd GetEmptyFilterManutencaoLgpdToReportXml
        [Route("GetEmptyFilterManutencaoLgpdToReportXml")]
        [HttpPost]
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        public string GetEmptyFilterManutencaoLgpdToReportXml(string[] parameters)
        {
            // Parameters are positional: report name, search JSON, translated query, column
            // labels, service-bus address and a media flag. The flag must parse with
            // Convert.ToBoolean, such as "true" or "False", or a FormatException is thrown.
            var reportFile = new BeltaroZip();
            var xmlName = parameters[0];
            var jEntitySearch = parameters[1];
            var jQuery = parameters[2];
            var jColumnsLabel = parameters[3];
            var dictionaryColumnLabel = jColumnsLabel.ConvertToDictionary(",", "[", ":", "]");
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(EmptyFilterManutencaoLgpd), jEntitySearch, false, false, false);
            var entities = repository.Context.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd", true, false);
            if (dictionaryColumnLabel.Count > 0)
            {
                // Same visibility, caption and order rules as the Excel export, applied to the
                // metadata used for the report layout.
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = dictionaryColumnLabel.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dictionaryColumnLabel[property.Name].IsNullOrEmpty()) property.Caption = dictionaryColumnLabel[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryColumnLabel.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The .trdx definition names the data-source class and method and carries the search
            // text and service-bus address. Report rows are fetched when the report runs rather
            // than embedded here.
            reportFile.AddStringContent(xmlName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = xmlName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.LGPD.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.LGPD.BV.Reports.ManutencaoRegraLgpdDataSource",
                DataSourceObject = "GetEmptyFilterManutencaoLgpd",
                JExpressionTranslated = jQuery,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The assemblies holding that data-source class are zipped next to the definition so
            // the client can run the report.
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.Reports.dll"));
            reportFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.LGPD.BV.dll"));
            return Convert.ToBase64String(reportFile.GetZipBytes());
        }
        #endregion

        #region EmptyFilterManutencaoLgpd GetSampleEmptyFilterManutencaoLgpd
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("GetSampleEmptyFilterManutencaoLgpd")]
        [HttpGet]
        public IQueryable<EmptyFilterManutencaoLgpd> GetSampleEmptyFilterManutencaoLgpd(string details)
        {
            // Returns at most the first 100 rows with no search applied, materialised so the
            // context query completes before returning.
            var sampleData = repository.Context.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleData.AsQueryable();
        }
        #endregion

        #region SaveChanges
        [BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The repository's context is disposed right after the save, so this controller
            // instance must not use repository.Context again.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmLgpdManutencaoRegraLgpdFeedController : ODataController
    {
        /// <summary>
        /// Lazily created domain service for the OData feed, marked secure on creation like the
        /// Breeze repository.
        /// </summary>
        private ManutencaoRegraLgpdDomainService _context;
        public ManutencaoRegraLgpdDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ManutencaoRegraLgpdDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

    }
    /// <summary>
    /// Authorization used by the attributed ManutencaoRegraLgpd actions. For action "SaveChanges"
    /// the key is
    /// "Beltaro.Adm.LGPD.BV#BeltaroAdmLgpdManutencaoRegraLgpd#BeltaroAdmLgpdManutencaoRegraLgpd/SaveChanges".
    /// </summary>
    public class BeltaroAdmLgpdManutencaoRegraLgpdControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdManutencaoRegraLgpd", actionContext.ActionDescriptor.ActionName));
        }
    }
}
