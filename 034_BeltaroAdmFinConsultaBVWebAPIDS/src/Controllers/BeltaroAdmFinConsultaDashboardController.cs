/*
 * Web API controller that serves a receivables dashboard and a generic data-service surface for
 * the FinReceberAnalitico entity. ResumoDashboard and GetDadosConta query the financial data
 * directly, through a new BeltaroFinanceiro context or a RepositorioFinanceiro. The lookup,
 * metadata, query, export and save actions instead go through the Context of one
 * DataServiceRepository, which is built lazily on first access to the repository property and
 * shared by every later action on the same controller instance. The export actions parse a JSON
 * entity search and reshape the entity metadata from a client field list. They return either an
 * Excel file or a zipped report definition as a Base64 string. SaveChanges disposes that shared
 * context after saving, so nothing may use repository after it on the same instance.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Net.Http;

using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.DataService;

using Breeze.ContextProvider;

using Breeze.WebApi2;

//INFO Extensão de Linq, suporte de strings em consultas dinãmicas do LinQ
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

//INFO Bibliotecas que contém os repositórios base para comunicação com os bancos
using Beltaro.Financeiro.View.BM;

using Beltaro.Data;
using Beltaro.Adm.Fin.Consulta.BV;
using Beltaro.Adm.Fin.Consulta.BV.Dashboard;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Operacional.BM;
using System.Globalization;
using Beltaro.Adm.Fin.Consulta.BV.Domains;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controle da entidade  Beltaro.Adm.Fin.Consulta.BV.Dashboard.DashboardDomainService
    /// </summary>
    [RoutePrefix("BeltaroAdmFinConsultaDashboard")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaDashboardController : ApiController
    {
        /// <summary>
        /// Request body for GetDadosConta; of its three dates, only dataSaldo is read in this
        /// controller.
        /// </summary>
        public class Dashboard
        {
            public DateTime dataInicial { get; set; }
            public DateTime dataFinal { get; set; }
            public DateTime dataSaldo { get; set; }
        }

        /// <summary>
        /// Flat row shape that ResumoDashboard projects from FIN_RECEBER_ANALITICO and serializes
        /// to JSON; EMISSAO_STR, VENCIMENTO_STR and LX_TIPO_DESC are not filled by the query but in
        /// memory afterwards.
        /// </summary>
        public class DashFinAnalitico
        {
            public string NOME_CLIENTE { get; set; }
            public int? ID_DOCUMENTO { get; set; }
            public int? ID_DOCUMENTO_PARCELA { get; set; }
            public int? ID_OPERACAO_FINALIDADE { get; set; }
            public string PARCELA { get; set; }
            public int QTDE_TOTAL_PARCELA { get; set; }
            public DateTime? EMISSAO { get; set; }
            public DateTime? VENCIMENTO { get; set; }
            public DateTime? VENCIMENTO_REAL { get; set; }
            public string VENCIMENTO_STR { get; set; }
            public string EMISSAO_STR { get; set; }
            public decimal VALOR_ORIGINAL { get; set; }
            public decimal? VALOR_EM_ABERTO { get; set; }
            public byte? LX_STATUS_DOC { get; set; }
            public int LX_TIPO { get; set; }
            public string LX_TIPO_DESC { get; set; }
            public string NR_DOCUMENTO { get; set; }
            public string NOME_FILIAL { get; set; }
            public string DESCRICAO_CONTA_CAIXA_CORRENTE { get; set; }
            public bool? INDICA_EM_ABERTO { get; set; }
            public bool? INDICA_EM_ATRASO { get; set; }
            public byte? LX_ID_TIPO_PGTO { get; set; }
            public string DESC_TIPO_PGTO { get; set; }
            public string OBSERVACAO { get; set; }
        }

        /// <summary>
        /// Threshold on rows multiplied by visible columns, used by GetFinReceberAnaliticoToExcel
        /// to choose between building the workbook fully in memory and the paginated export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        [Route("ResumoDashboard")]
        [HttpGet]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        public string ResumoDashboard(DateTime? dataInicial = null)
        {
            // A fresh context is created per call, and its command timeout is raised to
            // int.MaxValue seconds so the month query below is not cut off by the default timeout.
            var fin = new BeltaroFinanceiro();
            ((IObjectContextAdapter)fin).ObjectContext.CommandTimeout = int.MaxValue;

            DateTime dtNow = DateTime.Today;
            // A null argument means the current date, so by default the dashboard shows the
            // current month.
            DateTime _dataInicial = dataInicial == null ? dtNow : (DateTime)dataInicial;
            // Only month and year of _dataInicial take part in the filter, so a value of the 15th
            // of March selects every row whose VENCIMENTO_REAL falls anywhere in March of that
            // year; rows with LX_ID_TIPO_PGTO equal to 18 are left out. Since all rows share one
            // month, ordering by Day gives calendar order.
            var finReceber = (from finRec in fin.FIN_RECEBER_ANALITICO
                              where finRec.VENCIMENTO_REAL.Month == _dataInicial.Month
                              && finRec.VENCIMENTO_REAL.Year == _dataInicial.Year
                              && finRec.LX_ID_TIPO_PGTO != 18
                              orderby finRec.VENCIMENTO_REAL.Day
                              select new DashFinAnalitico()
                              {
                                  VENCIMENTO_REAL = finRec.VENCIMENTO_REAL,
                                  VALOR_ORIGINAL = finRec.VALOR_ORIGINAL,
                                  VALOR_EM_ABERTO = finRec.VALOR_EM_ABERTO,
                                  NOME_CLIENTE = finRec.NOME_CLIENTE,
                                  ID_DOCUMENTO_PARCELA = finRec.ID_DOCUMENTO_PARCELA,
                                  ID_DOCUMENTO = finRec.ID_DOCUMENTO,
                                  ID_OPERACAO_FINALIDADE = finRec.ID_OPERACAO_FINALIDADE,
                                  LX_STATUS_DOC = finRec.LX_STATUS_DOC,
                                  LX_TIPO = finRec.LX_TIPO,
                                  NR_DOCUMENTO = string.IsNullOrEmpty(finRec.NR_DOCUMENTO)
                                                     ? string.Empty
                                                     : finRec.NR_DOCUMENTO,
                                  QTDE_TOTAL_PARCELA = finRec.QTDE_TOTAL_PARCELA,
                                  EMISSAO = finRec.EMISSAO,
                                  PARCELA = string.IsNullOrEmpty(finRec.PARCELA)
                                                     ? string.Empty
                                                     : finRec.PARCELA,
                                  NOME_FILIAL = finRec.NOME_FILIAL,
                                  DESCRICAO_CONTA_CAIXA_CORRENTE = finRec.DESCRICAO_CONTA_CAIXA_CORRENTE,
                                  INDICA_EM_ABERTO = finRec.INDICA_EM_ABERTO,
                                  INDICA_EM_ATRASO = finRec.INDICA_EM_ATRASO,
                                  LX_ID_TIPO_PGTO = finRec.LX_ID_TIPO_PGTO,
                                  DESC_TIPO_PGTO = finRec.DESC_TIPO_PGTO
                              }).ToList();

            // These three fields cannot be computed in SQL, so they are filled after ToList on the
            // materialized rows.
            foreach (var finRec in finReceber)
            {
                // ToShortDateString formats with the culture of the current thread, so the text
                // depends on the server's culture settings.
                finRec.EMISSAO_STR = finRec.EMISSAO.Value.ToShortDateString();
                finRec.VENCIMENTO_STR = finRec.VENCIMENTO_REAL.Value.ToShortDateString();
                // The numeric type code is turned into its string form to look up its description
                // in the LX_TIPO domain values.
                finRec.LX_TIPO_DESC = Domains.LX_TIPO.GetValues()[finRec.LX_TIPO.ToString()];
            }

            // The rows are serialized here with Json.NET and returned as a string, so the Web API
            // formatter sends a JSON string that the client has to parse again.
            string list = JsonConvert.SerializeObject(finReceber);

            return list;
        }

        [Route("ResumoCalendario")]
        [HttpGet]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        public string ResumoCalendario()
        {
            var fin = new BeltaroFinanceiro();
            DateTime dtNow = DateTime.Today;
            CultureInfo ci = new CultureInfo("pt-BR");
            System.Globalization.Calendar calendar = ci.Calendar;
            CalendarWeekRule cwr = ci.DateTimeFormat.CalendarWeekRule;
            DayOfWeek fdow = ci.DateTimeFormat.FirstDayOfWeek;
            List<FinReceberAnalitico> lstFinReceber = new List<FinReceberAnalitico>();

            return "";
        }

        [HttpPost]
        [Route("GetDadosConta")]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        public object GetDadosConta(Dashboard objDash)
        {
            // The result depends only on the posted dataSaldo; the second argument of
            // GetContaDashboard is always false in this call.
            DateTime dtNow = DateTime.Today;

            var fin = new RepositorioFinanceiro();
            List<FinContaDashBoard> lstConta = fin.GetContaDashboard(objDash.dataSaldo, false);

            return lstConta;
        }

        /// <summary>
        /// Backing field for the lazily built repository; it stays null until an action first reads
        /// the repository property.
        /// </summary>
        private DataServiceRepository<DashboardDomainService> _repository = null;

        /// <summary>
        /// Lazy getter: the first access builds the repository registered for FinReceberAnalitico
        /// and marks its context as secure; every later access on the same controller instance
        /// returns that same object.
        /// </summary>
        private DataServiceRepository<DashboardDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<DashboardDomainService>(new Type[] {
                    typeof(FinReceberAnalitico)
                    });
                    // IsSecure is set before the repository is returned, so no action ever reaches
                    // an unsecured context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #region Gerais

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading ModelAssemblyName goes through repository, so this call also builds the
            // shared repository if it does not exist yet.
            return new
            {
                ClientAssemblyName = typeof(BeltaroAdmFinConsultaDashboardController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(DashboardDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed through unchanged; the same pattern holds for
            // GetClientService, GetClientFactory and GetClientFactoryCustomEvents below.
            string[] returnData = repository.Context.GetClientDomains(erp);
            return returnData;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] returnData = repository.Context.GetClientService(erp);
            return returnData;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] returnData = repository.Context.GetClientFactory(entityName, erp);
            return returnData;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] returnData = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return returnData;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the Dashboard namespace to form the full type name.
            // With allComposition false, only the entries whose ClassName equals entityName are
            // kept, so related entities in the metadata are dropped.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> returnData = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.Dashboard." + entityName, false, true);

            return allComposition ? returnData : returnData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed identifiers as listed by index: project name, controller name and the default
            // resource identifier pattern for actions.
            string[] securityInfo = new string[]
            {
                "Beltaro.Adm.Fin.Consulta.BV",                                                             //[0] Project Name
                "BeltaroAdmFinConsultaDashboard",                                                          //[1] Controller Name
                "BeltaroAdmFinConsultaDashboard/ActionName"                                            //[2] Default Action Content: [ResourceIdentifier("BeltaroAdmFinConsultaDashboard/ActionName")]
            };

            return securityInfo;
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service has no local services, so this action always throws.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template with the reports assembly and the domain
            // assembly into one zip and returns its bytes as Base64.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport but without a template: only the two assemblies.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        #region Domains

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain actions forward their argument to DomainHelper and return its result
            // unchanged.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region LookUps

        /// <summary>
        /// The lookups come in pairs for each lookup type: one returns the full queryable, the
        /// other parses the JSON entity search with the flag true and filters by the given property
        /// name.
        /// </summary>
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetAllLookUpFinReceberFatura")]
        [HttpGet]
        public IQueryable<LookUpFinReceberFatura> GetAllLookUpFinReceberFatura()
        {
            return repository.Context.GetAllLookUpFinReceberFatura();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetLookUpFinReceberFaturaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinReceberFatura> GetLookUpFinReceberFaturaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpFinReceberFaturaByEntitySearch(propertyName, entity);
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetAllLookUpFinReceberCheque")]
        [HttpGet]
        public IQueryable<LookUpFinReceberCheque> GetAllLookUpFinReceberCheque()
        {
            return repository.Context.GetAllLookUpFinReceberCheque();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetLookUpFinReceberChequeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinReceberCheque> GetLookUpFinReceberChequeByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpFinReceberChequeByEntitySearch(propertyName, entity);
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetAllLookUpFinAvisoDebito")]
        [HttpGet]
        public IQueryable<LookUpFinAvisoDebito> GetAllLookUpFinAvisoDebito()
        {
            return repository.Context.GetAllLookUpFinAvisoDebito();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetLookUpFinAvisoDebitoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinAvisoDebito> GetLookUpFinAvisoDebitoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpFinAvisoDebitoByEntitySearch(propertyName, entity);
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetAllLookUpFinReceberCartao")]
        [HttpGet]
        public IQueryable<LookUpFinReceberCartao> GetAllLookUpFinReceberCartao()
        {
            return repository.Context.GetAllLookUpFinReceberCartao();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetLookUpFinReceberCartaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpFinReceberCartao> GetLookUpFinReceberCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entity = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpFinReceberCartaoByEntitySearch(propertyName, entity);
        }
        #endregion

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            List<BmMetaDataProperty> returnData = repository.Context.GetBmEntityProperties(entityName, parentDataPath);

            return returnData;
        }

        #region FinReceberAnalitico

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetFinReceberAnalitico")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnalitico()
        {
            // The four read actions return IQueryable, so filtering and paging added later run
            // against the context's query rather than a loaded list.
            return repository.Context.GetFinReceberAnalitico();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetFinReceberAnaliticoNoAssociations")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoNoAssociations()
        {
            return repository.Context.GetFinReceberAnaliticoNoAssociations();
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetFinReceberAnaliticoByEntitySearch")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearch(string jEntitySearch)
        {
            // This overload is typed to FinReceberAnalitico, unlike the lookup overload above; the
            // raw JSON is also passed on next to the parsed search.
            var entity = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false);
            return repository.Context.GetFinReceberAnaliticoByEntitySearch(entity, jEntitySearch);
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetFinReceberAnaliticoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entity = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false);
            return repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(entity, jEntitySearch);
        }


        [Route("GetFinReceberAnaliticoToExcel")]
        [HttpPost]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        public string GetFinReceberAnaliticoToExcel(string[] parameters)
        {
            // Expected layout: [0] entity search JSON, [1] translated expression for the sheet,
            // [2] field list; an array with fewer than three items throws
            // IndexOutOfRangeException.
            string jEntitySearch = parameters[0],
                   jExpressionTranslated = parameters[1];

            string fieldList = parameters[2];

            // Builds a map from property name to caption; the code below relies on its keys being
            // property names and on the order of those keys.
            var fieldMap = fieldList.ConvertToDictionary(",", "[", ":", "]");

            var entity = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jEntitySearch, false, false, false);
            // The dynamic LINQ string sorts the export by ChequeAgencia ascending before any rows
            // are read.
            var source = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(entity, jEntitySearch).OrderBy("ChequeAgencia asc");

            //INFO Retorna todos dados para formatar como deverá ser gerado o Excel
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico", false, false);

            //INFO Verifica se o JSon para o excel dinãmico contém algum campo pesonalizado
            if(fieldMap.Count > 0)
            {
                //INFO Para cada BeltaroEntityReferenceInfo
                foreach (var propertyDefinition in metaData[0].Properties)
                {
                    //INFO Verifica se o campo do objeto existe dentro do Json enviado
                    propertyDefinition.IsBrowsable = fieldMap.ContainsKey(propertyDefinition.Name);

                    //INFO Se propriedade estiver marcada como visível e não estiver nulo/empty o texto do Json ele usa como novo Caption
                    if (propertyDefinition.IsBrowsable && !fieldMap[propertyDefinition.Name].IsNullOrEmpty()) propertyDefinition.Caption = fieldMap[propertyDefinition.Name];

                    // The column order follows each name's position among the map's keys: if the
                    // keys are Valor then Cliente, Cliente gets Order 1, and properties left out
                    // get -1. The steps above set IsBrowsable first, because Order depends on it.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(fieldMap.Keys.ToArray(), propertyDefinition.Name) : -1;

                }
            }

            byte[] fileBytes = null;
            // Count() runs a count query before the export reads the rows. For example, 50,000
            // rows with 40 visible columns gives 2,000,000, below the limit, so the in-memory path
            // is taken; 100,000 rows with 30 columns gives 3,000,000 and goes to the paginated
            // path.
            if ((source.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {

                // The workbook is built in a memory stream from the sorted query and the first
                // metadata entry, now with the edited visibility, captions and order.
                fileBytes = ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { //Gera arquivo na memoria (Memory Stream), 
                        new ExcelExport.EntitiesToExport
                        {
                            Entities = source,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });

                return Convert.ToBase64String(fileBytes);
            }
            else //Para grande volume de informações é necessario utilizar esse método
            {
                // For large volumes, the result of the paginated exporter is returned as-is, so
                // callers get a different kind of string from each of the two paths.
                return ExcelExportPagination<FinReceberAnalitico>.CreateExcelDocumentFileMapPath("FinReceberAnalitico", new ExcelExportPagination<FinReceberAnalitico>.EntitiesToExport[] {
                        new ExcelExportPagination<FinReceberAnalitico>.EntitiesToExport
                        {
                            Entities = source,
                            Metadata = metaData.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });

            }
        }

        [Route("GetFinReceberAnaliticoToReportXml")]
        [HttpPost]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        public string GetFinReceberAnaliticoToReportXml(string[] parameters)
        {
            // Expected layout: [0] report name, [1] query expression JSON, [2] translated
            // expression, [3] field list, [4] service bus URL, [5] a boolean text for HasMedia;
            // fewer than six items throws IndexOutOfRangeException.
            string reportName = parameters[0],//e.g.Teste.trdx
                jQueryExpression = parameters[1],
                jExpressionTranslated = parameters[2],
                fieldList = parameters[3],
                serviceBusUrl = parameters[4];

            //INFO Verifica se o Dll para Relatório possui Media 
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var fieldMap = fieldList.ConvertToDictionary(",", "[", ":", "]");

            var entity = EntitySearch.ParseFromJEntitySearch(typeof(FinReceberAnalitico), jQueryExpression, false, false, false);
            var source = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(entity, jQueryExpression);

            //INFO Retorna todos dados para formatar como deverá ser gerado o relatório
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico", true, false);

            //INFO Verifica se o JSon para o relatório dinãmico contém algum campo pesonalizado
            if (fieldMap.Count > 0)
            {
                //INFO Para cada BeltaroEntityReferenceInfo
                foreach (var propertyDefinition in metaData[0].Properties)
                {
                    //INFO Verifica se o campo do objeto existe dentro do Json enviado
                    propertyDefinition.IsBrowsable = fieldMap.ContainsKey(propertyDefinition.Name);

                    //INFO Se propriedade estiver marcada como visível e não estiver nulo/empty o texto do Json ele usa como novo Caption
                    if (propertyDefinition.IsBrowsable && !fieldMap[propertyDefinition.Name].IsNullOrEmpty()) propertyDefinition.Caption = fieldMap[propertyDefinition.Name];

                    // Same visibility, caption and order rules as in the Excel export, applied to
                    // metadata fetched with the first flag set to true.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(fieldMap.Keys.ToArray(), propertyDefinition.Name) : -1;

                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();

            // The generated report XML goes into the zip as reportName plus ".trdx". The
            // definition names the report assembly, the DashboardDataSource type and its
            // GetFinReceberAnalitico method, and it carries the query expression and service bus
            // URL.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(

                        new ReportExport.EntitiesToExport
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Adm.Fin.Consulta.BV.Reports",
                            DataSourceFullName = "Beltaro.Adm.Fin.Consulta.BV.Reports.DashboardDataSource",
                            DataSourceObject = "GetFinReceberAnalitico",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jQueryExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }
                    ));

            // The two assemblies go into the same zip as the definition, the same pair that
            // GetReportDataSource returns.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Fin.Consulta.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [Route("GetSampleFinReceberAnalitico")]
        [HttpGet]
        public IQueryable<FinReceberAnalitico> GetSampleFinReceberAnalitico(string details)
        {
            // Runs the unfiltered search, with a null entity and an empty string, and loads at
            // most 100 rows. AsQueryable over the list means any further query operators run in
            // memory.
            var finReceberAnalitico = repository.Context.GetFinReceberAnaliticoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return finReceberAnalitico.AsQueryable();
        }

        #endregion

        [Route("SaveChanges")]
        [BeltaroAdmFinConsultaDashboardControllerAuthorize]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the shared repository. The context is
            // disposed right after, before the result is returned.
            SaveResult returnData = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return returnData;
        }

    }

}
