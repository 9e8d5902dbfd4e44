/*
 * Exercises Loja.Caixa endpoints whose SQL uses sequences and declared variables: a Breeze-style
 * save of a new cash entry and three filtered searches of cash entries. Setup adds control 70 with
 * till session 700 on a day of its own, reusing the store, terminal and salesperson that
 * Program.Start seeded. The save test fetches rows over GET, stamps each with an entityAspect and
 * posts them back together. The searches pass a JSON filter list in jEntitySearch and assert which
 * of entries 100, 101 and 200 come back.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>
    /// The jobs whose given SQL needs the SQL Server stand-in's sequences and variable batches, run through the program as ana.
    /// Inserts a day control (70) with its till session (700) on a day of its own, and removes them with what the jobs wrote.
    /// </summary>
    [TestFixture]
    public class SqlStandInTests
    {
        /// <summary>
        /// A day apart from Day1 and Day2, so the entry saved here does not mix with the seeded
        /// ones.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 20);

        [OneTimeSetUp]
        public void Insert()
        {
            using (var db = new BeltaroOperacional())
            {
                // Single requires exactly one salesperson with code G1.
                var gerente = db.LJV_VENDEDOR.Single(v => v.COD_VENDEDOR == "G1").ID_VENDEDOR;
                db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = 1, ID_GPECON = 1, ID_CONTROLE = 70, ID_FILIAL_PFJ = 10, ID_LOJA = Program.IdLoja, ID_GERENTE_LOJA = gerente, DATA_CTRL = Day, LX_STATUS_OPERACAO = 1 });
                db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 700, ID_CONTROLE = 70, ID_TERMINAL = db.LJV_TERMINAL.Single(t => t.COD_TERMINAL == "T1").ID_TERMINAL, ID_GERENTE_PERIODO = gerente, ID_OPERADOR_CAIXA = gerente, DATA_HORA_ABERTURA = Day.AddHours(8), DATA_HORA_FECHAMENTO = Day.AddHours(18) });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Remove()
        {
            using (var db = new BeltaroOperacional())
            {
                // Entries and log rows are removed before the session and control they refer to.
                // The queries are enumerated when RemoveRange runs.
                db.LJV_CAIXA_LANCAMENTO.RemoveRange(db.LJV_CAIXA_LANCAMENTO.Where(l => l.ID_CAIXA_CTRL == 700));
                db.LJV_CTRL_LOG.RemoveRange(db.LJV_CTRL_LOG.Where(l => l.ID_CONTROLE == 70));
                db.LJV_CAIXA_CTRL.RemoveRange(db.LJV_CAIXA_CTRL.Where(c => c.ID_CAIXA_CTRL == 700));
                db.LJV_CTRL.RemoveRange(db.LJV_CTRL.Where(c => c.ID_CONTROLE == 70));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Sends a request as the permitted login, with an optional JSON body, and returns the raw
        /// text. Any status other than 200 fails the test with that text.
        /// </summary>
        private static string Send(HttpMethod method, string path, string body = null)
        {
            using (var response = Program.Host.Send(method, path, "ana", "pw1", body == null ? null : new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return text;
            }
        }

        /// <summary>
        /// Fetches one row by entity search. It then adds an entityAspect naming the row's type in
        /// the LancamentoDeCaixa namespace, the state to save it in, and an empty original-values
        /// map.
        /// </summary>
        private static JObject Entity(string path, string search, string type, string state)
        {
            // Single fails if the search returns no row or several.
            var entity = (JObject)JArray.Parse(Send(HttpMethod.Get, path + "?jEntitySearch=" + Uri.EscapeDataString(search))).Single();
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa", ["entityState"] = state, ["originalValuesMap"] = new JObject() };
            return entity;
        }

        /// <summary>A new cash entry saved with its day control and till session: its key and the log's key come from their sequences.</summary>
        [Test]
        public void LancamentoDeCaixaSavesANewCashEntryUnderTheNextNumberOfItsSequenceAndLogsTheOperator()
        {
            const string prefix = "BeltaroOperacionalLojaCaixaLancamentoDeCaixa/";
            // The control and till session go along as Modified beside the new entry.
            var ctrl = Entity(prefix + "GetLjvCtrlByEntitySearchNoAssociations", "[{\"Field\":\"IdControle\",\"Value\":70}]", "LjvCtrl", "Modified");
            var caixa = Entity(prefix + "GetLjvCaixaCtrlByEntitySearchNoAssociations", "[{\"Field\":\"IdCaixaCtrl\",\"Value\":700}]", "LjvCaixaCtrl", "Modified");
            // The new entry starts as a copy of seeded entry 100 so that every field has a value.
            // It is then marked Added and rewritten below.
            var entry = Entity(prefix + "GetLjvCaixaLancamentoByEntitySearchNoAssociations", "[{\"Field\":\"IdCaixaLancamento\",\"Value\":100}]", "LjvCaixaLancamento", "Added");
            // A negative temporary key. The assertions below require the saved key to be positive.
            entry["IdCaixaLancamento"] = -1;
            entry["IdCaixaCtrl"] = 700;
            entry["DataHoraLancamento"] = "2024-03-20T09:30:00";
            entry["Valor"] = 12.5;
            entry["Historico"] = "Troco inicial";

            Send(HttpMethod.Post, prefix + "SaveChanges", new JObject { ["entities"] = new JArray(ctrl, caixa, entry), ["saveOptions"] = new JObject() }.ToString());

            using (var db = new BeltaroOperacional())
            {
                // Session 700 had no entries before this save, so exactly one must now exist.
                var saved = db.LJV_CAIXA_LANCAMENTO.Single(l => l.ID_CAIXA_CTRL == 700);
                Assert.AreEqual(new object[] { "Troco inicial", 12.5m }, new object[] { saved.HISTORICO, saved.VALOR });
                Assert.That(saved.ID_CAIXA_LANCAMENTO, Is.GreaterThan(0));
                var log = db.LJV_CTRL_LOG.Single(l => l.ID_CONTROLE == 70);
                Assert.That(log.ID_CONTROLE_LOG, Is.GreaterThan(0));
                // The log's operator must be session 700's operator, the G1 salesperson.
                Assert.AreEqual(db.LJV_VENDEDOR.Single(v => v.COD_VENDEDOR == "G1").ID_VENDEDOR, log.ID_OPERADOR_CAIXA);
            }
        }

        /// <summary>The search's filters reach its SQL as declared variables: Day1's live entry of the store, not the cancelled one nor Day2's.</summary>
        [Test]
        public void ConsultaMovimentoCaixaLojaSearchesTheCashEntriesOfTheStoreDayAndStatus()
        {
            // The filters are the store, live entries only, and Day1's date as both lower and
            // upper bound. Entry 101 is cancelled and 200 is on Day2, which leaves only 100 with
            // its 50.
            var search = "[{\"Field\":\"IdLojaCaixaControleTerminal\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"Cancelado\",\"Value\":false}," +
                "{\"Field\":\"DataHoraLancamento\",\"Operator\":\">=\",\"Value\":\"2024-03-04\"},{\"Field\":\"DataHoraLancamento\",\"Operator\":\"<=\",\"Value\":\"2024-03-04\"}]";
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search)));

            Assert.AreEqual(new[] { 100L }, rows.Select(r => (long)r["IdCaixaLancamento"]).ToArray());
            Assert.AreEqual(50m, (decimal)rows[0]["Valor"]);
        }

        /// <summary>A launch date given as a lower bound alone: the store's entries from that day on, Day1's left out.</summary>
        [Test]
        public void ConsultaMovimentoCaixaLojaSearchesTheCashEntriesFromALaunchDateOn()
        {
            // Only a lower bound at Day2's date. Entry 200 must come back and 100 must not; 101 is
            // not asserted either way.
            var search = "[{\"Field\":\"IdLojaCaixaControleTerminal\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataHoraLancamento\",\"Operator\":\">=\",\"Value\":\"2024-03-05\"}]";
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search)));

            Assert.That(rows.Select(r => (long)r["IdCaixaLancamento"]), Does.Contain(200L).And.No.Member(100L));
        }

        /// <summary>An amount with cents finds the entry of that amount (Day2's 20.5).</summary>
        [Test]
        public void ConsultaMovimentoCaixaLojaSearchesTheCashEntriesOfAnAmountWithCents()
        {
            // 20.5 is passed as a JSON number. Among the store's entries, only 200 has that
            // amount.
            var search = "[{\"Field\":\"IdLojaCaixaControleTerminal\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"Valor\",\"Value\":20.5}]";
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetLjvCaixaLancamentoByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search)));

            Assert.AreEqual(new[] { 200L }, rows.Select(r => (long)r["IdCaixaLancamento"]).ToArray());
        }
    }
}
