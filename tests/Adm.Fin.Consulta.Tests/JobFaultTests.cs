/*
 * Checks the dashboards' summary endpoints as ana, reading each answer as a JSON string that holds
 * an array of row objects. Rows are picked by document number from Program's analytic titles
 * (T501, T502, R601) and from one settled receivable, R651, due 15 January of the current year.
 * Each check compares the emission and due dates as formatted by the server.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>
    /// Jobs that failed on good input: the dashboards' summaries, through the program as ana, over the analytic
    /// views' titles of Program and a settled receivable of branch 12 due this January (the month screen reads the current year).
    /// </summary>
    [TestFixture]
    public class JobFaultTests
    {
        /// <summary>
        /// Example: in a 2025 run these are 2 January and 15 January 2025.
        /// </summary>
        private static readonly DateTime Emissao = new DateTime(DateTime.Today.Year, 1, 2), Vencimento = new DateTime(DateTime.Today.Year, 1, 15);

        [OneTimeSetUp]
        public void InsertRows()
        {
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                // A settled title: nothing open and INDICA_BAIXADO set, on branch 12.
                fin.FIN_RECEBER_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_ANALITICO { ID_BELTARO = 1, LX_TIPO = 1, ID_DOCUMENTO = 651, ID_MOVIMENTO = 1, ID_FILIAL_PFJ = 12, NOME_FILIAL = "Filial Sul", NR_DOCUMENTO = "R651", EMISSAO = Emissao, VENCIMENTO = Vencimento, VENCIMENTO_REAL = Vencimento, DATA_COMPETENCIA = Emissao, VALOR_ORIGINAL = 400, VALOR_EM_ABERTO = 0, INDICA_EM_ABERTO = false, INDICA_BAIXADO = true });
                fin.SaveChanges();
            }
        }

        private static JObject[] Rows(HttpMethod method, string path, string body = null)
        {
            // A null body sends no content, which is what the GET calls need.
            using (var response = Program.Host.Send(method, path, "ana", "pw1", body == null ? null : new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                // The answer is decoded twice because the array arrives wrapped in a string. Cast
                // fails if any element is not an object.
                return JArray.Parse((string)JToken.Parse(text)).Cast<JObject>().ToArray();
            }
        }

        private static void AssertDates(JObject row, DateTime emissao, DateTime vencimento)
        {
            // The site runs in pt-BR (Web.config's globalization): day/month/year.
            var ptBr = System.Globalization.CultureInfo.GetCultureInfo("pt-BR");
            // Example: Day1 formats as "04/03/2024".
            Assert.AreEqual(new[] { emissao.ToString("d", ptBr), vencimento.ToString("d", ptBr) }, new[] { (string)row["EMISSAO_STR"], (string)row["VENCIMENTO_STR"] });
        }

        [Test]
        public void DashboardContaPagarResumoDashboardListsThePayablesOfTheMonthWithTheirDates()
        {
            // dataInicial is Day2, and T501 is tenant 1's open payable.
            var row = Rows(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardContaPagar/ResumoDashboard?dataInicial=2024-03-05").Single(r => (string)r["NR_DOCUMENTO"] == "T501");

            AssertDates(row, Program.Day1, Program.Day2);
        }

        [Test]
        public void DashboardContaPagarResumoDashboardAllListsThePayablesDueBeforeToday()
        {
            // T502 is tenant 1's settled payable on branch 11.
            var row = Rows(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardContaPagar/ResumoDashboardAll").Single(r => (string)r["NR_DOCUMENTO"] == "T502");

            AssertDates(row, Program.Day1, Program.Day2);
        }

        [Test]
        public void DashboardContaPagarGetDadosReceberMesListsTheReceivablesOfTheMonth()
        {
            var rows = Rows(HttpMethod.Post, "BeltaroAdmFinConsultaDashboardContaPagar/GetDadosReceberMes", "{\"dataSaldo\":\"" + Vencimento.ToString("yyyy-MM-dd") + "\"}");

            // Only R651 is expected. Program's receivables fall in March, outside this month.
            Assert.AreEqual(new[] { "R651" }, rows.Select(r => (string)r["NR_DOCUMENTO"]).ToArray());
            AssertDates(rows[0], Emissao, Vencimento);
        }

        [Test]
        public void DashboardResumoDashboardListsTheReceivablesOfTheMonth()
        {
            // R601 is tenant 1's open receivable on branch 10.
            var row = Rows(HttpMethod.Get, "BeltaroAdmFinConsultaDashboard/ResumoDashboard?dataInicial=2024-03-05").Single(r => (string)r["NR_DOCUMENTO"] == "R601");

            AssertDates(row, Program.Day1, Program.Day2);
        }
    }
}
