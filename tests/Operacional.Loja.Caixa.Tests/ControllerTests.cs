/*
 * Integration tests that call the running program's cash-till HTTP endpoints as user ana and check
 * the JSON they answer or, for endpoints that post, the rows they write in the operational and
 * financial databases. Get sends an authenticated GET, requires a 200 and unwraps an OData "value"
 * array, while Search, Period, Conferencia and ConferenciaLoja build the search, query-string or
 * body parameters. Tests that need extra rows insert them through the Entity Framework contexts
 * before calling the endpoint and delete them afterwards, mostly in finally blocks, so the seeded
 * rows the other tests count on are left as they were.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Tests;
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
            // Sends the GET with ana's password pw1, so every caller of Get reads as the tenant-1
            // user with full permission.
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                // The body is read before the status check so a failing assertion shows the
                // server's answer as its message.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // OData feeds wrap collections as {"value":[...]}, while the plain Web API actions
                // answer a bare array or object; unwrapping here lets every test enumerate rows
                // the same way.
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        /// <summary>
        /// The OData routes in this fixture are given the search Base64-encoded (base64 true), the
        /// Web API routes plain JSON; either way the result is percent-escaped so braces and quotes
        /// survive the query string.
        /// </summary>
        private static string Search(string json, bool base64 = false) =>
            Uri.EscapeDataString(base64 ? Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) : json);

        /// <summary>
        /// Three search entries without the enclosing brackets, for the store and the whole of
        /// March 2024; callers wrap it as "[" + Period + "]".
        /// </summary>
        private static string Period => "{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"}";

        /// <summary>
        /// Searched by the till session's table (LJV_CAIXA_CTRL), by lists of sessions and of values (one fractional), and by an empty
        /// value (no value) alone, in a list and in a not-equal.
        /// </summary>
        [Test]
        public void LancamentoDeCaixaServesTheCashEntriesOfATillSession()
        {
            // A cash entry without a value in another till session of the same day control (40), which the searches by session leave out.
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // AsNoTracking gives a detached copy, so changing its key and calling Add inserts
                // a new row; a tracked entity would instead have its key changed in place, which
                // EF refuses.
                var sessao = db.LJV_CAIXA_CTRL.AsNoTracking().Single(c => c.ID_CAIXA_CTRL == 10);
                // Session 40 copies session 10's other columns, so it belongs to the same day
                // control.
                sessao.ID_CAIXA_CTRL = 40;
                db.LJV_CAIXA_CTRL.Add(sessao);
                // Entry 100 is cloned as 400 in session 40 with VALOR null, the only entry the
                // empty-value search may find.
                var lancamento = db.LJV_CAIXA_LANCAMENTO.AsNoTracking().Single(l => l.ID_CAIXA_LANCAMENTO == 100);
                lancamento.ID_CAIXA_LANCAMENTO = 400;
                lancamento.ID_CAIXA_CTRL = 40;
                lancamento.VALOR = null;
                db.LJV_CAIXA_LANCAMENTO.Add(lancamento);
                db.SaveChanges();
            }
            // The field is a navigation path on the entity, not a view member; session 10's
            // entries are the 50 and the 30.
            var rows = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"LJV_CAIXA_CTRL.ID_CAIXA_CTRL\",\"Value\":10}]"));
            // Both lists must match: sessions 10 and 20 give 50, 30 and 20.5, and the value list
            // keeps 50 and 20.5, showing that a fractional list value is compared as a decimal.
            var listed = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"IdCaixaCtrl\",\"Operator\":\"in\",\"Value\":[10,20]},{\"Field\":\"Valor\",\"Operator\":\"in\",\"Value\":[50,20.5]}]"));
            // An empty string value is taken as "no value", so it matches only entry 400, whose
            // VALOR is null.
            var empty = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"Valor\",\"Value\":\"\"}]"));
            // Both "ne" with an empty string and "notin" with null must drop the null entry:
            // sessions 10 and 40 give 50, 30 and null, and only 50 and 30 remain.
            var valued = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"IdCaixaCtrl\",\"Operator\":\"in\",\"Value\":[10,40]},{\"Field\":\"Valor\",\"Operator\":\"ne\",\"Value\":\"\"},{\"Field\":\"Valor\",\"Operator\":\"notin\",\"Value\":null}]"));
            // An empty string inside an "in" list matches null as well, so the list matches the 30
            // and entry 400.
            var emptyOr30 = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Search("[{\"Field\":\"IdCaixaCtrl\",\"Operator\":\"in\",\"Value\":[10,40]},{\"Field\":\"Valor\",\"Operator\":\"in\",\"Value\":[\"\",30]}]"));
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // Cleanup runs before the assertions, so a failed assertion still leaves the
                // database as seeded; the entry is deleted first because it points at session 40.
                db.Database.ExecuteSqlCommand("DELETE FROM LJV_CAIXA_LANCAMENTO WHERE ID_CAIXA_LANCAMENTO = 400; DELETE FROM LJV_CAIXA_CTRL WHERE ID_CAIXA_CTRL = 40");
            }

            // Ordering by IdCaixaLancamento makes the expected order fixed whatever order the
            // server returns.
            Assert.AreEqual(new[] { 50m, 30m }, rows.OrderBy(r => (long)r["IdCaixaLancamento"]).Select(r => (decimal)r["Valor"]).ToArray());
            Assert.AreEqual(new[] { 50m, 20.5m }, listed.OrderBy(r => (long)r["IdCaixaLancamento"]).Select(r => (decimal)r["Valor"]).ToArray());
            Assert.AreEqual(new long[] { 400 }, empty.Select(r => (long)r["IdCaixaLancamento"]).ToArray());
            Assert.AreEqual(new[] { 50m, 30m }, valued.OrderBy(r => (long)r["IdCaixaLancamento"]).Select(r => (decimal)r["Valor"]).ToArray());
            // Entry 400 has the highest id, so the null comes last after the 30.
            Assert.AreEqual(new decimal?[] { 30m, null }, emptyOr30.OrderBy(r => (long)r["IdCaixaLancamento"]).Select(r => (decimal?)r["Valor"]).ToArray());
        }

        [Test]
        public void LancamentoDeCaixaFeedListsTheCallersDayControls()
        {
            // The OData feed of the cash-entry screen lists only the day controls visible to ana's
            // tenant.
            var rows = Get("BeltaroOperacionalLojaCaixaLancamentoDeCaixaOData/LjvCtrl");

            Assert.AreEqual(new long[] { 1, 2 }, rows.Select(r => (long)r["IdControle"]).OrderBy(i => i).ToArray());
        }

        [Test]
        public void ConsultaIntegracaoLojaServesTheChecksOfTheDayControls()
        {
            // Single asserts there is exactly one check row among the day controls.
            var row = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia").Single();

            Assert.AreEqual("Dinheiro", (string)row["DescTipoPgto"]);
        }

        [Test]
        public void ConsultaIntegracaoLojaFeedListsTheDayControlsWithTheirStore()
        {
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData/LjvCtrl");

            // CodLoja is compared after Trim, so any trailing padding in the stored code doesn't
            // affect the assertion.
            Assert.That(rows.Select(r => ((string)r["CodLoja"]).Trim()), Is.EqualTo(new[] { "L100", "L100" }));
        }

        [Test]
        public void ValidacaoAtendimentoLojaServesTheStoresDaysOfCashMovements()
        {
            // The Web API search is sent as plain JSON and answers a single filter object holding
            // the days.
            var filtro = Get("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/GetFiltroByEntitySearch?jEntitySearch=" + Search("[" + Period + "]")).Single();

            // Ordered by date, the first two days of the period have a valid status and the last
            // does not.
            Assert.AreEqual(new[] { true, true, false }, filtro["AtendimentosList"].OrderBy(a => (DateTime)a["DataAtendimento"]).Select(a => (bool)a["StatusAtendimento"]).ToArray());
        }

        [Test]
        public void ValidacaoAtendimentoLojaFeedServesTheSearchedStoreAndPeriod()
        {
            // The OData route takes the same search Base64-encoded and echoes the searched store
            // and end date back on the filter.
            var filtro = Get("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaOData/GetFiltroByEntitySearch?jEntitySearch=" + Search("[" + Period + "]", true)).Single();

            Assert.AreEqual(Program.IdLoja, (int)filtro["IdLoja"]);
            Assert.AreEqual(new DateTime(2024, 3, 31), (DateTime)filtro["DataFinal"]);
        }

        [Test]
        public void ConferenciaAtendimentoServesThePaymentLinesOfTheSales()
        {
            // Exactly one sale payment line is seeded, with title number T-1.
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAtendimento/GetLjvAtendimentoPgto").Single();

            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
        }

        [Test]
        public void ConferenciaAtendimentoFeedServesAPaymentLineByKey()
        {
            // The key is written with the L suffix, the OData literal for a long key, as
            // IdAtendimentoPgto is read back as a long.
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAtendimentoOData/LjvAtendimentoPgto(5000L)").Single();

            Assert.AreEqual(5000L, (long)row["IdAtendimentoPgto"]);
            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
        }

        [Test]
        public void ConferenciaAjusteTipoPagtoServesThePaymentLinesWithTheirTillsCashMovements()
        {
            // The payment line carries its till's cash movements, the 50 and the 30 of session 10.
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto/GetLjvAtendimentoPgto").Single();

            Assert.AreEqual("T-1", (string)row["NumeroTitulo"]);
            Assert.AreEqual("Dinheiro", (string)row["DescTipoPgto"]);
            Assert.AreEqual(new[] { 50m, 30m }, row["MovimentacoesCaixaList"].OrderBy(m => (long)m["IdCaixaLancamento"]).Select(m => (decimal)m["Valor"]).ToArray());
        }

        [Test]
        public void ConferenciaAjusteTipoPagtoFeedServesAPaymentLinesCashMovements()
        {
            // Navigating from the keyed payment line to MovimentacoesCaixaList returns the
            // movements on their own, each carrying its terminal and user.
            var rows = Get("BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoOData/LjvAtendimentoPgto(5000L)/MovimentacoesCaixaList");

            Assert.AreEqual(new[] { "Caixa 1", "Caixa 1" }, rows.Select(r => (string)r["Terminal"]).ToArray());
            Assert.AreEqual("Gil", (string)rows.First()["Usuario"]);
        }

        [Test]
        public void ConferenciaCaixaFeedListsTheCallersStoresToConfer()
        {
            // The conference screen's filter feed lists only ana's store.
            var rows = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaOData/Filtros");

            Assert.AreEqual(new[] { Program.IdLoja }, rows.Select(r => (int)r["Id"]).ToArray());
        }

        /// <summary>
        /// Builds the conference parameters as one JSON object, not an array, for March 2024, ana's
        /// store as both branch and till branch and payment type 1; tipoConferencia defaults to 0
        /// for reads and 1 is passed for posting.
        /// </summary>
        private static string Conferencia(int tipoConferencia = 0) =>
            Uri.EscapeDataString("{\"DataInicial\":\"2024-03-01\",\"DataFinal\":\"2024-03-31\",\"Filiais\":[" + Program.IdLoja + "],\"FiliaisCaixa\":[" + Program.IdLoja + "],\"TipoPagamento\":[1],\"TipoConferenciaCaixa\":" + tipoConferencia + "}");

        [Test]
        public void ConferenciaCaixaTotalsTheStoresPaymentsPerDayAndTypeWithTheirCheck()
        {
            // The parameters come back as one row per day and payment type; only 2024-03-04 has a
            // payment in this period.
            var dia = Get("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetDadosConferencia?parametros=" + Conferencia()).Single();

            // ChaveData is the day formatted day/month/year, ValorTotal the one payment of 80, and
            // the day reads as checked but not selected.
            Assert.AreEqual(new object[] { "04/03/2024", "Loja Centro", "Dinheiro", 80m, 0m, true, false },
                new object[] { (string)dia["ChaveData"], (string)dia["Filial"], (string)dia["TipoPagamento"], (decimal)dia["ValorTotal"], (decimal)dia["ValorTotalCancelado"], (bool)dia["Conferido"], (bool)dia["Selecionar"] });
            Assert.AreEqual(new[] { "T-1" }, dia["ConferenciaFiliaisAtendimentoList"].Select(a => (string)a["NumeroTitulo"]).ToArray());
        }

        /// <summary>
        /// Day1's control holds a cash check (LX_TIPO_CTRL_TIPO_PGTO 2) of the payment's type; read answers with the test's
        /// sales check (1) of that type on it too, as IntegrarLoja writes one per control kind.
        /// </summary>
        private static JToken WithChecksOfTwoKinds(Func<JToken> read)
        {
            // The check row's generated key is kept here so the finally block can delete exactly
            // the row it added.
            int idConferencia;
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // Kind 1 (sales) on control 1, Day1 and payment type 1, beside the seeded kind 2
                // (cash) row on the same control and type.
                var conf = db.LJV_CTRL_CONFERENCIA.Add(new Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = 1, LX_ID_TIPO_PGTO = 1, DATA_MOV = Program.Day1, LX_TIPO_CTRL_TIPO_PGTO = 1, LX_STATUS_CONFERENCIA = 1, LX_TIPO_CONFERENCIA = 1 });
                // SaveChanges fills ID_CTRL_CONFERENCIA from the database, which is why it is read
                // off conf only after the save.
                db.SaveChanges();
                idConferencia = conf.ID_CTRL_CONFERENCIA;
            }
            try
            {
                // read runs while both check rows exist; its result is returned before the finally
                // block removes the added row.
                return read();
            }
            finally
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_CTRL_CONFERENCIA WHERE ID_CTRL_CONFERENCIA = " + idConferencia);
            }
        }

        /// <summary>The day's one payment of 80 counts once, however many checks its control and type have.</summary>
        [Test]
        public void ConferenciaCaixaCountsAPaymentOnceWhenItsControlHasChecksOfTwoKinds()
        {
            // The read goes through WithChecksOfTwoKinds, so the day's control has a cash check
            // and a sales check of the same type.
            var dia = WithChecksOfTwoKinds(() => Get("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetDadosConferencia?parametros=" + Conferencia()).Single());

            // If the payment were joined once per check row, this would read 2 documents and 160;
            // the expected 1 and 80 show it is counted once.
            Assert.AreEqual(new object[] { 1m, 80m, true }, new object[] { (decimal)dia["QtdeDocumentos"], (decimal)dia["ValorTotal"], (bool)dia["Conferido"] });
        }

        [Test]
        public void ConferenciaCaixaCardCompanyTotalsCountAPaymentOnceWhenItsControlHasChecksOfTwoKinds()
        {
            // Same two-check setup for the per-payment-type totals, which must also count the
            // single payment of 80 once.
            var total = WithChecksOfTwoKinds(() => Get("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetDadosTotalPorPagamento?parametros=" + Conferencia()).Single());

            Assert.AreEqual(new object[] { 1m, 80m, true }, new object[] { (decimal)total["QtdeDocumentos"], (decimal)total["ValorTotal"], (bool)total["Conferido"] });
        }

        /// <summary>The day's cash entries are not posted yet and the store's branch has no store integration account in finance: the posting is refused naming the store.</summary>
        [Test]
        public void ConferenciaCaixaRefusesToPostTheCashWhenFinanceCannotTakeIt()
        {
            // Conferencia(1) asks for the cash posting; the server answers 500 with a message
            // naming the store.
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
            // DataSaida 2024-03-04 is the origin's date and DataMov 2024-03-05 the destination's,
            // which the assertions below read as Day1 and Day2.
            var mov = "[{\"IdContaOrigem\":1,\"IdContaDestino\":2,\"IdFilialPfj\":10,\"IdFilialPfjDestino\":10,\"IdFilialPfjMatrizContabil\":10,\"IdFilialPfjMatrizContabilDestino\":10," +
                "\"IdOperacaoOrigem\":1,\"IdOperacaoDestino\":1,\"IdOperacaoFinalidadeOrigem\":7,\"IdOperacaoFinalidadeDestino\":8,\"IdDocumentoTipoOrigem\":1,\"IdDocumentoTipoDestino\":2,\"IdTipoValor\":1," +
                "\"DataSaida\":\"2024-03-04T00:00:00\",\"DataMov\":\"2024-03-05T00:00:00\",\"Historico\":\"Deposito do dia\",\"ValorMov\":150.25}]";
            // SalvaMov answers the JSON literal true when the transfer is saved.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa/SalvaMov", "ana", "pw1", new StringContent(mov, Encoding.UTF8, "application/json")))
                Assert.AreEqual("true", response.Content.ReadAsStringAsync().Result);

            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                // Lines are found through their history text and ordered by document type, so the
                // origin (type 1) comes before the destination (type 2).
                var lines = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("FIN_CONTA_MOV_LISTA").Where(r => r.FIN_CONTA_MOV_LISTA.Any(m => m.HISTORICO == "Deposito do dia")).OrderBy(r => r.ID_DOCUMENTO_TIPO).ToList();
                // Both summary lines must belong to one document, not to a document per side.
                Assert.AreEqual(1, lines.Select(r => r.ID_DOC_MOV).Distinct().Count(), "one document");
                // The origin's summary carries the amount negated, -150.25, and the destination's
                // carries it positive.
                Assert.AreEqual(new[] { -150.25m, 150.25m }, lines.Select(r => r.VALOR_MOV_RESUMO_PADRAO).ToArray());
                var origem = lines[0].FIN_CONTA_MOV_LISTA.Single();
                var destino = lines[1].FIN_CONTA_MOV_LISTA.Single();
                // The origin account 1 is debited 150.25 on the exit date; the destination account
                // 2 is credited 150.25 on the movement date.
                Assert.AreEqual(new object[] { 1, 150.25m, 0m, Program.Day1 }, new object[] { origem.ID_CONTA_FINANCEIRA, origem.DEBITO_MOV, origem.CREDITO_MOV, origem.DATA_MOV });
                Assert.AreEqual(new object[] { 2, 0m, 150.25m, Program.Day2 }, new object[] { destino.ID_CONTA_FINANCEIRA, destino.DEBITO_MOV, destino.CREDITO_MOV, destino.DATA_MOV });
            }
        }

        [Test]
        public void QuebraSobraCaixaPostsAShortageOfTheTillAgainstItsExpenseAccount()
        {
            // TipoQuebraSobra 1 is the shortage case: a debit of 5 on the till account 1 against
            // expense account 2 and result centre 3.
            var mov = "[{\"IdContaFinanceira\":1,\"IdContaFinanceiraRecDesp\":2,\"IdCentroResultado\":3,\"IdFilialPfj\":10,\"IdOperacao\":1,\"IdOperacaoFinalidade\":9,\"IdDocumentoTipo\":1,\"IdTipoValor\":1," +
                "\"TipoQuebraSobra\":1,\"DataMov\":\"2024-03-04T00:00:00\",\"Historico\":\"Quebra de caixa\",\"DebitoMov\":5,\"CreditoMov\":0,\"ValorMov\":5}]";
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaQuebraSobraCaixa/SalvaMov", "ana", "pw1", new StringContent(mov, Encoding.UTF8, "application/json")))
                Assert.AreEqual("true", response.Content.ReadAsStringAsync().Result);

            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                // Single requires the history text to match exactly one financial movement line.
                var line = fin.FIN_CONTA_MOV.Single(m => m.HISTORICO == "Quebra de caixa");
                Assert.AreEqual(new object[] { 1, 2, 3, 5m, 0m }, new object[] { line.ID_CONTA_FINANCEIRA, line.ID_CONTA_DESPESA_RECEITA, line.ID_CENTRO_RESULTADO, line.DEBITO_MOV, line.CREDITO_MOV });
                // The summary is found through the movement line's ID_DOC_MOV_RESUMO, with its
                // document included to check the automatic flag.
                var resumo = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("MVD_DOCUMENTO_MOV").Single(r => r.ID_DOC_MOV_RESUMO == line.ID_DOC_MOV_RESUMO);
                Assert.AreEqual(5m, resumo.VALOR_MOV_RESUMO_PADRAO);
                // The document must be marked as an automatic movement.
                Assert.IsTrue(resumo.MVD_DOCUMENTO_MOV.INDICA_MOV_AUTOMATICO);
            }
        }

        /// <summary>The screen's search reads the caller's company group from the request, so it runs within a request (the feed).</summary>
        [Test]
        public void ConferenciaCaixaOperadorFeedListsTheStoresConferencesOfThePeriod()
        {
            // $expand is needed for PesquisaList to be in the answer at all; the search is sent
            // Base64-encoded as on the other OData routes.
            var filtro = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorOData/GetFiltroByEntitySearch?$expand=PesquisaList&jEntitySearch=" + Search("[" + Period + "]", true)).Single();

            Assert.AreEqual("L100", ((string)filtro["CodLoja"]).Trim(), "the store is read by its id");
            var pesquisa = filtro["PesquisaList"].Single();
            // The one conference of the period is day control 1 on Day1 at Loja Centro.
            Assert.AreEqual(new object[] { 1L, Program.Day1, "Loja Centro" }, new object[] { (long)pesquisa["IdControle"], (DateTime)pesquisa["Data"], (string)pesquisa["DescLoja"] });
        }

        /// <summary>The report reads outside the request, as the caller signed in from the report's token.</summary>
        [Test]
        public void ConferenciaCaixaOperadorReportListsTheStoresConferencesOfThePeriod()
        {
            // The report is fetched through the report export, not a request-bound feed, with the
            // same period search.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCaixaConferenciaCaixaOperador/GetPesquisaToReportXml", "ana", "pw1", "Conferencias", "[" + Period + "]", "", "", "", "false");

            // Each row is read dynamically and joined as "control store" to compare in one string.
            Assert.AreEqual(new[] { "1 Loja Centro" }, rows.Select(r => ((dynamic)r).IdControle + " " + ((dynamic)r).DescLoja).ToArray());
        }

        /// <summary>No PERMITE_ALTERAR_FORMA_PGTO setting is configured for the caller's company group: changing payment types is not allowed.</summary>
        [Test]
        public void ConferenciaCaixaOperadorForbidsEditingPaymentTypesWithoutTheSetting()
        {
            // The POST has no body; the answer is the JSON literal false.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixaOperador/BuscaParametroEdicao", "ana", "pw1"))
                Assert.AreEqual("false", response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// The first case is ana with a wrong password; the others are rui, whose valid credentials
        /// lack permission for these screens.
        /// </summary>
        [TestCase("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCtrl", "ana", "wrong")]
        [TestCase("BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCtrl", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaOData/LjvCtrl", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/GetFiltro", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaAtendimento/GetLjvAtendimentoPgto", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/GetLjvAtendimentoPgtoLoja", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixaLojaOData/LjvAtendimentoPgtoLoja", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // Either 401 or 403 is accepted, since a bad password and a missing permission may be
            // refused with different codes.
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void ConsultaIntegracaoCaixaLojaFeedListsTheCallersCashEntriesWithTheirSessionCheck()
        {
            // Rows are ordered by id so the check flags line up with entries 100, 101 and 200.
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaOData/LjvCaixaLancamentoLoja").OrderBy(r => (long)r["IdCaixaLancamento"]).ToArray();

            Assert.AreEqual(new long[] { 100, 101, 200 }, rows.Select(r => (long)r["IdCaixaLancamento"]).ToArray());
            // A check is present when IdCtrlConferencia is not JSON null; entries 100 and 101
            // belong to Day1's control, which has the cash check.
            Assert.AreEqual(new[] { true, true, false }, rows.Select(r => r["IdCtrlConferencia"].Type != JTokenType.Null).ToArray(), "only Day1's control has a cash check");
        }

        /// <summary>
        /// Builds a one-element array for ana's store and 2024-03-04 with the given payment types,
        /// so (1, 99) gives "lstTiposPgto":[1,99], and empty session and terminal lists.
        /// </summary>
        private static string ConferenciaLoja(params int[] tiposPgto) =>
            "[{\"IdLoja\":" + Program.IdLoja + ",\"lstDatas\":[\"2024-03-04T00:00:00\"],\"lstTiposPgto\":[" + string.Join(",", tiposPgto) + "],\"TipoConferenciaCaixa\":1,\"lstCaixaCtrl\":[],\"lstTerminais\":[]}]";

        /// <summary>Day1's sale has no sales check row, so only its cash check counts: the live withdrawal of 50 (the cancelled 30 is left out).</summary>
        [Test]
        public void ConferenciaCaixaLojaTotalsTheChosenDaysCashMovementsOfTheStore()
        {
            // The search goes in the POST body as JSON rather than in the query string.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/BuscarConferencias", "ana", "pw1", new StringContent(ConferenciaLoja(1, 99), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var dia = JToken.Parse(body).Single();
                // ValorTotalVenda is 0 because the day has no sales check, and the cash movement
                // total is the 50 alone.
                Assert.AreEqual(new object[] { "04/03/2024", 0m, 50m }, new object[] { (string)dia["ChaveData"], (decimal)dia["ValorTotalVenda"], (decimal)dia["ValorTotalMovimentoCaixa"] });
                Assert.IsEmpty(dia["ConferenciaVendasLojaList"]);
                var caixa = dia["ConferenciaCaixasLojaList"].Single();
                // Only the live withdrawal, history "Lanc 0", is listed; the cancelled 30 is not.
                Assert.AreEqual(new[] { "Lanc 0" }, caixa["ConferenciaCaixaLancamentoLojaList"].Select(l => (string)l["Historico"]).ToArray());
                Assert.AreEqual(50m, (decimal)caixa["TotalDebito"]);
            }
        }

        [Test]
        public void ConferenciaCaixaLojaFeedServesAStorePaymentByKey()
        {
            // The keyed store payment carries its sale number, type, value and store code.
            var row = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaLojaOData/LjvAtendimentoPgtoLoja(5000L)").Single();

            Assert.AreEqual(new object[] { "A1", "Dinheiro", 80m, "L100" }, new object[] { (string)row["NumeroAtendimento"], (string)row["DescTipoPgto"], (decimal)row["Valor"], ((string)row["CodLoja"]).Trim() });
            // IdCtrlConferencia is null because the store payment finds no sales check on Day1.
            Assert.AreEqual(JTokenType.Null, row["IdCtrlConferencia"].Type, "Day1 has no sales check row");
        }

        /// <summary>
        /// Closes (tipo 1) or reopens (tipo 2) Day2's sales check of cash payments for one checked payment, on a check row the
        /// test adds and removes. The financial contract can't post a group with sales payments (no account is linked to
        /// the payment type), so closing fails: the answer names its payment type and the check row and day control get the
        /// statuses the screen gives a failed group. Reopening succeeds (finance has nothing posted for the check row to
        /// reverse): the answer is empty and the statuses are those of a reopened group (erro null).
        /// </summary>
        private static void PostsTheCheckGroup(string action, int tipoConferencia, byte statusPagamento, string erro, byte statusConferencia, byte statusControle)
        {
            // Keeps the generated key of the added check row so the finally block removes that row
            // only.
            int idConferencia;
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // A sales check (kind 1) of payment type 1 on control 2 and Day2, starting at
                // status 2.
                var conf = db.LJV_CTRL_CONFERENCIA.Add(new Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = 2, LX_ID_TIPO_PGTO = 1, DATA_MOV = Program.Day2, LX_TIPO_CTRL_TIPO_PGTO = 1, LX_STATUS_CONFERENCIA = 2, LX_TIPO_CONFERENCIA = 1 });
                db.SaveChanges();
                idConferencia = conf.ID_CTRL_CONFERENCIA;
            }
            try
            {
                // The group names the added check row, the store, Day2 (2024-03-05) and control 2,
                // with one payment whose status is statusPagamento; the other lists are empty.
                var parametros = "[{\"IdBeltaroConf\":1,\"IdCtrlConferencia\":" + idConferencia + ",\"IdLoja\":" + Program.IdLoja + ",\"Data\":\"2024-03-05T00:00:00\",\"LxIdTipoPgto\":1,\"IdControle\":2," +
                    "\"TipoConferenciaCaixa\":" + tipoConferencia + ",\"LxStatusConferencia\":2,\"ObsConferencia\":\"conferido\",\"lstAtendimentoPgto\":[{\"IdAtendimentoPgto\":999999,\"LxStatusConferencia\":" + statusPagamento + ",\"Cancelado\":false}]," +
                    "\"lstAtendimentoPgtoAlteracao\":[],\"lstAtendimentoItem\":[],\"lstCaixaLancamento\":[]}]";
                // action selects the endpoint: IntegracaoFinanceira closes the group and
                // EstornoFinanceiro reopens it.
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/" + action, "ana", "pw1", new StringContent(parametros, Encoding.UTF8, "application/json")))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    // Both actions answer 200; a failure is reported in the body, not through the
                    // status code.
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                    // On success the body is the JSON string "", so it is parsed before comparing.
                    if (erro == null)
                        Assert.AreEqual("", (string)JToken.Parse(body));
                    else
                    {
                        StringAssert.StartsWith(erro, (string)JToken.Parse(body));
                        // The error message ends with a new line followed by the payment type's
                        // description.
                        StringAssert.EndsWith("\nDinheiro", (string)JToken.Parse(body));
                    }
                }
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    var conf = db.LJV_CTRL_CONFERENCIA.Single(c => c.ID_CTRL_CONFERENCIA == idConferencia);
                    // The check row keeps the observation sent, and OBS_INTEGRACAO holds text
                    // exactly when the posting failed.
                    Assert.AreEqual(new object[] { statusConferencia, "conferido", erro != null }, new object[] { conf.LX_STATUS_CONFERENCIA, conf.OBS_CONFERENCIA, !string.IsNullOrEmpty(conf.OBS_INTEGRACAO) });
                    // The day control's LX_STATUS_OPERACAO is changed by the action, to 4 after a
                    // failed close and to 2 after a reopening.
                    Assert.AreEqual(statusControle, db.LJV_CTRL.Single(c => c.ID_CONTROLE == 2).LX_STATUS_OPERACAO);
                }
            }
            finally
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    // The finally block undoes both changes even when an assertion above fails.
                    db.LJV_CTRL_CONFERENCIA.Remove(db.LJV_CTRL_CONFERENCIA.Single(c => c.ID_CTRL_CONFERENCIA == idConferencia));
                    // Control 2 is set back to 1, so later tests find the day control with that
                    // status.
                    db.LJV_CTRL.Single(c => c.ID_CONTROLE == 2).LX_STATUS_OPERACAO = 1;
                    db.SaveChanges();
                }
            }
        }

        /// <summary>A checked payment whose posting fails leaves its check divergent (3) and the day control integrated (4).</summary>
        [Test]
        public void ConferenciaCaixaLojaMarksTheCheckDivergentWhenFinanceCannotPostIt() =>
            PostsTheCheckGroup("IntegracaoFinanceira", 1, 2, "Ocorreu um erro ao fechar movimento", 3, 4);

        /// <summary>A reopened payment with nothing posted in finance reverses cleanly: the check keeps the status sent (2) and the day control is back at sales closed (2).</summary>
        [Test]
        public void ConferenciaCaixaLojaReopensTheCheckWhenFinanceHasNothingToReverse() =>
            PostsTheCheckGroup("EstornoFinanceiro", 2, 1, null, 2, 2);

        /// <summary>A payment's changes are those of that payment only (a change of no payment, which the test adds too, is left out).</summary>
        [Test]
        public void ConferenciaCaixaLojaFeedServesOnlyThePaymentsOwnChanges()
        {
            // Holds the two generated keys for the cleanup in the finally block.
            var ids = new int[2];
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // This change belongs to payment 5000 and keeps the payment type unchanged.
                var propria = db.LJV_ATENDIMENTO_PGTO_ALTERACAO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO_ALTERACAO { ID_ATENDIMENTO_PGTO = 5000, LX_ID_TIPO_PGTO = 1, LX_ID_TIPO_PGTO_NOVO = 1, VALOR = 80, MOTIVO_ALTERACAO = "troca", USUARIO_ALTERACAO = "ana" });
                // This change has no ID_ATENDIMENTO_PGTO, so it belongs to no payment and must not
                // appear under payment 5000.
                var outra = db.LJV_ATENDIMENTO_PGTO_ALTERACAO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO_ALTERACAO { LX_ID_TIPO_PGTO = 1, VALOR = 5, MOTIVO_ALTERACAO = "outra", USUARIO_ALTERACAO = "ana" });
                db.SaveChanges();
                ids[0] = propria.ID_ATENDIMENTO_PGTO_ALTERACAO;
                ids[1] = outra.ID_ATENDIMENTO_PGTO_ALTERACAO;
            }
            try
            {
                // Navigating from payment 5000 to its changes returns only the rows linked to it.
                var rows = Get("BeltaroOperacionalLojaCaixaConferenciaCaixaLojaOData/LjvAtendimentoPgtoLoja(5000L)/LjvAtendimentoPgtoLojaAlteracaoList");

                // Each change is joined as "reason type", so "troca Dinheiro" also checks that the
                // type's description is resolved.
                Assert.AreEqual(new[] { "troca Dinheiro" }, rows.Select(r => (string)r["MotivoAlteracao"] + " " + (string)r["DescTipoPgto"]).ToArray());
            }
            finally
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    // ToList loads the rows before Remove, so the set isn't changed while the
                    // query is still being enumerated.
                    foreach (var alteracao in db.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(a => ids.Contains(a.ID_ATENDIMENTO_PGTO_ALTERACAO)).ToList())
                        db.LJV_ATENDIMENTO_PGTO_ALTERACAO.Remove(alteracao);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// ConferenciaCaixaLoja's Filtro exports, whose search carries the exported columns' LinqValidProperties clause, read the
        /// screen's filter: the Excel row and the report's Filtro hold the searched store and day.
        /// </summary>
        [Test]
        public void ConferenciaCaixaLojaFiltroExportsReadTheSearchedStoreAndDay()
        {
            // The search names a single day, 2024-03-04, and ana's store by id and code.
            var search = "[{\"Field\":\"DataInicial\",\"Value\":\"2024-03-04\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-04\"},{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"CodLoja\",\"Value\":\"L100\"}]";
            // The third argument lists the exported columns, so the Excel rows hold the start
            // date, end date and store code in that order.
            var excel = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/GetFiltroToExcel", "ana", "pw1", search, "", "[DataInicial],[DataFinal],[CodLoja]"));
            // The report rows are the screen's Filtro type itself, so its members are read
            // directly.
            var filtro = (Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro)Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/GetFiltroToReportXml", "ana", "pw1", "Filtro", search, "", "[DataInicial],[DataFinal],[CodLoja]", "", "false").Single();

            // The last Excel row is the data row, after any caption lines above it.
            Assert.AreEqual(new[] { "04/03/2024", "04/03/2024", "L100" }, excel.Last());
            // The report's filter holds Day1 as its end date and the searched store id.
            Assert.AreEqual(new object[] { Program.Day1, Program.IdLoja }, new object[] { filtro.DataFinal, filtro.IdLoja });
        }

        /// <summary>The exports that sort on a member of the views written since answer: the conference's cash entries and sale payments by their date, the operator statements by their description (the views' queries list no rows: the filter line and the captions, none).</summary>
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetConferenciaCaixaLancamentoToExcel")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixa/GetConferenciaFiliaisAtendimentoToExcel")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixaOperador/GetExtratoChequesToExcel")]
        [TestCase("BeltaroOperacionalLojaCaixaConferenciaCaixaOperador/GetExtratoCaixasToExcel")]
        public void ExportsSortedByTheViewsDateOrDescriptionAnswer(string path)
        {
            // Each Excel row is joined into one string; the export must hold the "Periodo" caption
            // line and one empty line, with no data rows.
            Assert.AreEqual(new[] { "Periodo", "" }, Exports.ExcelRows(Exports.Post(Program.Host, path, "ana", "pw1", "[" + Period + "]", "Periodo", "[IdLoja]")).Select(r => string.Concat(r)).ToArray());
        }

        /// <summary>The cash entries' report: the module's reports assembly feeds it the searched entries of the caller's tenant (the same tenant's 20.5 and the other tenant's 99 left out).</summary>
        [Test]
        public void LancamentoDeCaixaReportListsTheSearchedCashEntries()
        {
            // The value list asks for 50 and 99, and the fourth argument blanks the Valor column's
            // format.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCaixaLancamentoDeCaixa/GetLjvCaixaLancamentoToReportXml", "ana", "pw1", "Lancamentos", "[{\"Field\":\"Valor\",\"Operator\":\"in\",\"Value\":[50,99]}]", "", "{\"Valor\":\"\"}", "", "false");

            // Only the 50 is returned, since the 99 belongs to the other tenant and the 20.5 isn't
            // in the list.
            Assert.AreEqual(new decimal?[] { 50 }, rows.Cast<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCaixaLancamento>().Select(r => r.Valor).ToArray());
        }
    }
}
