/*
 * Calls the dashboards and analytic screens over HTTP as the running program's users. One test
 * seeds a settled receivable due 20 January of last year and asks the month view for that date.
 * The two batch tests each seed one instalment due Day2 and post it with a second item whose
 * IdDocumento is 0. They then check that the failed batch leaves the instalment's due date
 * unchanged. The last test posts an empty batch as a user allowed only on the receivables screen.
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
    /// <summary>The dashboards' month of another year and the analytic screens' batch due-date change, through the program.</summary>
    [TestFixture]
    public class GetDadosMesAndAlteracaoEmLoteTests
    {
        /// <summary>
        /// The body is always sent as UTF-8 JSON, and the user defaults to ana.
        /// </summary>
        private static HttpResponseMessage Post(string path, string body, string user = "ana", string password = "pw1") =>
            Program.Host.Send(HttpMethod.Post, path, user, password, new StringContent(body, Encoding.UTF8, "application/json"));

        /// <summary>
        /// Fails the test on any non-OK status, showing the body, and otherwise returns the parsed
        /// JSON.
        /// </summary>
        private static JToken Ok(string path, string body)
        {
            using (var response = Post(path, body))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return JToken.Parse(text);
            }
        }

        [Test]
        public void DashboardContaPagarGetDadosReceberMesListsTheMonthOfTheAskedYear()
        {
            // Example: in a 2025 run the due date is 20 January 2024 and the emission date 15
            // January 2024.
            var vencimento = new DateTime(DateTime.Today.Year - 1, 1, 20);
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                fin.FIN_RECEBER_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_ANALITICO { ID_BELTARO = 1, LX_TIPO = 1, ID_DOCUMENTO = 821, ID_MOVIMENTO = 1, ID_FILIAL_PFJ = 12, NOME_FILIAL = "Filial Sul", NR_DOCUMENTO = "R821", EMISSAO = vencimento.AddDays(-5), VENCIMENTO = vencimento, VENCIMENTO_REAL = vencimento, DATA_COMPETENCIA = vencimento, VALOR_ORIGINAL = 80, VALOR_EM_ABERTO = 0, INDICA_EM_ABERTO = false, INDICA_BAIXADO = true });
                fin.SaveChanges();
            }

            // The method answers with a JSON string that itself holds the array, so the token is
            // cast to string and parsed a second time.
            var rows = JArray.Parse((string)Ok("BeltaroAdmFinConsultaDashboardContaPagar/GetDadosReceberMes", "{\"dataSaldo\":\"" + vencimento.ToString("yyyy-MM-dd") + "\"}"));

            // Only R821 is expected, so rows of other months, or of January in the current year,
            // must not appear.
            Assert.AreEqual(new[] { "R821" }, rows.Select(r => (string)r["NR_DOCUMENTO"]).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContaReceberBatchWithAnInvalidRecordChangesNone()
        {
            int id;
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                // A bare tenant 1 instalment due Day2 (2024-03-05). Its generated id becomes the
                // valid item of the batch.
                var parcela = fin.FIN_RECEBER_PARCELA.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_PARCELA { ID_BELTARO = 1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2 });
                fin.SaveChanges();
                id = parcela.ID_RECEBER_PARCELA;
            }

            // Asks to move both items to 2024-03-10. The second item's IdDocumento of 0 makes the
            // batch invalid.
            var answer = Ok("BeltaroAdmFinConsultaConsultaAnaliticaContaReceber/AlteracaoEmLote?dataVencimento=2024-03-10",
                "[{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":" + id + ",\"Emissao\":\"2024-03-04T00:00:00\",\"NrDocumento\":\"R1\"}," +
                "{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":0,\"Emissao\":\"2024-03-20T00:00:00\",\"NrDocumento\":\"R2\"}]");

            Assert.IsFalse((bool)answer["Sucesso"]);
            // The receivables answer reports a count of changed records as well as the flag.
            Assert.AreEqual(0, (int)answer["QtdRegistrosAlterados"]);
            // A due date still at Day2 shows the batch was all or nothing.
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
                Assert.AreEqual(Program.Day2, fin.FIN_RECEBER_PARCELA.Single(p => p.ID_RECEBER_PARCELA == id).VENCIMENTO_REAL, "the valid record is not saved alone");
        }

        [Test]
        public void ConsultaAnaliticaContasPagarBatchWithAnInvalidItemChangesNone()
        {
            int id;
            // Payables instalments are written through the Financeiro.BM context, not the view
            // context the receivable test uses.
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                var parcela = fin.FIN_PAGAR_PARCELA.Add(new Beltaro.Financeiro.BM.FIN_PAGAR_PARCELA { ID_BELTARO = 1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2 });
                fin.SaveChanges();
                id = parcela.ID_PAGAR_PARCELA;
            }

            var answer = Ok("BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/AlteracaoEmLote?dataVencimento=2024-03-10",
                "[{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":" + id + ",\"Emissao\":\"2024-03-04T00:00:00\",\"NrDocumento\":\"T1\"}," +
                "{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":0,\"Emissao\":\"2024-03-20T00:00:00\",\"NrDocumento\":\"T2\"}]");

            // The payables answer uses a lower-case "success" key, not "Sucesso".
            Assert.IsFalse((bool)answer["success"]);
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
                Assert.AreEqual(Program.Day2, fin.FIN_PAGAR_PARCELA.Single(p => p.ID_PAGAR_PARCELA == id).VENCIMENTO_REAL, "the valid item is not saved alone");
        }

        [Test]
        public void ConsultaAnaliticaContasPagarBatchNeedsThePayablesPermission()
        {
            // An empty batch leaves the permission check as the only thing that can decide the
            // answer. Either 401 or 403 is accepted.
            using (var response = Post("BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/AlteracaoEmLote?dataVencimento=2024-03-10", "[]", "rec", "pw5"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden), "rec may change only the receivables");
        }
    }
}
