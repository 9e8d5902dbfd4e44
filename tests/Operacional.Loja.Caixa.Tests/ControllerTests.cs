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
        public void ConferenciaAjusteTipoPagtoServesThePaymentLinesWithTheirTillsCashMovements()
        {
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto/GetLjvAtendimentoPgto").Single();

            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
            Assert.AreEqual("Dinheiro", (string)row["DescTipoPgto"]);
            Assert.AreEqual(new[] { 50m, 30m }, row["MovimentacoesCaixaList"].OrderBy(m => (long)m["IdCaixaLancamento"]).Select(m => (decimal)m["Valor"]).ToArray());
        }

        [Test]
        public void ConferenciaAjusteTipoPagtoFeedServesAPaymentLinesCashMovements()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoOData/LjvAtendimentoPgto(5000L)/MovimentacoesCaixaList");

            Assert.AreEqual(new[] { "Caixa 1", "Caixa 1" }, rows.Select(r => (string)r["Terminal"]).ToArray());
            Assert.AreEqual("Gil", (string)rows.First()["Usuario"]);
        }

        [Test]
        public void ConferenciaCaixaFeedListsTheCallersStoresToConfer()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaOData/Filtros");

            Assert.AreEqual(new[] { Program.IdLoja }, rows.Select(r => (int)r["Id"]).ToArray());
        }

        private static string Conferencia(int tipoConferencia = 0) =>
            Uri.EscapeDataString("{\"DataInicial\":\"2024-03-01\",\"DataFinal\":\"2024-03-31\",\"Filiais\":[" + Program.IdLoja + "],\"FiliaisCaixa\":[" + Program.IdLoja + "],\"TipoPagamento\":[1],\"TipoConferenciaCaixa\":" + tipoConferencia + "}");

        [Test]
        public void ConferenciaCaixaTotalsTheStoresPaymentsPerDayAndTypeWithTheirCheck()
        {
            var dia = Get("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetDadosConferencia?parametros=" + Conferencia()).Single();

            Assert.AreEqual(new object[] { "04/03/2024", "Loja Centro", "Dinheiro", 80m, 0m, true, false },
                new object[] { (string)dia["ChaveData"], (string)dia["Filial"], (string)dia["TipoPagamento"], (decimal)dia["ValorTotal"], (decimal)dia["ValorTotalCancelado"], (bool)dia["Conferido"], (bool)dia["Selecionar"] });
            Assert.AreEqual(new[] { "T-1" }, dia["ConferenciaFiliaisAtendimentoList"].Select(a => (string)a["NumeroTitulo"]).ToArray());
        }

        /// <summary>The day's cash entries are not posted yet and no financial implementation can be had: the posting is refused naming the store.</summary>
        [Test]
        public void ConferenciaCaixaRefusesToPostTheCashWhenFinanceCannotTakeIt()
        {
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixa/UpdateDadosConferencia?parametros=" + Conferencia(1), "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode, body);
                StringAssert.Contains("caixa da loja: Loja Centro", body);
            }
        }

        [Test]
        public void ConsultaMovimentoCaixaLojaLooksUpTheCashEntryTypes()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetAllLookUpLjvLancamentoTipo");

            Assert.AreEqual(new[] { "Sangria" }, rows.Select(r => (string)r["DescLancamento"]).ToArray());
        }

        [Test]
        public void DepositoTransferenciaCaixaSavesATransferAsADocumentDebitingTheOriginAndCreditingTheDestination()
        {
            var mov = "[{\"IdContaOrigem\":1,\"IdContaDestino\":2,\"IdFilialPfj\":10,\"IdFilialPfjDestino\":10,\"IdFilialPfjMatrizContabil\":10,\"IdFilialPfjMatrizContabilDestino\":10," +
                "\"IdOperacaoOrigem\":1,\"IdOperacaoDestino\":1,\"IdOperacaoFinalidadeOrigem\":7,\"IdOperacaoFinalidadeDestino\":8,\"IdDocumentoTipoOrigem\":1,\"IdDocumentoTipoDestino\":2,\"IdTipoValor\":1," +
                "\"DataSaida\":\"2024-03-04T00:00:00\",\"DataMov\":\"2024-03-05T00:00:00\",\"Historico\":\"Deposito do dia\",\"ValorMov\":150.25}]";
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa/SalvaMov", "ana", "pw1", new StringContent(mov, Encoding.UTF8, "application/json")))
                Assert.AreEqual("true", response.Content.ReadAsStringAsync().Result);

            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                var lines = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("FIN_CONTA_MOV_LISTA").Where(r => r.FIN_CONTA_MOV_LISTA.Any(m => m.HISTORICO == "Deposito do dia")).OrderBy(r => r.ID_DOCUMENTO_TIPO).ToList();
                Assert.AreEqual(1, lines.Select(r => r.ID_DOC_MOV).Distinct().Count(), "one document");
                Assert.AreEqual(new[] { -150.25m, 150.25m }, lines.Select(r => r.VALOR_MOV_RESUMO_PADRAO).ToArray());
                var origem = lines[0].FIN_CONTA_MOV_LISTA.Single();
                var destino = lines[1].FIN_CONTA_MOV_LISTA.Single();
                Assert.AreEqual(new object[] { 1, 150.25m, 0m, Program.Day1 }, new object[] { origem.ID_CONTA_FINANCEIRA, origem.DEBITO_MOV, origem.CREDITO_MOV, origem.DATA_MOV });
                Assert.AreEqual(new object[] { 2, 0m, 150.25m, Program.Day2 }, new object[] { destino.ID_CONTA_FINANCEIRA, destino.DEBITO_MOV, destino.CREDITO_MOV, destino.DATA_MOV });
            }
        }

        [Test]
        public void QuebraSobraCaixaPostsAShortageOfTheTillAgainstItsExpenseAccount()
        {
            var mov = "[{\"IdContaFinanceira\":1,\"IdContaFinanceiraRecDesp\":2,\"IdCentroResultado\":3,\"IdFilialPfj\":10,\"IdOperacao\":1,\"IdOperacaoFinalidade\":9,\"IdDocumentoTipo\":1,\"IdTipoValor\":1," +
                "\"TipoQuebraSobra\":1,\"DataMov\":\"2024-03-04T00:00:00\",\"Historico\":\"Quebra de caixa\",\"DebitoMov\":5,\"CreditoMov\":0,\"ValorMov\":5}]";
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaQuebraSobraCaixa/SalvaMov", "ana", "pw1", new StringContent(mov, Encoding.UTF8, "application/json")))
                Assert.AreEqual("true", response.Content.ReadAsStringAsync().Result);

            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                var line = fin.FIN_CONTA_MOV.Single(m => m.HISTORICO == "Quebra de caixa");
                Assert.AreEqual(new object[] { 1, 2, 3, 5m, 0m }, new object[] { line.ID_CONTA_FINANCEIRA, line.ID_CONTA_DESPESA_RECEITA, line.ID_CENTRO_RESULTADO, line.DEBITO_MOV, line.CREDITO_MOV });
                var resumo = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("MVD_DOCUMENTO_MOV").Single(r => r.ID_DOC_MOV_RESUMO == line.ID_DOC_MOV_RESUMO);
                Assert.AreEqual(5m, resumo.VALOR_MOV_RESUMO_PADRAO);
                Assert.IsTrue(resumo.MVD_DOCUMENTO_MOV.INDICA_MOV_AUTOMATICO);
            }
        }

        /// <summary>The screen's search reads the caller's company group from the request, so it runs within a request (the feed).</summary>
        [Test]
        public void ConferenciaCaixaOperadorFeedListsTheStoresConferencesOfThePeriod()
        {
            var filtro = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorOData/GetFiltroByEntitySearch?$expand=PesquisaList&jEntitySearch=" + Search("[" + Period + "]", true)).Single();

            Assert.AreEqual("L100", ((string)filtro["CodLoja"]).Trim(), "the store is read by its id");
            var pesquisa = filtro["PesquisaList"].Single();
            Assert.AreEqual(new object[] { 1L, Program.Day1, "Loja Centro" }, new object[] { (long)pesquisa["IdControle"], (DateTime)pesquisa["Data"], (string)pesquisa["DescLoja"] });
        }

        /// <summary>No PERMITE_ALTERAR_FORMA_PGTO setting is configured for the caller's company group: changing payment types is not allowed.</summary>
        [Test]
        public void ConferenciaCaixaOperadorForbidsEditingPaymentTypesWithoutTheSetting()
        {
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixaOperador/BuscaParametroEdicao", "ana", "pw1"))
                Assert.AreEqual("false", response.Content.ReadAsStringAsync().Result);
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

        [Test]
        public void ConsultaIntegracaoCaixaLojaFeedListsTheCallersCashEntriesWithTheirSessionCheck()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaOData/LjvCaixaLancamentoLoja").OrderBy(r => (long)r["IdCaixaLancamento"]).ToArray();

            Assert.AreEqual(new long[] { 100, 101, 200 }, rows.Select(r => (long)r["IdCaixaLancamento"]).ToArray());
            Assert.AreEqual(new[] { true, true, false }, rows.Select(r => r["IdCtrlConferencia"].Type != JTokenType.Null).ToArray(), "only Day1's control has a cash check");
        }
    }
}
