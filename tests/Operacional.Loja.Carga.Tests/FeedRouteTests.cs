/*
 * Inserts one payment intermediary before the fixture runs, reads it back through the intermediary
 * OData route by its generated key, and deletes it when the fixture ends. The key passes from
 * setup to the test and to teardown through _intermediador.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// The payment intermediary screen's OData feed, served by the running program as ana: an intermediary, removed again
    /// afterwards so that the other fixtures' lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        private int _intermediador;

        [OneTimeSetUp]
        public void InsertAnIntermediary()
        {
            using (var db = new BeltaroOperacional())
            {
                var intermediador = db.TBC_INTERMEDIADOR_TRANSACAO.Add(new TBC_INTERMEDIADOR_TRANSACAO { ID_BELTARO = 1, ID_CAD_INTERMEDIADOR = "MKT18", NOME_INTERMEDIADOR = "Mercado do Feed", CNPJ_INTERMEDIADOR = "18181818000118" });
                db.SaveChanges();
                // The key is known only after SaveChanges, once the database has assigned it.
                _intermediador = intermediador.ID_INTERMEDIADOR_TRANSACAO;
            }
        }

        [OneTimeTearDown]
        public void RemoveIt()
        {
            using (var db = new BeltaroOperacional())
            {
                // Deleting by the stored key alone leaves the intermediary seeded at startup in
                // place.
                db.TBC_INTERMEDIADOR_TRANSACAO.RemoveRange(db.TBC_INTERMEDIADOR_TRANSACAO.Where(i => i.ID_INTERMEDIADOR_TRANSACAO == _intermediador));
                db.SaveChanges();
            }
        }

        [Test]
        public void IntermediadorFeedServesTheIntermediaryByKey()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaIntermediadorOData/TbcIntermediadorTransacao(" + _intermediador + ")", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The response wraps results in a value array even for a lookup by key, so Single
                // also checks that exactly one entity came back.
                Assert.AreEqual("18181818000118", (string)JObject.Parse(body)["value"].Single()["CnpjIntermediador"]);
            }
        }
    }
}
