/*
 * Runs the slip count screen through its HTTP controller, and its feed controller directly, on
 * slips each test inserts under its own number. NewSlip writes a slip and one item straight to the
 * database. CountLine asks the controller to create the count lines and reads back the single
 * line. Most tests then edit that JSON, post it to an action or a save bundle, and check the
 * stored row through a fresh context. Body fails the test on a non-success status and parses the
 * answer. The export and report tests add another tenant's slip with the same number, and each
 * expects exactly one row back.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The slip count screen (ConferenciaEntradaProdutos): on slips the tests insert, its controller creates a count line per
    /// slip item and reads them with the slip's quantity, a saved count in analysis is compared with the slip, the
    /// comparison action sets each line's comparison status, and finishing refuses lines that are not in analysis.
    /// </summary>
    [TestFixture]
    public class ConferenciaEntradaProdutosTests
    {
        /// <summary>
        /// Route prefix for every request in this fixture; the action name is appended after a
        /// slash.
        /// </summary>
        private const string Prefix = "BeltaroOperacionalEstoqueConferenciaEntradaProdutos";

        /// <summary>A pending incoming slip with one item of 5 units (value 50) of the first SKU; its id.</summary>
        private static long NewSlip(int numero)
        {
            // Each call opens its own context, and saves and disposes it before returning the id.
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 8);
                // The slip is saved on its own first so its generated ID_STK_ROMANEIO is filled
                // for the item's key. The branch is whichever TBC_FILIAL comes first, which is why
                // later reads expect "Filial Centro".
                var slip = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = db.TBC_FILIAL.First().ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                // Value 50 over quantity 5 is what the first test reads back as a unit value of
                // 10.
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 5, VALOR_ROMANEIO_ITEM = 50, DATA_STK_MOV = day });
                db.SaveChanges();
                return slip.ID_STK_ROMANEIO;
            }
        }

        private static JToken Body(HttpResponseMessage response)
        {
            using (response)
            {
                // The body is read before the status check so that a failing assertion shows the
                // server's answer.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, body);
                // An action that answers with no body yields null instead of a parse error.
                return body.Length == 0 ? null : JToken.Parse(body);
            }
        }

        /// <summary>
        /// Builds the search list the controllers take: a one-element JSON array of Field and
        /// Value, URL-escaped so it can sit in the query string.
        /// </summary>
        private static string Search(string field, object value) =>
            Uri.EscapeDataString(new JArray(new JObject { ["Field"] = field, ["Value"] = JToken.FromObject(value) }).ToString());

        /// <summary>
        /// Sends JSON as the test user with the right. The caller owns the response and must
        /// dispose it; Body does.
        /// </summary>
        private static HttpResponseMessage Post(string action, JToken body) =>
            Program.Host.Send(HttpMethod.Post, Prefix + "/" + action, "ana", "pw1", new StringContent(body.ToString(), Encoding.UTF8, "application/json"));

        /// <summary>The slip's count lines, created through the controller and read back through it.</summary>
        private static JToken CountLine(long idRomaneio)
        {
            // The creation call's answer is used only to assert success. The search by slip id
            // then ends in Single, which fails if the one item produced no line or more than one.
            Body(Program.Get(Prefix + "/InsereConferencias?idRomaneio=" + idRomaneio));
            return Body(Program.Get(Prefix + "/GetStkRomaneioConferenciaByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO", idRomaneio))).Single();
        }

        /// <summary>
        /// Runs once before the fixture's tests. The Any check stops a rerun from inserting the
        /// same key twice.
        /// </summary>
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        [Test]
        public void ControllerCreatesALinePerItemAndReadsItWithTheSlipQuantity()
        {
            // Every test uses its own slip number, so a search by number finds one slip.
            var line = CountLine(NewSlip(71));
            Assert.AreEqual("S1", (string)line["CodSku"]);
            Assert.AreEqual(0m, (decimal)line["QtdeConferencia"]);
            Assert.AreEqual(5m, (decimal)line["QuantidadeRomaneio"]);
            // Difference is the count minus the slip quantity: 0 - 5 = -5.
            Assert.AreEqual(-5m, (decimal)line["Diferenca"]);
            // 50 / 5 = 10.
            Assert.AreEqual(10m, (decimal)line["ValorRomaneioItem"], "the item's unit value");
            var slip = Body(Program.Get(Prefix + "/GetStkRomaneioByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 71))).Single();
            // The branch name comes from the first TBC_FILIAL that NewSlip took.
            Assert.AreEqual("Filial Centro", (string)slip["NomeFilial"]);
        }

        [Test]
        public void SavedCountInAnalysisIsComparedWithTheSlip()
        {
            long idRomaneio = NewSlip(72);
            var line = (JObject)CountLine(idRomaneio);
            // The screen saves its count lines with their slip (a line sent alone is left out of the save).
            var slip = (JObject)Body(Program.Get(Prefix + "/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 72))).Single();
            // The slip goes as Modified with an empty original-values map, so none of its columns
            // is marked as changed.
            slip["entityAspect"] = new JObject { ["entityTypeName"] = "StkRomaneio:#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject() };
            line["QtdeConferencia"] = 7;
            line["LxStatusConferencia"] = 3;
            // The original values tell the save which members moved: the count from 0 to 7 and the
            // status from 1 to 3.
            line["entityAspect"] = new JObject { ["entityTypeName"] = "StkRomaneioConferencia:#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject { ["QtdeConferencia"] = 0, ["LxStatusConferencia"] = 1 } };
            // The answer is only checked for success; the stored row is what the test verifies.
            Body(Post("SaveChanges", new JObject { ["entities"] = new JArray(slip, line), ["saveOptions"] = new JObject() }));
            using (var db = new BeltaroOperacional())
            {
                // A fresh context reads what the save committed. Single also shows that the save
                // added no second line.
                var row = db.STK_ROMANEIO_CONFERENCIA.Single(c => c.ID_STK_ROMANEIO == idRomaneio);
                Assert.AreEqual(7m, row.QTDE_CONFERENCIA);
                Assert.AreEqual(3, row.LX_STATUS_CONFRONTO, "more counted than the slip holds");
            }
        }

        [Test]
        public void ComparisonSetsEachLineToLessThanTheSlip()
        {
            long idRomaneio = NewSlip(73);
            var line = (JObject)CountLine(idRomaneio);
            // 4 counted against a slip quantity of 5. The status is left as read, so the asserts
            // below show that the action itself moved it.
            line["QtdeConferencia"] = 4;
            // The action takes a JSON array of lines.
            Body(Post("ConfrontoRomaneioEntrada", new JArray(line)));
            using (var db = new BeltaroOperacional())
            {
                var row = db.STK_ROMANEIO_CONFERENCIA.Single(c => c.ID_STK_ROMANEIO == idRomaneio);
                Assert.AreEqual(4, row.LX_STATUS_CONFRONTO, "fewer counted than the slip holds");
                Assert.AreEqual(3, row.LX_STATUS_CONFERENCIA, "the count is in comparison");
            }
        }

        [Test]
        public void FeedReadsTheCountLinesOfASlipAndTheSlipOfALine()
        {
            long idRomaneio = NewSlip(75);
            // The line's key, read from the JSON answer, links the two feed navigations below.
            long idLine = (long)CountLine(idRomaneio)["IdStkRomaneioConferencia"];
            // The feed controller is built directly, without an HTTP call, so no credentials take
            // part.
            var feed = new Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers.BeltaroOperacionalEstoqueConferenciaEntradaProdutosFeedController();
            // The second argument names the navigation list, here from the slip to its lines.
            Assert.AreEqual(idLine, feed.GetStkRomaneio__StkRomaneioConferencia(idRomaneio, "StkRomaneioConferenciaList").Single().IdStkRomaneioConferencia);
            var slip = new Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers.BeltaroOperacionalEstoqueConferenciaEntradaProdutosFeedController().GetStkRomaneioConferencia__StkRomaneio(idLine, "StkRomaneio").Single();
            Assert.AreEqual(75, slip.NumeroRomaneio);
        }

        [Test]
        public void FinishingRefusesLinesThatAreNotInAnalysis()
        {
            // The line is fresh from creation and has not been put in analysis, so finishing it
            // must fail.
            var line = CountLine(NewSlip(74));
            using (var response = Post("FinalizarItens", new JArray(line)))
                Assert.IsFalse(response.IsSuccessStatusCode);
        }

        /// <summary>
        /// Like Search but with an Operator, and not URL-escaped, because it goes to the export
        /// helpers instead of into a URL here.
        /// </summary>
        private static string Condition(string field, string op, object value) =>
            new JArray(new JObject { ["Field"] = field, ["Operator"] = op, ["Value"] = JToken.FromObject(value) }).ToString();

        [Test]
        public void SlipExportAnswersTheSearchedSlipOfTheCallersTenant()
        {
            // The export appends its column clause (LinqValidProperties) to the search.
            NewSlip(76); NewSlip(77); Program.OtherTenantSlip(76);
            // Slip 77 and the other tenant's 76 are the rows that the condition and the tenant
            // must drop. The clause labels NumeroRomaneio as "Numero" and leaves NomeFilial's
            // label empty.
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, Prefix + "/GetStkRomaneioToExcel", "ana", "pw1", Condition("STK_ROMANEIO.NUMERO_ROMANEIO", "==", 76), "", "[NumeroRomaneio:Numero],[NomeFilial:]"));
            Assert.AreEqual(new[] { "Numero", "Filial" }, rows[0]);
            // Skip(1) drops the header row, and Single shows that exactly one slip matched.
            Assert.AreEqual(new[] { "76", "Filial Centro" }, rows.Skip(1).Single());
        }

        [Test]
        public void CountLineExportAnswersTheSearchedSlipsLinesWithTheSlipQuantity()
        {
            // The line's slip quantity is joined, not read as a first row in the projection.
            long idRomaneio = NewSlip(78);
            // Slip 79 also gets a line. Its id is not in the condition, so the line must not
            // appear.
            CountLine(idRomaneio); CountLine(NewSlip(79));
            // The "in" list holds this slip's id and another tenant's slip id, and only one line
            // is expected back.
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, Prefix + "/GetStkRomaneioConferenciaToExcel", "ana", "pw1", Condition("STK_ROMANEIO_CONFERENCIA.ID_STK_ROMANEIO", "in", new[] { idRomaneio, Program.OtherTenantSlip(78) }), "", "[CodSku:],[QuantidadeRomaneio:],[Diferenca:]"));
            // Slip quantity 5, and difference 0 - 5 = -5.
            Assert.AreEqual(new[] { "S1", "5", "-5" }, rows.Skip(1).Single());
        }

        [Test]
        public void SlipReportDataSourceGivesTheSearchedSlipOfTheCallersTenant()
        {
            // The report's data source, which no part held, called as the .trdx calls it.
            NewSlip(82); NewSlip(83); Program.OtherTenantSlip(82);
            // The same condition shape as the export, plus a data set name and two trailing
            // arguments.
            var rows = Exports.ReportRows(Program.Host, Prefix + "/GetStkRomaneioToReportXml", "ana", "pw1", "Romaneios", Condition("STK_ROMANEIO.NUMERO_ROMANEIO", "==", 82), "", "[NumeroRomaneio:],[NomeFilial:]", "", "false");
            // The rows come back as the screen's StkRomaneio objects. Number and branch are
            // compared as one tuple, so a mismatch in either fails.
            Assert.AreEqual((82, "Filial Centro"), rows.Cast<Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio>().Select(r => (r.NumeroRomaneio, r.NomeFilial)).Single());
        }

        [Test]
        public void ControllerRefusesACallerWithoutThePermission()
        {
            // Either status passes, so the test does not fix which one the host uses for a missing
            // right.
            using (var response = Program.Get(Prefix + "/GetStkRomaneio", "rui", "pw2"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}
