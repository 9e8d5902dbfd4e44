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
        private static JArray Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JArray.Parse(body);
            }
        }

        [Test]
        public void ConsultaMetaLojaServesTheDailyComparisonOfTheCallersStoresOnly()
        {
            var rows = Get("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja");

            Assert.AreEqual(new[] { "L100", "L100" }, rows.Select(r => ((string)r["CodLoja"]).Trim()).ToArray());
            Assert.AreEqual(new[] { 10000m, 0m }, rows.Select(r => (decimal)r["ValorTotalMeta"]).ToArray());
            Assert.AreEqual(8500m, (decimal)rows[0]["ValorTotalRealizado"]);
        }

        [Test]
        public void ConsultaMetaLojaExportsTheSearchedDayOfTheCallersStoresToExcelAndToTheReport()
        {
            // The exports append the exported columns to the search ("LinqValidProperties{...}"), which is no condition.
            const string search = "[{\"Field\":\"ValorTotalMeta\",\"Operator\":\">\",\"Value\":0}]", columns = "[CodLoja:Loja],[ValorTotalMeta:Meta]";
            var sheet = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLojaToExcel", "ana", "pw1", search, "Meta > 0", columns));
            var report = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLojaToReportXml", "ana", "pw1", "Metas", search, "Meta > 0", columns, "", "false");

            Assert.AreEqual(new[] { "Meta > 0", "Loja|Meta", "L100|10.000,00" }, sheet.Select(r => string.Join("|", r.Select(c => c.Trim()))).ToArray());
            Assert.AreEqual(new[] { "L100 10000" }, report.Select(r => ((dynamic)r).CodLoja.Trim() + " " + ((dynamic)r).ValorTotalMeta.ToString("0")).ToArray());
        }

        [Test]
        public void ConsultaMetaLojaVendedorServesTheSellersShareOfTheTarget()
        {
            var row = Get("BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/GetWLjvMetaComparaLojaVendedor").Single();

            Assert.AreEqual("V7", ((string)row["CodVendedor"]).Trim());
            Assert.AreEqual(4000m, (decimal)row["ValorTotalMeta"]);
        }

        [Test]
        public void DistribuicaoMetaLojaServesTheCallersTargetPeriodsWithScenarioAndStore()
        {
            var row = Get("BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/GetLjvMetaPeriodo").Single();

            Assert.AreEqual("Marco", (string)row["DescMetaPeriodo"]);
            Assert.AreEqual("Cenario 2024", (string)row["DescCenario"]);
            Assert.AreEqual("L100", ((string)row["CodLoja"]).Trim());
        }

        [Test]
        public void ConsultaTendenciaMetaServesTheSellersTrendOverTheScenarioPeriod()
        {
            var search = System.Uri.EscapeDataString("[{\"Field\":\"IdMetaCenario\",\"Value\":1},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"}]");
            var rows = Get("BeltaroOperacionalLojaMetaConsultaTendenciaMeta/GetWLjvMetaComparaLojaVendedorByEntitySearch?jEntitySearch=" + search);

            Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.All.EqualTo("V7"));
            Assert.AreEqual(4000m, (decimal)rows[0]["ValorTotalMeta"], "the seller's 40% of the first day");
            Assert.AreEqual(3000m, (decimal)rows[0]["ValorReceitaAtualizado"]);
        }

        [Test]
        public void DistribuicaoMetaLojaSavesANewPeriodAndSpreadsItsTargetOverTheDaysByWeekdayShare()
        {
            // 2024-04-01 is a Monday (share D2) and 2024-04-02 a Tuesday (share D3).
            var periodo = new JObject { ["ChangeState"] = "I", ["IdMetaCenario"] = 1, ["IdLoja"] = 1, ["DescMetaPeriodo"] = "Abril", ["DataGeracaoInicial"] = "2024-04-01T00:00:00", ["DataGeracaoFinal"] = "2024-04-02T00:00:00", ["ValorTotal"] = 1000, ["Volume"] = 10, ["QtdeTicket"] = 10, ["RateioD2"] = 30, ["RateioD3"] = 70 };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/SaveLjvMetaPeriodo", "ana", "pw1", new StringContent(new JArray(periodo).ToString(), System.Text.Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                var saved = db.LJV_META_PERIODO.ToList().Single(p => p.DESC_META_PERIODO == "Abril");
                var days = db.LJV_META_VALOR.ToList().Where(v => v.ID_META_PERIODO == saved.ID_META_PERIODO).OrderBy(v => v.DATA_META).ToList();
                db.LJV_META_VALOR.RemoveRange(days);
                db.LJV_META_PERIODO.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual(1, saved.ID_BELTARO);
                Assert.AreEqual(new[] { 300m, 700m }, days.Select(v => v.VALOR_TOTAL).ToArray());
            }
        }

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

            Assert.That(rows.Select(r => (string)r["DescMetaPeriodo"]), Does.Contain("Marco"));
        }

        [Test]
        public void ConsultaTendenciaMetaFeedListsTheTrendOfTheSearchInBase64()
        {
            var search = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("[{\"Field\":\"IdMetaCenario\",\"Value\":1}]"));
            var rows = Feed("ConsultaTendenciaMetaOData/GetWLjvMetaComparaLojaVendedorByEntitySearch?jEntitySearch=" + System.Uri.EscapeDataString(search));

            Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.All.EqualTo("V7"));
            Assert.AreEqual(4000m, (decimal)rows[0]["ValorTotalMeta"]);
        }
    }
}
