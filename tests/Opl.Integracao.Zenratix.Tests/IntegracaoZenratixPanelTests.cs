/*
 * Exercises two panel endpoints of the integration screen over HTTP, as the user with the module's
 * permission, through the host that the assembly setup starts. A helper sends a GET, asserts a 200
 * and parses the body as JSON. One test seeds two attribute definitions into the second and third
 * slots of a merchandising row and expects both back. The other checks that a panel's body has the
 * ranking object shape.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Integracao.Zenratix.Tests
{
    /// <summary>The integration screen's panel endpoints, as ana (tenant 1).</summary>
    [TestFixture]
    public class IntegracaoZenratixPanelTests
    {
        /// <summary>
        /// The optional content lets a JSON body ride on a GET, which the ranking panel call needs;
        /// the body is read before asserting, so a failed status shows the server's reply.
        /// </summary>
        static JToken Get(string path, HttpContent content = null)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOplIntegracaoZenratixIntegracaoZenratix/" + path, "ana", "pw1", content))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        [Test]
        public void TheConfiguredDefinitionsAreListedWhenTheFirstSlotIsEmpty()
        {
            using (var db = new BeltaroOperacional())
            {
                var linha = db.TCS_ATRIBUTO_DEFINICAO.Add(new TCS_ATRIBUTO_DEFINICAO { ID_BELTARO = 1, DESC_ATRIBUTO_DEFINICAO = "Linha", DESC_RESUMIDA_ATRIBUTO = "LIN", LX_TABELA_ATRIBUTO = 1 });
                var colecao = db.TCS_ATRIBUTO_DEFINICAO.Add(new TCS_ATRIBUTO_DEFINICAO { ID_BELTARO = 1, DESC_ATRIBUTO_DEFINICAO = "Colecao", DESC_RESUMIDA_ATRIBUTO = "COL", LX_TABELA_ATRIBUTO = 1 });
                // Saving here gives both definitions their generated ids, which the merchandising
                // row references next.
                db.SaveChanges();
                // Slot 1 is left null: this is the empty-first-slot case the test is named for.
                db.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Add(new LJV_CARGA_ZENRATIX_MERCADOLOGICO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATRIBUTO_DEFINICAO_2 = linha.ID_ATRIBUTO_DEFINICAO, ID_ATRIBUTO_DEFINICAO_3 = colecao.ID_ATRIBUTO_DEFINICAO });
                db.SaveChanges();
            }

            var definitions = Get("PesquisaMercadologicoCadastrado");

            // The reply nests the definitions one level deep, so SelectMany flattens it before
            // each short description is read; the expected order follows slot 2, then slot 3.
            Assert.AreEqual(new[] { "LIN", "COL" }, definitions.SelectMany(d => d).Select(d => (string)d["DESC_RESUMIDA_ATRIBUTO"]).ToArray());
        }

        [Test]
        public void TheMostReturnedProductsPanelIsAnObjectLikeTheOtherPanels()
        {
            var panel = Get("ProductMostReturned", new StringContent("{}", Encoding.UTF8, "application/json"));

            // The body is the failure message, so a wrong shape shows what came back.
            Assert.AreEqual(JTokenType.Object, panel.Type, panel.ToString());
            Assert.AreEqual("ranking", (string)panel["type"]);
        }
    }
}
