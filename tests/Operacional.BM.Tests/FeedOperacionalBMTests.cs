/*
 * Runs the operational model's OData feed inside a started program and checks how it filters,
 * orders, pages, follows links and refuses callers. Geography rows are inserted once for the whole
 * fixture. The host field is created in the one-time setup, used by every request and disposed in
 * the one-time teardown. Each test reads the feed over HTTP through Get, which requires a 200
 * answer and returns the JSON "value" array.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.BM.Tests
{
    /// <summary>The OData feed of the operational model, served by the running program over rows the test inserts.</summary>
    [TestFixture]
    public class FeedOperacionalBMTests
    {
        /// <summary>
        /// ana's permission names the feed's functional point, while rui's covers only an
        /// administrative pattern, so rui can sign in but lacks the feed permission that the
        /// refusal test needs.
        /// </summary>
        private const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.BM#FeedOperacionalBM#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var context = new BeltaroOperacional())
            {
                context.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 1, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = 1 });
                context.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 2, DESC_PAIS = "Chile", DESC_PAIS_ONU = "Chile", SIGLA_PAIS = "CL", ID_MOEDA_INDICADOR = 2 });
                // The states get no explicit key, so the later request for
                // GEO_UNIDADE_FEDERACAO(3) expects the third one inserted, Santiago, to hold key
                // 3.
                context.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Sao Paulo", SIGLA_UF = "SP", ID_PAIS = 1 });
                context.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Rio de Janeiro", SIGLA_UF = "RJ", ID_PAIS = 1 });
                context.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Santiago", SIGLA_UF = "RM", ID_PAIS = 2 });
                context.GEO_REGIAO.Add(new GEO_REGIAO { ID_GEO_REGIAO = 1, COD_GEO_REGIAO = "SUL", DESC_GEO_REGIAO = "Sul" });
                // Member 1 points at a state and sets no postal-code link, which gives the empty
                // navigation that FeedAnswersNoRowsForAnEmptyLinkOfARow expects.
                context.GEO_REGIAO_MEMBRO.Add(new GEO_REGIAO_MEMBRO { ID_MEMBRO_GEO_REGIAO = 1, ID_GEO_REGIAO = 1, ID_UF = 1 });
                context.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        private JArray Get(string path, string user = "ana", string password = "pw1")
        {
            using (var response = host.Send(HttpMethod.Get, path, user, password))
            {
                // The response body is the failure message, so a refused or failed request shows
                // the server's own answer.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                return (JArray)JObject.Parse(response.Content.ReadAsStringAsync().Result)["value"];
            }
        }

        [Test]
        public void FeedFiltersOrdersAndPagesTheRowsOfASet()
        {
            // The filter keeps SP and RJ, whose country is BR. Descending order by code gives SP
            // and then RJ, and $top=1 keeps only SP.
            var rows = Get("FeedOperacionalBM/GEO_UNIDADE_FEDERACAO?$filter=GEO_PAIS/SIGLA_PAIS eq 'BR'&$orderby=SIGLA_UF desc&$top=1");
            Assert.AreEqual(new[] { "SP" }, rows.Select(r => (string)r["SIGLA_UF"]).ToArray());
        }

        [Test]
        public void FeedFollowsANavigationFromOneRow()
        {
            var states = Get("FeedOperacionalBM/GEO_PAIS(1)/GEO_UNIDADE_FEDERACAO");
            CollectionAssert.AreEquivalent(new[] { "SP", "RJ" }, states.Select(r => (string)r["SIGLA_UF"]));
            // State 3 is Santiago, whose parent is country 2, CL. Single fails unless the
            // navigation answers exactly one row.
            Assert.AreEqual("CL", (string)Get("FeedOperacionalBM/GEO_UNIDADE_FEDERACAO(3)/GEO_PAIS").Single()["SIGLA_PAIS"]);
        }

        [Test]
        public void FeedAnswersNoRowsForAnEmptyLinkOfARow()
        {
            Assert.IsEmpty(Get("FeedOperacionalBM/GEO_REGIAO_MEMBRO(1)/GEO_CEP"));
        }

        /// <summary>
        /// A wrong password fails sign-in, and rui signs in without the feed permission. Either 401
        /// or 403 counts as a refusal.
        /// </summary>
        [TestCase("ana", "wrong")]
        [TestCase("rui", "pw2")]
        public void FeedRefusesACallerWithoutValidCredentialsOrPermission(string user, string password)
        {
            using (var response = host.Send(HttpMethod.Get, "FeedOperacionalBM/GEO_PAIS", user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}
