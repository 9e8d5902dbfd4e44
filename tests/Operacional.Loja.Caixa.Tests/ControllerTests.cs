using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        private static string Search(string json, bool base64 = false) =>
            Uri.EscapeDataString(base64 ? Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) : json);

        private static string Period => "{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"}";

        [Test]
        public void LancamentoDeCaixaServesTheCashEntriesOfATillSession()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"IdCaixaCtrl\",\"Value\":10}]"));

            Assert.AreEqual(new[] { 50m, 30m }, rows.OrderBy(r => (long)r["IdCaixaLancamento"]).Select(r => (decimal)r["Valor"]).ToArray());
        }

        [Test]
        public void LancamentoDeCaixaFeedListsTheCallersDayControls()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixaOData/LjvCtrl");

            Assert.AreEqual(new long[] { 1, 2 }, rows.Select(r => (long)r["IdControle"]).OrderBy(i => i).ToArray());
        }

        [Test]
        public void ConsultaIntegracaoLojaServesTheChecksOfTheDayControls()
        {
            var row = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia").Single();

            Assert.AreEqual("Dinheiro", (string)row["DescTipoPgto"]);
        }

        [Test]
        public void ConsultaIntegracaoLojaFeedListsTheDayControlsWithTheirStore()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData/LjvCtrl");

            Assert.That(rows.Select(r => ((string)r["CodLoja"]).Trim()), Is.EqualTo(new[] { "L100", "L100" }));
        }

        [Test]
        public void ValidacaoAtendimentoLojaServesTheStoresDaysOfCashMovements()
        {
            var filtro = Get("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/GetFiltroByEntitySearch?jEntitySearch=" + Search("[" + Period + "]")).Single();

            Assert.AreEqual(new[] { true, true, false }, filtro["AtendimentosList"].OrderBy(a => (DateTime)a["DataAtendimento"]).Select(a => (bool)a["StatusAtendimento"]).ToArray());
        }

        [Test]
        public void ValidacaoAtendimentoLojaFeedServesTheSearchedStoreAndPeriod()
        {
            var filtro = Get("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaOData/GetFiltroByEntitySearch?jEntitySearch=" + Search("[" + Period + "]", true)).Single();

            Assert.AreEqual(Program.IdLoja, (int)filtro["IdLoja"]);
            Assert.AreEqual(new DateTime(2024, 3, 31), (DateTime)filtro["DataFinal"]);
        }

        [Test]
        public void ConferenciaAtendimentoServesThePaymentLinesOfTheSales()
        {
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAtendimento/GetLjvAtendimentoPgto").Single();

            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
        }

        [Test]
        public void ConferenciaAtendimentoFeedServesAPaymentLineByKey()
        {
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAtendimentoOData/LjvAtendimentoPgto(5000L)").Single();

            Assert.AreEqual(5000L, (long)row["IdAtendimentoPgto"]);
            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
        }

        [Test]
        public void ConferenciaCaixaFeedListsTheCallersStoresToConfer()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaOData/Filtros");

            Assert.AreEqual(new[] { Program.IdLoja }, rows.Select(r => (int)r["Id"]).ToArray());
        }

        [Test]
        public void ConsultaMovimentoCaixaLojaLooksUpTheCashEntryTypes()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetAllLookUpLjvLancamentoTipo");

            Assert.AreEqual(new[] { "Sangria" }, rows.Select(r => (string)r["DescLancamento"]).ToArray());
        }

        [TestCase("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCtrl", "ana", "wrong")]
        [TestCase("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCtrl", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData/LjvCtrl", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/GetFiltro", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaAtendimento/GetLjvAtendimentoPgto", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}
