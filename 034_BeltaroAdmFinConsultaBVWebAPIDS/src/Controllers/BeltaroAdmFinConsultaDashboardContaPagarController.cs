/*
 * Builds dashboard data for payable and receivable accounts. Most routes open their own data
 * context with a 1200-second command timeout and select rows of an analytical view, either by the
 * month of a due date or everything due before today. Those rows are projected into
 * DashFinAnalitico, completed in memory with a type description and short date strings, and
 * returned as a JSON string made here. GetDadosConta instead returns a repository list that Web
 * API serializes itself. The export route of the same partial class reads the
 * maxObjectExcelReturned limit declared here.
 */
using Beltaro.Financeiro.View.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV;
using Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar;
using Beltaro.Adm.Fin.Consulta.BV.Domains;
using Beltaro.Business.Tools;
using Breeze.WebApi2;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json;
using Beltaro.Data;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmFinConsultaDashboardContaPagar")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmFinConsultaDashboardContaPagarController : ApiController
    {
        /// <summary>
        /// Request body of the POST routes; of its three dates, the routes here read only
        /// dataSaldo.
        /// </summary>
        public class Dashboard
        {
            public DateTime dataInicial { get; set; }
            public DateTime dataFinal { get; set; }
            public DateTime dataSaldo { get; set; }

        }

        /// <summary>
        /// Flat row shape of the dashboard JSON, with property names serialized exactly as written.
        /// LX_TIPO_DESC, EMISSAO_STR and VENCIMENTO_STR get their final values in memory after the
        /// query, not from the database.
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
            public string OBSERVACAO { get; set; }


        }

        /// <summary>
        /// Limit on rows × visible columns for the Excel export; a product at or above it takes the
        /// paginated export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        [Route("ResumoDashboard")]
        [HttpGet]
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        public string ResumoDashboard(DateTime? dataInicial = null)
        {
            // A fresh context for each call rather than the shared repository. CommandTimeout is
            // in seconds, so 1200 allows a query to run up to 20 minutes.
            var context = new BeltaroFinanceiro();
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 1200;

            DateTime dataHoje = DateTime.Today;

            // A missing dataInicial defaults to today. A call without parameters on 15 March
            // therefore selects every row due in March of that year, because only month and year
            // are compared.
            DateTime _dataInicial = dataInicial == null ? dataHoje : dataInicial.Value;


            // Month and year comparisons run in the database query. Sorting by day alone is enough
            // inside one month, though rows due on the same day come in no set order.
            var finContaPagarAnalitico = context.FIN_PAGAR_ANALITICO.Where(finRec => finRec.VENCIMENTO_REAL.Month == _dataInicial.Month &&
                                                         finRec.VENCIMENTO_REAL.Year == _dataInicial.Year)
                                                .OrderBy(finRec => finRec.VENCIMENTO_REAL.Day)
                                                .Select(finRec => new DashFinAnalitico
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
                                                    NR_DOCUMENTO = String.IsNullOrEmpty(finRec.NR_DOCUMENTO) ? String.Empty : finRec.NR_DOCUMENTO,
                                                    QTDE_TOTAL_PARCELA = finRec.QTDE_TOTAL_PARCELA,
                                                    EMISSAO = finRec.EMISSAO,
                                                    PARCELA = String.IsNullOrEmpty(finRec.PARCELA) ? String.Empty : finRec.PARCELA,
                                                    LX_TIPO_DESC = finRec.LX_TIPO.ToString(), 
                                                    NOME_FILIAL= finRec.NOME_FILIAL,
                                                    DESCRICAO_CONTA_CAIXA_CORRENTE = finRec.DESCRICAO_CONTA_CAIXA_CORRENTE,
                                                    INDICA_EM_ABERTO = finRec.INDICA_EM_ABERTO,
                                                    INDICA_EM_ATRASO = finRec.INDICA_EM_ATRASO
                                                })
                                                .ToList();

            foreach (var finRec in finContaPagarAnalitico)
            {
                // Runs after ToList, so the lookup and formatting happen in memory, and the
                // projected LX_TIPO.ToString() is replaced by the description keyed on that code.
                // A row with null EMISSAO makes .Value throw InvalidOperationException;
                // VENCIMENTO_REAL always has a value, because the query reads .Month directly on
                // it.
                finRec.LX_TIPO_DESC = LX_TIPO.GetValues()[finRec.LX_TIPO.ToString()];
                // ToShortDateString uses the current thread culture, so the date text follows the
                // server's culture settings.
                finRec.EMISSAO_STR = finRec.EMISSAO.Value.ToShortDateString();
                finRec.VENCIMENTO_STR = finRec.VENCIMENTO_REAL.Value.ToShortDateString();
            }


            // The list is serialized here, so Web API sends it as one JSON string that the client
            // has to parse a second time.
            string result = JsonConvert.SerializeObject(finContaPagarAnalitico);

            return result;
        }
        [Route("ResumoCalendario")]
        [HttpGet]
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        public string ResumoCalendario()
        {
            var context = new BeltaroFinanceiro();
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 1200;

            DateTime dataHoje = DateTime.Today;

            var culture = new CultureInfo("pt-BR");
            var calendar = culture.Calendar;
            var calendarWeekRule = culture.DateTimeFormat.CalendarWeekRule;
            var firstDayOfWeek = culture.DateTimeFormat.FirstDayOfWeek;


            List<FinPagarAnalitico> finPagarAnalitico = new List<FinPagarAnalitico>();

            return "";
        }

        [HttpPost]
        [Route("GetDadosConta")]
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        public Object GetDadosConta(Dashboard objDash)
        {
            DateTime dataHoje = DateTime.Today;

            var rep = new RepositorioFinanceiro();
            // Passes the balance date and false to the repository. The list is returned as an
            // object, so Web API serializes it instead of this method.
            List<FinContaDashBoard> lstContaDashBoard = rep.GetContaDashboard(objDash.dataSaldo, false);

            return lstContaDashBoard; 
        }

        [HttpPost]
        [Route("GetDadosReceberMes")]
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        public string GetDadosReceberMes(Dashboard objDash)
        {
            var context = new BeltaroFinanceiro();
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 1200;

            DateTime dataHoje = DateTime.Today;

            // Reads the receivables view for the month and year of dataSaldo. ID_DOCUMENTO,
            // ID_OPERACAO_FINALIDADE, LX_STATUS_DOC and the two INDICA flags are not projected, so
            // they serialize as null, and an empty account description becomes an empty string.
            List<DashFinAnalitico> finContaReceberAnalitico = context.FIN_RECEBER_ANALITICO.Where(finRec => finRec.VENCIMENTO_REAL.Month == objDash.dataSaldo.Month &&
                                                             finRec.VENCIMENTO_REAL.Year == objDash.dataSaldo.Year)
                                                             .OrderBy(finRec => finRec.VENCIMENTO_REAL.Day)
                                                             .Select(finRec => new DashFinAnalitico
                                                             {
                                                                 NOME_CLIENTE = finRec.NOME_CLIENTE,
                                                                 ID_DOCUMENTO_PARCELA = finRec.ID_DOCUMENTO_PARCELA,
                                                                 PARCELA = String.IsNullOrEmpty(finRec.PARCELA) ? String.Empty : finRec.PARCELA,
                                                                 QTDE_TOTAL_PARCELA = finRec.QTDE_TOTAL_PARCELA,
                                                                 EMISSAO = finRec.EMISSAO,
                                                                 VENCIMENTO_REAL = finRec.VENCIMENTO_REAL,
                                                                 VALOR_ORIGINAL = finRec.VALOR_ORIGINAL,
                                                                 VALOR_EM_ABERTO = finRec.VALOR_EM_ABERTO,
                                                                 LX_TIPO = finRec.LX_TIPO,
                                                                 LX_TIPO_DESC = finRec.LX_TIPO.ToString(),
                                                                 NR_DOCUMENTO = String.IsNullOrEmpty(finRec.NR_DOCUMENTO) ? String.Empty : finRec.NR_DOCUMENTO,
                                                                 NOME_FILIAL = finRec.NOME_FILIAL,
                                                                 DESCRICAO_CONTA_CAIXA_CORRENTE =   String.IsNullOrEmpty(finRec.DESCRICAO_CONTA_CAIXA_CORRENTE) ? String.Empty : finRec.DESCRICAO_CONTA_CAIXA_CORRENTE


                                                             }).ToList();

            // The same in-memory completion as ResumoDashboard, with the same requirement that
            // EMISSAO is not null.
            foreach (var finRec in finContaReceberAnalitico)
            {
                finRec.LX_TIPO_DESC = LX_TIPO.GetValues()[finRec.LX_TIPO.ToString()];
                finRec.EMISSAO_STR = finRec.EMISSAO.Value.ToShortDateString();
                finRec.VENCIMENTO_STR = finRec.VENCIMENTO_REAL.Value.ToShortDateString();
            }


            string result = JsonConvert.SerializeObject(finContaReceberAnalitico);
            return result;

        }

        [HttpGet]
        [Route("ResumoDashboardAll")]
        [BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorize]
        public string ResumoDashboardAll()
        {
            var context = new BeltaroFinanceiro();
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 1200;

            DateTime dataHoje = DateTime.Today;

            // Selects rows due strictly before today's midnight, across all months and years.
            // Ordering by year, then month, then day gives date order without regard to time of
            // day.
            var finContaPagarAnalitico = context.FIN_PAGAR_ANALITICO.Where(finRec => finRec.VENCIMENTO_REAL < dataHoje)
                                                .OrderBy(finRec => finRec.VENCIMENTO_REAL.Year)
                                                .ThenBy(finRec => finRec.VENCIMENTO_REAL.Month)                                                
                                                .ThenBy(finRec => finRec.VENCIMENTO_REAL.Day)
                                                .Select(finRec => new DashFinAnalitico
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
                                                    NR_DOCUMENTO = String.IsNullOrEmpty(finRec.NR_DOCUMENTO) ? String.Empty : finRec.NR_DOCUMENTO,
                                                    QTDE_TOTAL_PARCELA = finRec.QTDE_TOTAL_PARCELA,
                                                    EMISSAO = finRec.EMISSAO,
                                                    PARCELA = String.IsNullOrEmpty(finRec.PARCELA) ? String.Empty : finRec.PARCELA,
                                                    LX_TIPO_DESC = finRec.LX_TIPO.ToString(),
                                                    NOME_FILIAL = finRec.NOME_FILIAL,
                                                    DESCRICAO_CONTA_CAIXA_CORRENTE = finRec.DESCRICAO_CONTA_CAIXA_CORRENTE,
                                                    INDICA_EM_ABERTO = finRec.INDICA_EM_ABERTO,
                                                    INDICA_EM_ATRASO = finRec.INDICA_EM_ATRASO
                                                })
                                                .ToList();

            // The same in-memory fill of the description and date strings as in the other routes.
            foreach (var finRec in finContaPagarAnalitico)
            {
                finRec.LX_TIPO_DESC = LX_TIPO.GetValues()[finRec.LX_TIPO.ToString()];
                finRec.EMISSAO_STR = finRec.EMISSAO.Value.ToShortDateString();
                finRec.VENCIMENTO_STR = finRec.VENCIMENTO_REAL.Value.ToShortDateString();
            }

            string result = JsonConvert.SerializeObject(finContaPagarAnalitico);

            return result;
        }

    }
}
