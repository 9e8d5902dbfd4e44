/*
 * Calls the module's Web API and OData endpoints through the running host and checks their status
 * codes and JSON bodies against the stores and attendances seeded by the fixture's setup. A shared
 * helper sends an authenticated GET, requires status 200, and returns the JSON payload. It unwraps
 * an OData envelope, so callers handle both endpoint kinds the same way. The last test sends bad
 * credentials, or a login whose rights cover another area, and accepts either refusal code.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Every lookup test goes through this helper as the default login. The body is read before
        /// the status check so a failure message shows the server's answer.
        /// </summary>
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // An OData response arrives as an object with a "value" array, while a Web API
                // action returns the array itself. For example, {"value":[...]} yields the inner
                // array and [...] is returned as is.
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        [Test]
        public void FitlroOpAtendLojasLooksUpEachCityOnce()
        {
            // Three stores are seeded, two in Curitiba and one in Santos. The two-element result
            // shows the city lookup removes duplicates.
            var rows = Get("BeltaroOperacionalLojaCons01FitlroOpAtendLojas/GetAllLookUpListaLojaCidade");

            Assert.AreEqual(new[] { "Curitiba", "Santos" }, rows.Select(r => (string)r["Cidade"]).ToArray());
        }

        [Test]
        public void FitlroOpAtendLojasLooksUpTheStatesOfTheSearchedCity()
        {
            // The search is JSON, so it is escaped to travel in the query string.
            var search = Uri.EscapeDataString("[{\"Field\":\"Cidade\",\"Value\":\"Santos\"}]");
            var rows = Get("BeltaroOperacionalLojaCons01FitlroOpAtendLojas/GetLookUpListaLojaUfByEntitySearch?propertyName=Uf&jEntitySearch=" + search);

            Assert.AreEqual(new[] { "SP" }, rows.Select(r => (string)r["Uf"]).ToArray());
        }

        [Test]
        public void DashOlapLooksUpTheStores()
        {
            // This asserts order without sorting first, so it relies on the endpoint returning the
            // stores ordered by code.
            var rows = Get("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap/GetAllLookUpEntityAdapter1Loja");

            Assert.AreEqual(new[] { "L100", "L101", "L200" }, rows.Select(r => (string)r["CodLoja"]).ToArray());
        }

        [Test]
        public void DashOlapQueryOfTheCubeAnswersFromTheAnalysisServer()
        {
            // No cube data is seeded, so an empty but successful answer is the expected result.
            Assert.IsEmpty(Get("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap/GetLjvAtendimento"));
        }

        [Test]
        public void SalesSummaryServesTheCancellationTab()
        {
            // An empty jEntitySearch applies no search, so every cancelled attendance of the
            // tenant is grouped.
            var rows = Get("BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_CancelamentoByEntitySearchNoAssociations?jEntitySearch=");

            Assert.AreEqual(new[] { "Desistencia" }, rows.Select(r => (string)r["DescMotivoCancelamento"]).ToArray());
            // Attendances 200 and 201 share one cancellation reason, which gives two coupons in a
            // single row.
            Assert.AreEqual(2, (long)rows[0]["QtdeCupons"]);
        }

        [Test]
        public void SellerAttendanceLooksUpTheStores()
        {
            var rows = Get("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor/GetAllLookUpLjvLoja");

            // The result is sorted before comparing, so only the set of store codes is checked
            // here.
            Assert.AreEqual(new[] { "L100", "L101", "L200" }, rows.Select(r => (string)r["CodLoja"]).OrderBy(c => c).ToArray());
        }

        /// <summary>
        /// The first case uses a wrong password. The others use a login whose only permission
        /// covers another functional point, so the module's rights check refuses it.
        /// </summary>
        [TestCase("BeltaroOperacionalLojaCons01FitlroOpAtendLojas/GetAllLookUpListaLojaUf", "ana", "wrong")]
        [TestCase("BeltaroOperacionalLojaCons01FitlroOpAtendLojas/GetAllLookUpListaLojaUf", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlap/GetAllLookUpEntityAdapter1Loja", "rui", "pw2")]
        [TestCase("BeltaroOperacionalLojaCons01ConsResumoVendas/GetAllLookUpLjvLoja", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // Both status codes are accepted, because whether a refusal comes back as 401 or 403
            // is not pinned down here.
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}
