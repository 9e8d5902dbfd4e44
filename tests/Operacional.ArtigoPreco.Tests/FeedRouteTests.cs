/*
 * Before the fixture's tests, seeds two price tables in the same tenant-1 group, one owned by
 * tenant 1 and one by tenant 2, and keeps their generated ids in fields. Both are deleted by those
 * ids after the fixture. The test reads the price-table OData feed over HTTP with the tenant-1
 * login, once by key and once as the full list. It checks that the caller sees its own table and
 * not the other tenant's.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>
    /// The price table screen's OData feed, served by the running program as ana (tenant 1): a table of ana's and one of
    /// another tenant, removed again afterwards so that the other fixtures' lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        /// <summary>
        /// Set by the setup and read by the test and the teardown. Both stay 0 until the setup's
        /// save assigns the keys.
        /// </summary>
        private int _tabela, _outra;

        [OneTimeSetUp]
        public void InsertTwoTables()
        {
            using (var db = new BeltaroOperacional())
            {
                var tabela = db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = 1, ID_MOEDA_INDICADOR = 1, COD_TABELA_PRECO = "T53", DESC_TABELA_PRECO = "Tabela do Feed", LX_TIPO_PRECO = 1, DATA_CRIACAO = new DateTime(2024, 1, 2), MARKUP_PADRAO = 2, ID_GRUPO_TAB_PRECO = Program.IdGrupo });
                var outra = db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = 2, ID_MOEDA_INDICADOR = 1, COD_TABELA_PRECO = "T54", DESC_TABELA_PRECO = "Tabela Outro Tenant", LX_TIPO_PRECO = 1, DATA_CRIACAO = new DateTime(2024, 1, 2), MARKUP_PADRAO = 2, ID_GRUPO_TAB_PRECO = Program.IdGrupo });
                // One save assigns both identity keys, which is why they are only read after it.
                db.SaveChanges();
                _tabela = tabela.ID_TAB_PRECO;
                _outra = outra.ID_TAB_PRECO;
            }
        }

        [OneTimeTearDown]
        public void RemoveTheTables()
        {
            using (var db = new BeltaroOperacional())
            {
                // Deleting by id leaves the seed's own table VV untouched.
                db.PRD_TABELA_PRECO.RemoveRange(db.PRD_TABELA_PRECO.Where(t => t.ID_TAB_PRECO == _tabela || t.ID_TAB_PRECO == _outra));
                db.SaveChanges();
            }
        }

        private static JArray Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Both the keyed request and the list request answer with a "value" array, which
                // this helper returns.
                return (JArray)JObject.Parse(body)["value"];
            }
        }

        [Test]
        public void CadastroTabelaPrecoFeedServesTheCallersTables()
        {
            Assert.AreEqual("Tabela do Feed", (string)Get("BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoOData/PrdTabelaPreco(" + _tabela + ")").Single()["DescTabelaPreco"]);
            // The other tenant's table is in the same group, so only the tenant filter keeps it
            // out of the list.
            CollectionAssert.DoesNotContain(Get("BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoOData/PrdTabelaPreco").Select(r => (int)r["IdTabPreco"]), _outra);
        }
    }
}
