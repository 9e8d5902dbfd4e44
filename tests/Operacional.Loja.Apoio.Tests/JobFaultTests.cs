/*
 * Sends two HTTP requests to controllers and checks them against the rows that the setup fixture
 * inserted. The first posts a save bundle that adds a store row to the sales operation coded OV1,
 * reads that row back through its own context and deletes it. The second reads the card
 * administrators and checks the brand description joined to the card coded VISA.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>Jobs that failed on good input, through the program's controllers, on the rows of the module's setup.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        [Test]
        public void OperacaoVendaGESaveWritesTheStoreRow()
        {
            // Program exposes no id for the seeded sales operation, so it is looked up by its code
            // before the request is built.
            int operacao;
            using (var db = new BeltaroOperacional())
                operacao = db.LJV_OPERACAO_VENDA.Single(o => o.COD_OPERACAO == "OV1").ID_OPERACAO_VENDA;
            // The entityAspect gives the entity type, the state Added and no original values, so
            // the save treats the row as a new one with the temporary key -1.
            var row = new JObject
            {
                ["IdOperacaoVendaLoja"] = -1, ["IdOperacaoVenda"] = operacao, ["IdLoja"] = Program.LojaId, ["IdGpecon"] = 1, ["DescGrupoEconomico"] = "Grupo Centro", ["LimiteDesconto"] = 20,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LjvOperacaoVendaLoja:#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() }
            };
            // The bundle holds the single row in its entities array plus empty save options.
            var bundle = new JObject { ["entities"] = new JArray(row), ["saveOptions"] = new JObject() };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaApoioOperacaoVendaGE/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            using (var db = new BeltaroOperacional())
            {
                // The limit 20 picks out the new row, since the setup's only store row of this
                // operation has limit 15.
                var saved = db.LJV_OPERACAO_VENDA_LOJA.Single(l => l.LIMITE_DESCONTO == 20);
                Assert.AreEqual(Program.LojaId, saved.ID_LOJA);
                // The module's other tests read the setup's one store row only.
                db.LJV_OPERACAO_VENDA_LOJA.Remove(saved);
                db.SaveChanges();
            }
        }

        [Test]
        public void AdministradoraCartaoAnswersTheCardsBrand()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaApoioAdministradoraCartao/GetLjvAdmCartaoNoAssociations", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Visa is reached through joins: the card's ID_TEF_REDE_BANDEIRA 1 points to the
                // network-brand link, which names brand VI, whose description is Visa.
                Assert.AreEqual("Visa", (string)JToken.Parse(body).Single(r => (string)r["CodAdmCartao"] == "VISA")["DescTefBandeira"]);
            }
        }
    }
}
