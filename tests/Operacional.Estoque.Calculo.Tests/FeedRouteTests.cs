/*
 * Checks the stock calculation screen's OData feed of a hosted program through two requests:
 * reading a store by its key and posting a calculation run for it. Setup seeds branch 64 and one
 * store with deposit 64, and keeps the generated store key in a field. The Send helper gets or
 * posts as the module's user, fails on any status other than OK, and returns the feed's "value"
 * array.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Calculo.Tests
{
    /// <summary>
    /// The stock calculation screen's OData feed, served by a running program of its own as a tenant-1 user: a branch and
    /// a store with its deposit, read through the feed and calculated through it.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        /// <summary>
        /// One tenant-1, group-1 user with every operation on the calculation module's functional
        /// points.
        /// </summary>
        private const string Users = "{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Estoque.Calculo.BV#*\",\"operations\":[\"*\"]}]}]}";
        /// <summary>
        /// Route prefix of the calculation screen's OData feed, which serves both the stores and
        /// the runs.
        /// </summary>
        private const string Feed = "BeltaroOperacionalEstoqueCalculoEstoqueCalculoOData/";

        private SiteHost host;
        /// <summary>
        /// Generated key of the seeded store, read back after the save.
        /// </summary>
        private int loja;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var context = new BeltaroOperacional())
            {
                context.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 64, CODIGO_FILIAL = "F64", NOME_FILIAL = "Filial Estoque" });
                var store = context.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 64, COD_LOJA = "L64", DESC_LOJA = "Loja Estoque", ID_STK_DEPOSITO = 64, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                context.SaveChanges();
                loja = store.ID_LOJA;
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        /// <summary>
        /// A null body sends the request with no content, which is the GET case. The body text
        /// becomes the assertion message on a failed status, and both requests here expect the
        /// answer wrapped in "value".
        /// </summary>
        private JArray Send(HttpMethod method, string path, JObject body = null)
        {
            using (var response = host.Send(method, path, "ana", "pw1", body == null ? null : new StringContent(body.ToString(), Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return (JArray)JObject.Parse(text)["value"];
            }
        }

        [Test]
        public void EstoqueCalculoFeedServesTheStoreByKey()
        {
            // Reading by key returns the one store inside a one-element array.
            var row = Send(HttpMethod.Get, Feed + "LjvLoja(" + loja + ")").Single();

            // The code is trimmed before comparison, so padding in the returned text does not fail
            // the test.
            Assert.AreEqual(new object[] { "L64", 64 }, new object[] { ((string)row["CodLoja"]).Trim(), (int)row["IdStkDeposito"] });
        }

        [Test]
        public void EstoqueCalculoFeedCalculatesTheStockOfTheStoreAndRecordsTheRun()
        {
            // Key 0 asks for a new run for the seeded store over one day. No sales exist for it,
            // so the run has nothing to post and should still succeed.
            var run = new JObject { ["IdEtlProcessoCalculaEstoque"] = 0, ["DataHoraProcesso"] = DateTime.Now, ["IdLoja"] = loja, ["DataHoraRomaneioInicio"] = new DateTime(2026, 2, 2), ["DataHoraRomaneioFim"] = new DateTime(2026, 2, 2) };

            var row = Send(HttpMethod.Post, Feed + "LjEtlProcessoCalculaEstoque", run).Single();

            // The answer should report status 2 and carry the store's code joined onto the run,
            // with the result text as the failure message.
            Assert.AreEqual(new object[] { 2, "L64" }, new object[] { (int)row["StatusProcesso"], ((string)row["CodLoja"]).Trim() }, (string)row["ResultadoProcesso"]);
            // The generated run key is read from the answer to find the same run in the database.
            var id = (long)row["IdEtlProcessoCalculaEstoque"];
            using (var context = new BeltaroOperacional())
                Assert.AreEqual(2, context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Single(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == id).STATUS_PROCESSO);
        }
    }
}
