/*
 * Exercises the module's Web API and OData endpoints over HTTP against the host that Program
 * starts, checking both the rows Program seeds and rows the tests add themselves. Get and Feed
 * send a GET with Basic credentials and fail with the response body on any status but 200. Get
 * parses a plain JSON array, while Feed parses the value array of an OData reply. The save tests
 * post a one-element JSON array holding a period and its ChangeState, then read the database
 * through a fresh context of the program to check the daily rows the save produced.
 * EvaStoreWithSellers gives each tenant-3 test its own store, branch and scenario.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Beltaro.Tests;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>The module's Web API controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// The body is read before the status is asserted, so a failing call reports the server's
        /// message. The reply must be a top-level JSON array, or JArray.Parse throws.
        /// </summary>
        private static JArray Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                // .Result blocks on the async read; the response is disposed only after its body
                // has been read.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JArray.Parse(body);
            }
        }

        [Test]
        public void ConsultaMetaLojaServesTheDailyComparisonOfTheCallersStoresOnly()
        {
            // Program seeds two daily targets for the tenant-1 store and one for a tenant-2 store,
            // so only the two tenant-1 rows may come back, in day order.
            var rows = Get("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja");

            // Codes are trimmed before comparing, so padded values still match.
            Assert.AreEqual(new[] { "L100", "L100" }, rows.Select(r => ((string)r["CodLoja"]).Trim()).ToArray());
            Assert.AreEqual(new[] { 10000m, 0m }, rows.Select(r => (decimal)r["ValorTotalMeta"]).ToArray());
            // 8,500 is the realized sales seeded for the first day. The second day has no realized
            // row.
            Assert.AreEqual(8500m, (decimal)rows[0]["ValorTotalRealizado"]);
        }

        [Test]
        public void ConsultaMetaLojaExportsTheSearchedDayOfTheCallersStoresToExcelAndToTheReport()
        {
            // The exports append the exported columns to the search ("LinqValidProperties{...}"), which is no condition.
            const string search = "[{\"Field\":\"ValorTotalMeta\",\"Operator\":\">\",\"Value\":0}]", columns = "[CodLoja:Loja],[ValorTotalMeta:Meta]";
            // The search keeps ValorTotalMeta > 0, which leaves only the first day's 10,000. 'Meta
            // > 0' is the caption, and the columns string maps each field to its header.
            var sheet = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLojaToExcel", "ana", "pw1", search, "Meta > 0", columns));
            var report = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLojaToReportXml", "ana", "pw1", "Metas", search, "Meta > 0", columns, "", "false");

            // Expected sheet rows: the caption, then the headers taken from the columns, then the
            // value written with a dot for thousands and a comma for decimals.
            Assert.AreEqual(new[] { "Meta > 0", "Loja|Meta", "L100|10.000,00" }, sheet.Select(r => string.Join("|", r.Select(c => c.Trim()))).ToArray());
            // Report rows are read as dynamic objects. ToString("0") drops the decimals, so
            // 10000.00 becomes "10000".
            Assert.AreEqual(new[] { "L100 10000" }, report.Select(r => ((dynamic)r).CodLoja.Trim() + " " + ((dynamic)r).ValorTotalMeta.ToString("0")).ToArray());
        }

        [Test]
        public void ConsultaMetaLojaVendedorServesTheSellersShareOfTheTarget()
        {
            // Single holds because the only seller share seeded is this seller's 40% of the first
            // day. The second day has no share row.
            var row = Get("BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/GetWLjvMetaComparaLojaVendedor").Single();

            Assert.AreEqual("V7", ((string)row["CodVendedor"]).Trim());
            // 40% of the first day's 10,000 is 4,000.
            Assert.AreEqual(4000m, (decimal)row["ValorTotalMeta"]);
        }

        [Test]
        public void DistribuicaoMetaLojaServesTheCallersTargetPeriodsWithScenarioAndStore()
        {
            // Single holds only while the tenant-1 save test below deletes its own period. The
            // tenant-2 and tenant-3 periods must be filtered out by tenant.
            var row = Get("BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/GetLjvMetaPeriodo").Single();

            Assert.AreEqual("Marco", (string)row["DescMetaPeriodo"]);
            Assert.AreEqual("Cenario 2024", (string)row["DescCenario"]);
            Assert.AreEqual("L100", ((string)row["CodLoja"]).Trim());
        }

        [Test]
        public void ConsultaTendenciaMetaServesTheSellersTrendOverTheScenarioPeriod()
        {
            // The search is a list of Field/Value pairs, escaped into the query string. Scenario 1
            // is the tenant-1 scenario, the first row of its identity column, and the dates span
            // the month that holds both seeded days.
            var search = System.Uri.EscapeDataString("[{\"Field\":\"IdMetaCenario\",\"Value\":1},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"}]");
            var rows = Get("BeltaroOperacionalLojaMetaConsultaTendenciaMeta/GetWLjvMetaComparaLojaVendedorByEntitySearch?jEntitySearch=" + search);

            Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.All.EqualTo("V7"));
            Assert.AreEqual(4000m, (decimal)rows[0]["ValorTotalMeta"], "the seller's 40% of the first day");
            // ValorReceitaAtualizado on the first row carries the seller's 3,000 of realized
            // sales.
            Assert.AreEqual(3000m, (decimal)rows[0]["ValorReceitaAtualizado"]);
        }

        [Test]
        public void DistribuicaoMetaLojaSavesANewPeriodAndSpreadsItsTargetOverTheDaysByWeekdayShare()
        {
            // 2024-04-01 is a Monday (share D2) and 2024-04-02 a Tuesday (share D3).
            var periodo = new JObject { ["ChangeState"] = "I", ["IdMetaCenario"] = 1, ["IdLoja"] = 1, ["DescMetaPeriodo"] = "Abril", ["DataGeracaoInicial"] = "2024-04-01T00:00:00", ["DataGeracaoFinal"] = "2024-04-02T00:00:00", ["ValorTotal"] = 1000, ["Volume"] = 10, ["QtdeTicket"] = 10, ["RateioD2"] = 30, ["RateioD3"] = 70 };
            // The controller takes an array of entities, and ChangeState "I" makes this an insert.
            // A 1,000 target split 30/70 over Monday and Tuesday should give 300 and 700.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/SaveLjvMetaPeriodo", "ana", "pw1", new StringContent(new JArray(periodo).ToString(), System.Text.Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // ToList loads the whole table, and the filter then runs in memory.
                var saved = db.LJV_META_PERIODO.ToList().Single(p => p.DESC_META_PERIODO == "Abril");
                var days = db.LJV_META_VALOR.ToList().Where(v => v.ID_META_PERIODO == saved.ID_META_PERIODO).OrderBy(v => v.DATA_META).ToList();
                // The days are removed before their period, and the cleanup runs before the
                // asserts. This keeps the saved rows out of the other tests' Single checks even if
                // an assert fails.
                db.LJV_META_VALOR.RemoveRange(days);
                db.LJV_META_PERIODO.Remove(saved);
                db.SaveChanges();
                // ID_BELTARO of 1 shows the period took the caller's tenant; the posted JSON
                // carried no tenant.
                Assert.AreEqual(1, saved.ID_BELTARO);
                Assert.AreEqual(new[] { 300m, 700m }, days.Select(v => v.VALOR_TOTAL).ToArray());
            }
        }

        /// <summary>A store of eva's tenant (3) with three sellers who work every day (schedule 127), and a scenario; answers the store's and the scenario's keys.</summary>
        private static int[] EvaStoreWithSellers(string codLoja, int idFilial)
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // The branch row comes first, with the same tenant and branch number that the
                // store refers to through ID_FILIAL_PFJ.
                db.TBC_FILIAL.Add(new Beltaro.Operacional.BM.TBC_FILIAL { ID_BELTARO = 3, ID_GPECON = 3, ID_FILIAL_PFJ = idFilial, CODIGO_FILIAL = "F" + idFilial, NOME_FILIAL = "Filial " + codLoja });
                var loja = db.LJV_LOJA.Add(new Beltaro.Operacional.BM.LJV_LOJA { ID_BELTARO = 3, ID_GPECON = 3, ID_FILIAL_PFJ = idFilial, COD_LOJA = codLoja, DESC_LOJA = "Loja " + codLoja, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Program.Day1, DATA_ATUALIZACAO = Program.Day1 });
                for (var k = 1; k <= 3; k++)
                {
                    // Sellers attach to the new store by navigation, so ID_LOJA is filled at
                    // SaveChanges. Codes and CPF are built from the store code and k, which keeps
                    // them distinct across stores.
                    var vendedor = db.LJV_VENDEDOR.Add(new Beltaro.Operacional.BM.LJV_VENDEDOR { ID_BELTARO = 3, ID_GPECON = 3, LJV_LOJA = loja, COD_VENDEDOR = codLoja + "V" + k, NOME_VENDEDOR = codLoja + " vendedor " + k, CPF = codLoja + k, VENDEDOR_APELIDO = "V" + k });
                    db.LJV_VENDEDOR_HORARIO.Add(new Beltaro.Operacional.BM.LJV_VENDEDOR_HORARIO { ID_BELTARO = 3, LJV_VENDEDOR = vendedor, DIA_TRABALHO = 127, HORA_INICIO = Program.Day1.AddHours(9), HORA_FIM = Program.Day1.AddHours(18) });
                }
                var cenario = db.LJV_META_CENARIO.Add(new Beltaro.Operacional.BM.LJV_META_CENARIO { ID_BELTARO = 3, DESC_CENARIO = "Cenario " + codLoja, LX_STATUS_CENARIO = 1 });
                // One SaveChanges assigns every identity key, and the keys are then read back for
                // the returned pair.
                db.SaveChanges();
                // Index 0 is the store key and index 1 the scenario key.
                return new[] { loja.ID_LOJA, cenario.ID_META_CENARIO };
            }
        }

        [Test]
        public void DistribuicaoMetaLojaSpreadsAPeriodOfTicketsOnlyOverItsDaysAndSharesEachDayAmongTheSellers()
        {
            // A target of tickets with no value; 2024-04-01 is a Monday (share D2), 2024-04-02 a Tuesday (share D3). The
            // period is saved, then saved again, which rebuilds its daily rows and their seller shares.
            var keys = EvaStoreWithSellers("L310", 31);
            // ValorTotal is 0, so only the volume and tickets are distributed. Ten tickets split
            // 30/70 should give 3 and 7.
            var periodo = new JObject { ["ChangeState"] = "I", ["IdMetaCenario"] = keys[1], ["IdLoja"] = keys[0], ["DescMetaPeriodo"] = "Abril ingressos", ["DataGeracaoInicial"] = "2024-04-01T00:00:00", ["DataGeracaoFinal"] = "2024-04-02T00:00:00", ["ValorTotal"] = 0, ["Volume"] = 10, ["QtdeTicket"] = 10, ["RateioD2"] = 30, ["RateioD3"] = 70 };
            // The first pass inserts the period. Its new key is then read, and ChangeState turns
            // to "U", so the second pass updates the same period. That update must replace the
            // daily rows and their seller shares, not add to them.
            for (var save = 0; save < 2; save++)
            {
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/SaveLjvMetaPeriodo", "eva", "pw3", new StringContent(new JArray(periodo).ToString(), System.Text.Encoding.UTF8, "application/json")))
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                    periodo["IdMetaPeriodo"] = db.LJV_META_PERIODO.ToList().Single(p => p.ID_LOJA == keys[0]).ID_META_PERIODO;
                periodo["ChangeState"] = "U";
            }

            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                var days = db.LJV_META_VALOR.ToList().Where(v => v.ID_LOJA == keys[0]).OrderBy(v => v.DATA_META).ToList();
                var ids = days.Select(v => v.ID_META_VALOR).ToList();
                var shares = db.LJV_META_VENDEDOR.ToList().Where(s => ids.Contains(s.ID_META_VALOR)).ToList();
                Assert.AreEqual(new[] { 3m, 7m }, days.Select(v => v.QTDE_TICKET).ToArray());
                // PORC_VALOR_DATA keeps each day's weekday share.
                Assert.AreEqual(new[] { 30m, 70m }, days.Select(v => v.PORC_VALOR_DATA).ToArray());
                Assert.AreEqual(new[] { 100m, 100m }, ids.Select(id => shares.Where(s => s.ID_META_VALOR == id).Sum(s => s.PORC_PARTICIPACAO)).ToArray(), "each day's three sellers, 33.33 + 33.33 + 33.34");
                // Exactly three shares per day shows that the second save did not duplicate them.
                Assert.AreEqual(new[] { 3, 3 }, ids.Select(id => shares.Count(s => s.ID_META_VALOR == id)).ToArray());
            }
        }

        [Test]
        public void ConsultaTendenciaMetaAnswersForAStoreWithoutGoalLeftForToday()
        {
            // Yesterday's goal is the whole period's (1,000) and today's is 0; the seller has 40% of each day.
            var keys = EvaStoreWithSellers("L320", 32);
            // The dates are relative to the current day: the period runs from yesterday to today,
            // and nothing of its goal is left for today.
            var today = System.DateTime.Today;
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                var periodo = db.LJV_META_PERIODO.Add(new Beltaro.Operacional.BM.LJV_META_PERIODO { ID_BELTARO = 3, ID_META_CENARIO = keys[1], ID_LOJA = keys[0], DESC_META_PERIODO = "Fechamento", DATA_GERACAO_INICIAL = today.AddDays(-1), DATA_GERACAO_FINAL = today, VALOR_TOTAL = 1000, VOLUME = 10, QTDE_TICKET = 10, INDICA_NAO_DISTRIBUIR = true });
                db.SaveChanges();
                var vendedor = db.LJV_VENDEDOR.ToList().First(v => v.ID_LOJA == keys[0]);
                foreach (var day in new[] { new { Data = today.AddDays(-1), Valor = 1000m }, new { Data = today, Valor = 0m } })
                {
                    // Each day is saved at once, so its identity key exists before the seller
                    // share refers to it.
                    var valor = db.LJV_META_VALOR.Add(new Beltaro.Operacional.BM.LJV_META_VALOR { ID_BELTARO = 3, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = keys[0], DATA_META = day.Data, VALOR_TOTAL = day.Valor, VOLUME = 0, QTDE_TICKET = 0 });
                    db.SaveChanges();
                    db.LJV_META_VENDEDOR.Add(new Beltaro.Operacional.BM.LJV_META_VENDEDOR { ID_BELTARO = 3, ID_META_VALOR = valor.ID_META_VALOR, ID_VENDEDOR = vendedor.ID_VENDEDOR, PORC_PARTICIPACAO = 40 });
                }
                db.SaveChanges();
            }

            // The same search runs once per TipoConsulta. Store rows give each day's whole target
            // (1,000 and 0), and seller rows give the 40% share (400 and 0).
            foreach (var tipo in new[] { "LOJA", "VENDEDOR" })
            {
                var search = System.Uri.EscapeDataString(new JArray(new JObject { ["Field"] = "IdMetaCenario", ["Value"] = keys[1] }, new JObject { ["Field"] = "TipoConsulta", ["Value"] = tipo }).ToString());
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaMetaConsultaTendenciaMeta/GetWLjvMetaComparaLojaVendedorByEntitySearch?jEntitySearch=" + search, "eva", "pw3"))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, tipo + ": " + body);
                    var rows = JArray.Parse(body);
                    Assert.AreEqual(tipo == "LOJA" ? new[] { 1000m, 0m } : new[] { 400m, 0m }, rows.Select(r => (decimal)r["ValorTotalMeta"]).ToArray(), tipo);
                    // rows[1] is today, with a target of 0. The call must still answer 200, and
                    // the updated revenue must stay 0.
                    Assert.AreEqual(0m, (decimal)rows[1]["ValorReceitaAtualizado"], tipo + ": today's goal stays 0");
                }
            }
        }

        /// <summary>
        /// The first case has a wrong password. The other cases use a tenant-1 user whose
        /// permissions cover only another functional point. Either 401 or 403 counts as a refusal.
        /// </summary>
        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja", "ana", "wrong")]
        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/GetWLjvMetaComparaLojaVendedor", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/GetLjvMetaPeriodo", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        /// <summary>The rows of an OData feed of the module (prefix BeltaroOperacionalLojaMeta&lt;Screen&gt;OData/).</summary>
        private static JArray Feed(string path)
        {
            // The module prefix is added here, and the OData value array is returned. The cast
            // fails if that property is missing or is not an array.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaMeta" + path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return (JArray)JObject.Parse(body)["value"];
            }
        }

        [Test]
        public void ConsultaMetaLojaFeedListsTheDailyComparisonOfTheCallersStores()
        {
            // These are the same two tenant-1 rows that the Web API comparison returns.
            var rows = Feed("ConsultaMetaLojaOData/WLjvMetaComparaLoja");

            Assert.AreEqual(new[] { "L100", "L100" }, rows.Select(r => ((string)r["CodLoja"]).Trim()).ToArray());
        }

        [Test]
        public void ConsultaMetaLojaVendedorFeedListsTheSellersComparison()
        {
            var rows = Feed("ConsultaMetaLojaVendedorOData/WLjvMetaComparaLojaVendedor");

            Assert.AreEqual(new[] { "V7" }, rows.Select(r => ((string)r["CodVendedor"]).Trim()).ToArray());
        }

        [Test]
        public void DistribuicaoMetaLojaFeedListsTheTargetPeriods()
        {
            var rows = Feed("DistribuicaoMetaLojaOData/LjvMetaPeriodo");

            // This checks only that the seeded period is listed, not the whole list.
            Assert.That(rows.Select(r => (string)r["DescMetaPeriodo"]), Does.Contain("Marco"));
        }

        [Test]
        public void ConsultaTendenciaMetaFeedListsTheTrendOfTheSearchInBase64()
        {
            // This feed takes the search Base64-encoded and then URL-escaped, while the Web API
            // trend endpoint takes the escaped JSON directly.
            var search = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("[{\"Field\":\"IdMetaCenario\",\"Value\":1}]"));
            var rows = Feed("ConsultaTendenciaMetaOData/GetWLjvMetaComparaLojaVendedorByEntitySearch?jEntitySearch=" + System.Uri.EscapeDataString(search));

            Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.All.EqualTo("V7"));
            // 4,000 is the seller's 40% share of the first day.
            Assert.AreEqual(4000m, (decimal)rows[0]["ValorTotalMeta"]);
        }
    }
}
