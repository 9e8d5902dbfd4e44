using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.Controllers;
using Newtonsoft.Json.Linq;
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

        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja", "ana", "wrong")]
        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLoja/GetWLjvMetaComparaLoja", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaMetaConsultaMetaLojaVendedor/GetWLjvMetaComparaLojaVendedor", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaMetaDistribuicaoMetaLoja/GetLjvMetaPeriodo", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        // The OData feed controllers have no route in the program (part 076 maps none), so their actions are called in-process.

        [Test]
        public void ConsultaMetaLojaVendedorFeedListsTheSellersComparison()
        {
            var rows = new BeltaroOperacionalLojaMetaConsultaMetaLojaVendedorFeedController().GetWLjvMetaComparaLojaVendedor().ToList();

            Assert.AreEqual(new[] { "V7" }, rows.Select(r => r.CodVendedor.Trim()).ToArray());
        }

        [Test]
        public void DistribuicaoMetaLojaFeedListsTheTargetPeriods()
        {
            var rows = new BeltaroOperacionalLojaMetaDistribuicaoMetaLojaFeedController().GetLjvMetaPeriodo().ToList();

            Assert.That(rows.Select(r => r.DescMetaPeriodo), Does.Contain("Marco"));
        }
    }
}
